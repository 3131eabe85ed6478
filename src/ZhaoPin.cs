/*
 * A recruit record with name, gender, department name and index, salary, skill and ability.
 */
using UnityEngine;

public struct ZhaoPin
{
    public string name;
    public int gender;//0女 1男
    public string department;
    public int departmentIndex;//部门代号 1~4
    public int salary;//薪资
    public string skill;
    public int ability;

}
