using UnityEngine;

/// <summary>
/// Value type: an element read from a List must be reassigned after changes.
/// </summary>
public struct Department
{
    public string name;
    public int departmentIndex;//部门种类下班：0、1、2、3
    public int level; //等级 level：1~5级
    public int price; //价格 price

    public int peopleAmount; //员工人数
    public int totalSalary;//总的工资

    public int earnPer;//earn per：每天最大收入

    public bool isLocked; //是否开锁

    public int need_level;
    public int need_money;
    public int need_shengWang;//声望
}
