/*
 * Checks GameDataManager's rules directly, without menus, on the fresh save from the base class:
 * the colour bands for ability and skill, and one day's accounting. Staff, day, money and
 * reputation are set by hand so every figure can be traced. Parallel tests are switched off for
 * the whole assembly because every test shares the same static state.
 */
using System.Collections.Generic;
using Xunit;

// The game keeps its state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class RulesTests : Play
{
    [Fact]
    public void AbilityAndSkillColoursFollowTheirBands()
    {
        // The bands change at 30, 70 and 90. 29 is still white and 69 still green.
        Assert.Equal("[FFFFFF]", GameDataManager.GetAbilityColor(29));
        Assert.Equal("[FCFD0B]", GameDataManager.GetAbilityColor(30));
        Assert.Equal("[1CFF00]", GameDataManager.GetAbilityColor(69));
        Assert.Equal("[FF9400]", GameDataManager.GetAbilityColor(70));
        Assert.Equal("[FF0000]", GameDataManager.GetAbilityColor(90));
        Assert.Equal(GameDataManager.GetSkillColor("莽撞"), GameDataManager.GetSkillColor("暴躁"));
        Assert.Equal("[FF0000]", GameDataManager.GetSkillColor("厨神"));
        // An unknown skill gets the bare hex value, with no brackets.
        Assert.Equal("FFFFFF", GameDataManager.GetSkillColor("unknown"));
    }

    [Fact]
    public void ADayPaysWagesUpkeepAndTheOpenAreasIncomeIntoMoneyNeverBelowZero()
    {
        // Level 1: areas 0 and 1 and facilities 0 to 2 are open; facility upkeep 52 + 105 + 158,
        // earnings 5 + 7 + 9 = 21 customers, shared 10.5 per area.
        GameDataManager.gameData.buluo_department_people = new List<ZhaoPin> { Chef(0, 50, salary: 95), Chef(1, 70, salary: 29), Chef(2, 99, salary: 300) };
        // This static is zeroed so a value left by an earlier test cannot carry into the day.
        NextYear_Action_Shijian_Panel.incomeThisMonth = 0;
        GameDataManager.SetDay(5);
        GameDataManager.SetMoneyTotal(100);
        GameDataManager.SetShengWang(7);

        GameDataManager.UpdateDataInfo();

        GameData data = GameDataManager.gameData;
        // Wages are monthly pay divided by 30 with integer division: 95 / 30 = 3, 29 / 30 = 0 and
        // 300 / 30 = 10, which makes 13. The chef in locked area 2 is still paid.
        Assert.Equal(95 / 30 + 0 + 300 / 30, data.buluo_salaryTotal);
        Assert.Equal(315 / 30, data.buluo_costTotal);
        Assert.Equal((21, 21), (data.buluo_zhaolanDaily, data.buluo_peopleCured));
        // 10.5 * (5 + 5.0) + 10.5 * (6 + 7.0) = 105 + 136.5
        Assert.Equal((105, 136, 0), (data.buluo_departmentIncome[0], data.buluo_departmentIncome[1], data.buluo_departmentIncome[2]));
        Assert.Equal(241, data.buluo_incomeTotal);
        // Profit is 241 − 10 − 13 = 218. Reputation rises by 21 / 10 = 2.
        Assert.Equal(241 - 10 - 13, data.buluo_profitTotal);
        Assert.Equal((100 + 218, 7 + 2), (GameDataManager.GetMoneyTotal(), GameDataManager.GetShengWang()));

        // An upgraded area earns by its own earnings: 10.5 * (6 + 5.0) more.
        GameDataManager.AddDepartmentLevel(0);
        GameDataManager.UpdateDataInfo();
        // 10.5 × 11 = 115.5, which is truncated to 115.
        Assert.Equal(105 + 115, data.buluo_departmentIncome[0]);

        // A daily wage of 90,000 / 30 = 3,000 is more than the day's income.
        GameDataManager.gameData.buluo_department_people = new List<ZhaoPin> { Chef(0, 50, salary: 90000) };
        GameDataManager.SetShengWang(-5);
        GameDataManager.UpdateDataInfo();
        // Money stops at 0; reputation is raised from 0, not from -5, by 21 / 10.
        Assert.Equal((0, 2), (GameDataManager.GetMoneyTotal(), GameDataManager.GetShengWang()));
    }
}
