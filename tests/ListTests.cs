/*
 * Plays the recruiting (3_Button), facility (4_Button) and area (2_Button) panels through Play's
 * text commands, and each test checks both GameDataManager.gameData and the rows on screen.
 * Several tests replace buluo_department_people before opening a panel so that the area and chef
 * figures are known. Row counts come from the output of "show", and after a change the rows are
 * counted only once "wait 0.3" has run.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ListTests : Play
{
    public ListTests()
    {
        StartPlaying();
    }

    /// <summary>
    /// Counts the lines of the "show" output that begin with "[" and end with "/" plus the path, so
    /// ZhaoPin_InfoElement(Clone)/btn_zhaoPin counts once per element under any parent; the leading
    /// slash keeps a longer name that merely ends the same from matching.
    /// </summary>
    int Count(string path)
    {
        return Run("show").Split('\n').Count(line => line.StartsWith("[") && line.EndsWith("/" + path));
    }

    [Fact]
    public void TheUpdateButtonBringsFifteenNewCandidates()
    {
        Run("click GameInfo_panel/3_Button");
        List<ZhaoPin> before = GameDataManager.gameData.buluo_zhaopin;

        Run("click btn_update_label");
        Run("wait 0.3");

        // NotSame needs a new list object, so refilling the old list in place would fail; the
        // fifteen rows are counted only after the wait.
        Assert.NotSame(before, GameDataManager.gameData.buluo_zhaopin);
        Assert.Equal(15, Count("ZhaoPin_InfoElement(Clone)/btn_zhaoPin"));
        Assert.Equal(GameDataManager.gameData.buluo_zhaopin[0].name, Label("ZhaoPin_InfoElement(Clone)/name"));
    }

    [Fact]
    public void FacilitiesUpgradeWhenAffordableAndClose()
    {
        Run("click GameInfo_panel/4_Button");
        Assert.Equal(27, Count("Building_InfoElement(Clone)/btn_upgrade"));
        // Trim strips those characters from both ends, so a label such as "+3人/日" gives 3, the
        // amount the upgrade should then add to earnPer.
        int gain = int.Parse(Label("Building_InfoElement(Clone)/nextLevelEarn").Trim('+', '人', '/', '日'));
        int earn = GameDataManager.gameData.buluo_building[0].earnPer;

        Run("click Building_InfoElement(Clone)/btn_upgrade");
        Assert.Equal("资金不足，无法升级。", Label("GameEvenNotify_Panel/label_info"));
        Run("click GameEvenNotify_Panel/OK_Button");
        GameDataManager.SetMoneyTotal(1500);
        Run("click Building_InfoElement(Clone)/btn_upgrade");

        // From 1500 the balance drops to 500, so the first upgrade costs 1000; the test relies on
        // the first row being buluo_building[0].
        Assert.Equal(500, GameDataManager.GetMoneyTotal());
        Assert.Equal(2, GameDataManager.gameData.buluo_building[0].level);
        Assert.Equal(earn + gain, GameDataManager.gameData.buluo_building[0].earnPer);
        Assert.StartsWith(GameTextManager.deviceName[0] + "升级到2级", Label("GameEvenNotify_Panel/label_info"));
        Run("click Building_Info_Panel(Clone)/Info_1_Sprite/Close_Button");
        Assert.False(Shows("Building_Info_Panel(Clone)/Info_1_Sprite/Close_Button"));
        // Reopening the panel must show the same 27 rows, not a second set beside the first.
        Run("click GameInfo_panel/4_Button");
        Assert.Equal(27, Count("Building_InfoElement(Clone)/btn_upgrade"));
    }

    [Fact]
    public void HiringAddsTheChefToTheAreaAndRebuildsTheList()
    {
        Run("click GameInfo_panel/3_Button");
        Assert.Equal(15, Count("ZhaoPin_InfoElement(Clone)/btn_zhaoPin"));
        ZhaoPin candidate = GameDataManager.gameData.buluo_zhaopin[0];
        int staff = GameDataManager.Get_department_peopleList(candidate.departmentIndex).Count;

        Run("click ZhaoPin_InfoElement(Clone)/btn_zhaoPin");

        Assert.Equal(candidate.name + "厨师已经加入了我食堂的" + candidate.department + "。", Label("GameEvenNotify_Panel/label_info"));
        Assert.Equal(staff + 1, GameDataManager.Get_department_peopleList(candidate.departmentIndex).Count);
        Assert.Equal(14, GameDataManager.gameData.buluo_zhaopin.Count);
        // The data already holds 14 candidates right after the click, but the rows are counted
        // only after the wait.
        Run("wait 0.3");
        Assert.Equal(14, Count("ZhaoPin_InfoElement(Clone)/btn_zhaoPin"));
        Assert.Equal(GameDataManager.gameData.buluo_zhaopin[0].name, Label("ZhaoPin_InfoElement(Clone)/name"));
    }

    [Fact]
    public void AnAreaAtItsChefLimitOnlyShowsTheLimitNotice()
    {
        int area = GameDataManager.gameData.buluo_zhaopin[0].departmentIndex;
        // Five chefs already in the first candidate's area make the hire fail: the notice appears
        // and neither the staff nor the candidate list changes.
        GameDataManager.gameData.buluo_department_people = new List<ZhaoPin> { Chef(area, 30), Chef(area, 40), Chef(area, 50), Chef(area, 60), Chef(area, 70) };
        Run("click GameInfo_panel/3_Button");

        Run("click ZhaoPin_InfoElement(Clone)/btn_zhaoPin");

        Assert.Contains("的厨师数量已经达到上限", Label("GameEvenNotify_Panel/label_info"));
        Assert.Equal(5, GameDataManager.gameData.buluo_department_people.Count);
        Assert.Equal(15, GameDataManager.gameData.buluo_zhaopin.Count);
    }

    [Fact]
    public void AreasListTheirFiguresUpgradeWhenAffordableAndListTheirChefs()
    {
        GameDataManager.gameData.buluo_department_people = new List<ZhaoPin> { Chef(0, 50, salary: 300), Chef(0, 60, salary: 400), Chef(1, 70) };
        Run("click GameInfo_panel/2_Button");
        Assert.Equal(18, Count("btn_people"));
        // The salary ¥700 matches 300 + 400, the salaries of the two area-0 chefs; the chef of
        // area 1 is not counted.
        Assert.Equal(("早餐区", "1", "¥1,000", "¥700"), (Label("Department_InfoElement_0/name"), Label("Department_InfoElement_0/level"), Label("Department_InfoElement_0/price"), Label("Department_InfoElement_0/salary")));
        Assert.Equal(("¥5人/日", "+1人/日"), (Label("Department_InfoElement_0/earn"), Label("Department_InfoElement_0/nextLevel")));
        Assert.Equal(("快餐区解锁条件:", "二级食堂"), (Label("Department_InfoElement_2/unlock_label_1"), Label("Department_InfoElement_2/unlock_label_2")));

        Run("click Department_InfoElement_0/btn_upgrade");
        Assert.Equal("资金不足，无法升级。", Label("GameEvenNotify_Panel/label_info"));
        GameDataManager.SetMoneyTotal(1500);
        Run("click Department_InfoElement_0/btn_upgrade");
        Assert.Equal((500, 2), (GameDataManager.GetMoneyTotal(), GameDataManager.gameData.buluo_department[0].level));
        GameDataManager.SetMoneyTotal(100000);
        for (int i = 0; i < 3; i++) Run("click Department_InfoElement_0/btn_upgrade");
        int money = GameDataManager.GetMoneyTotal();
        // Three clicks with 100000 take the area from level 2 to 5; this fourth click at level 5
        // must change neither money nor level.
        Run("click Department_InfoElement_0/btn_upgrade");
        Assert.Equal((money, 5), (GameDataManager.GetMoneyTotal(), GameDataManager.gameData.buluo_department[0].level));

        Run("click Department_InfoElement_0/btn_people");
        Assert.Equal("早餐区", Label("Department_people_Info_Panel(Clone)/title"));
        // Only the two chefs of area 0 are listed; the area-1 chef is left out.
        Assert.Equal(2, Count("Department_people_InfoElement(Clone)/btn_jieGu"));
    }

    [Fact]
    public void DismissingAChefAsksFirstAndReopensTheList()
    {
        GameDataManager.gameData.buluo_department_people = new List<ZhaoPin> { Chef(0, 50), Chef(0, 60), Chef(1, 70) };
        Run("click GameInfo_panel/2_Button");
        Run("click Department_InfoElement_0/btn_people");

        Run("click Department_people_InfoElement(Clone)/btn_jieGu");
        Assert.Equal("是否要解雇厨师0_50厨师？", Label("Department_people_remove_Panel/label_info"));
        // Answering No hides the confirm panel and keeps all three chefs; only the second attempt,
        // confirmed with OK, removes the first chef.
        Run("click Department_people_remove_Panel/No_Button");
        Assert.False(Shows("Department_people_remove_Panel/No_Button"));
        Assert.Equal(3, GameDataManager.gameData.buluo_department_people.Count);

        Run("click Department_people_InfoElement(Clone)/btn_jieGu");
        Run("click Department_people_remove_Panel/OK_Button");

        Assert.Equal(new[] { "厨师0_60", "厨师1_70" }, GameDataManager.gameData.buluo_department_people.Select(chef => chef.name));
        Assert.Equal(1, Count("Department_people_InfoElement(Clone)/btn_jieGu"));
        Assert.Equal("厨师0_60", Label("Department_people_InfoElement(Clone)/name"));
    }
}
