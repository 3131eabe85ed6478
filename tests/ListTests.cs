using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ListTests : Play
{
    int Count(string path)
    {
        return Run("show").Split('\n').Count(line => line.StartsWith("[") && line.EndsWith("/" + path));
    }

    [Fact]
    public void TheUpdateButtonBringsFifteenNewCandidates()
    {
        StartPlaying();
        Run("click GameInfo_panel/3_Button");
        List<ZhaoPin> before = GameDataManager.gameData.buluo_zhaopin;

        Run("click btn_update_label");
        Run("wait 0.3");

        Assert.NotSame(before, GameDataManager.gameData.buluo_zhaopin);
        Assert.Equal(15, Count("ZhaoPin_InfoElement(Clone)/btn_zhaoPin"));
        Assert.Equal(GameDataManager.gameData.buluo_zhaopin[0].name, Label("ZhaoPin_InfoElement(Clone)/name"));
    }

    [Fact]
    public void FacilitiesUpgradeWhenAffordableAndClose()
    {
        StartPlaying();
        Run("click GameInfo_panel/4_Button");
        Assert.Equal(27, Count("Building_InfoElement(Clone)/btn_upgrade"));

        Run("click Building_InfoElement(Clone)/btn_upgrade");
        Assert.Equal("资金不足，无法升级。", Label("GameEvenNotify_Panel/label_info"));
        Run("click GameEvenNotify_Panel/OK_Button");
        GameDataManager.SetMoneyTotal(1500);
        Run("click Building_InfoElement(Clone)/btn_upgrade");

        Assert.Equal(500, GameDataManager.GetMoneyTotal());
        Assert.Equal(2, GameDataManager.gameData.buluo_building[0].level);
        Assert.StartsWith(GameTextManager.deviceName[0] + "升级到2级", Label("GameEvenNotify_Panel/label_info"));
        Run("click Building_Info_Panel(Clone)/Info_1_Sprite/Close_Button");
        Assert.False(Shows("Building_Info_Panel(Clone)/Info_1_Sprite/Close_Button"));
    }
}
