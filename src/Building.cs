using UnityEngine;

/// <summary>
/// Value type: edit a copy, then write it back into its list.
/// </summary>
public struct Building
{
    public string name;
    public int departmentIndex;//部门种类下班：0、1、2、3
    public int level; //等级 level：1~5级
    public int price; //价格 price

    public int earnPer;//Earn Per Day：每天可使用的钱
    public int costPer;//每天的支出

    public bool isLocked; //是否开锁

    public int need_level;
    public int need_money;
    public int need_shengWang;//声望
}
