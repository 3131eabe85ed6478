/*
 * Plain data structs: GameData holds the player, a year-month-day date, the buluo totals and
 * lists, and settings, while WWWGameData holds a system time as string and long plus three
 * strings.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Copying this struct copies its numbers, but the copies share the same arrays and lists.
/// </summary>
public struct GameData
{
    public string player_name;
    public int player_ID;
    public int gameMode;
    public int year;
    public int month;
    public int day;

    public string buluo_name;
    public int buluo_moneyTotal;
    public int buluo_shengwang;
    public int buluo_level;
    public int buluo_peopleTotal;
    public int buluo_salaryTotal;
    public int buluo_costTotal;
    public int buluo_incomeTotal;
    public int buluo_profitTotal;
    public int buluo_peopleCured;
    public int buluo_zhaolanDaily;
    public int[] buluo_departmentIncome;
    /// <summary>
    /// Department is a struct, so to change an element, read it out, edit the copy and store it
    /// back.
    /// </summary>
    public List<Department> buluo_department;
    public List<ZhaoPin> buluo_department_people;
    public List<ZhaoPin> buluo_zhaopin;
    public List<Building> buluo_building;
    public string[] buluo_qiTa_name;

    public int setting_music;//0开 1关
    public int setting_soundEffect;
}

public struct WWWGameData
{
    public string sysTime_string;
    public long sysTime_long;

    public string guaiWu;
    public string dengJi;
    public string shengMing;
}
