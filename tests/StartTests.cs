/*
 * Checks the first launch and what later launches load from the same save file. The first launch
 * builds a fresh save and shows the menu. Naming the canteen saves the name, and a later launch
 * goes straight to the main panel only when the saved name is not empty.
 */
using UnityEngine;
using Xunit;

public class StartTests : Play
{
    [Fact]
    public void FirstLaunchBuildsASaveAndALaterLaunchLoadsIt()
    {
        Assert.True(Shows("GameMenu_Panel/Button_GamePlay"));
        GameData data = GameDataManager.gameData;
        // A fresh save starts at 1年1月1日 with no money, level 1, two chefs, 15 applicants, 18 areas
        // and 27 facilities.
        Assert.Equal((1, 1, 1, 0, 1), (data.year, data.month, data.day, data.buluo_moneyTotal, data.buluo_level));
        Assert.Equal(2, data.buluo_department_people.Count);
        Assert.Equal(15, data.buluo_zhaopin.Count);
        Assert.Equal(18, data.buluo_department.Count);
        Assert.Equal(27, data.buluo_building.Count);
        Assert.All(data.buluo_qiTa_name, name => Assert.EndsWith("大学食堂", name));
        string chef = data.buluo_department_people[0].name;
        GameDataManager.SetMoneyTotal(1234);

        // The relaunch loads the saved money and the same first chef, not a new roll.
        Launch();

        Assert.Equal(1234, GameDataManager.GetMoneyTotal());
        Assert.Equal(chef, GameDataManager.gameData.buluo_department_people[0].name);
        Assert.True(Shows("GameMenu_Panel/Button_GamePlay"));
    }

    [Fact]
    public void NamingTheCanteenSavesItAndTheNextLaunchGoesToTheMainPanel()
    {
        StartPlaying("星光");

        Assert.Equal("星光食堂", Label("GamePlay_Panel/label_buluo_name"));
        Assert.Equal("1年1月1日", Label("Date_Label"));
        Assert.Equal("¥0", Label("label_buluo_moneyTotal"));
        Assert.Equal("初级食堂", Label("label_buluo_level"));
        // With a name saved, the relaunch skips the menu.
        Launch();
        Assert.False(Shows("Button_GamePlay"));
        Assert.Equal("星光食堂", Label("label_buluo_name"));
    }

    [Fact]
    public void AnEmptyNameSendsTheNextLaunchBackToTheMenu()
    {
        // An empty name still reaches the main panel now, but the next launch returns to the menu.
        StartPlaying("");

        Assert.True(Shows("GamePlay_Panel/NextYear_Button"));
        Launch();
        Assert.True(Shows("GameMenu_Panel/Button_GamePlay"));
    }
}
