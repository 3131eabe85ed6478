/*
 * Holds one monster record as plain string fields; values stay as text and the class carries no
 * logic.
 */
using UnityEngine;
public class Monster
{
    public string 怪物;
    public string 等级;
    public string 生命;
    public string 法力;
    public string 攻击;
    public string 防御;
    public string 暴击概率;
    public string 暴击伤害;
    public string 掉落;
    public string 对外显示;
    public string 闪避;
    public string 命中;
    public string 地图显示;
}
