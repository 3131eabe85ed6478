using UnityEngine;
using Xunit;

public class MonthTests : Play
{
    /// <summary>Lets the month run from the given day until the next day's event opens.</summary>
    void RunFrom(int day, int month = 1)
    {
        GameDataManager.SetMonth(month);
        GameDataManager.SetDay(day);
        Run("click NextYear_Button");
        Run("wait 1.5");
    }

    [Fact]
    public void TheMonthEndAdPaysTheBonusOnce()
    {
        StartPlaying();
        RunFrom(29);
        Assert.True(Shows("NextYear_Action_ZongJie_Panel/WatchAds_Button"));
        int money = GameDataManager.GetMoneyTotal();
        int reputation = GameDataManager.GetShengWang();

        Run("click WatchAds_Button");

        Assert.Equal(money + 2000, GameDataManager.GetMoneyTotal());
        Assert.Equal(reputation + 100, GameDataManager.GetShengWang());
        Assert.True(Shows("WatchAdsNotify_Panel/OK_Button"));
        Assert.False(Shows("WatchAds_Button"));
    }
}
