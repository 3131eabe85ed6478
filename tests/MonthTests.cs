/*
 * Drives the month loop. NextYear_Button starts the month, one day passes per second of waited
 * time, and event panels open along the way. RunFrom writes a date and then lets one day pass, so
 * tests can reach the month and year ends directly. Open shows a single event prefab by index, and
 * Chef replaces the staff list so the abilities and skills an event reads are fixed. Most checks
 * compare the data in GameDataManager with the labels that mirror it. A test that ends in
 * bankruptcy or a story ending is then back at the menu on a new save.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

public class MonthTests : Play
{
    public MonthTests()
    {
        StartPlaying();
    }

    /// <summary>Lets the month run from the given date until one more day has passed.</summary>
    void RunFrom(int day, int month = 1, int year = 1)
    {
        // The date must be written before the click, because the month starts counting from
        // whatever date is stored. The 1.5-second wait is more than one day but less than two.
        GameDataManager.SetYear(year);
        GameDataManager.SetMonth(month);
        GameDataManager.SetDay(day);
        Run("click NextYear_Button");
        Run("wait 1.5");
    }

    string Date()
    {
        // The date is built from the data, not from Date_Label, so it can be read while that label
        // is hidden. It uses the label's format, for example "1年1月2日".
        return GameDataManager.GetYear() + "年" + GameDataManager.GetMonth() + "月" + GameDataManager.GetDay() + "日";
    }

    [Fact]
    public void TheMonthRunsADayASecondAndTheLabelsFollow()
    {
        Run("click NextYear_Button");
        Run("wait 0.9");
        // At 0.9 seconds no day has passed yet and the running-status text shows. The extra 0.6
        // seconds passes the first day.
        Assert.Equal("经营中..", Label("NextYear_ZhanLueZhong/info"));
        Run("wait 0.6");

        Assert.Equal("1年1月2日", Label("Date_Label"));
        GameData data = GameDataManager.gameData;
        Assert.True(data.buluo_salaryTotal > 0 && data.buluo_costTotal > 0 && data.buluo_incomeTotal > 0 && data.buluo_peopleCured > 0);
        // With "###,###", 12345 formats as "12,345", but 0 would give an empty string. The assert
        // above ensures every total here is nonzero.
        Assert.Equal("¥" + data.buluo_moneyTotal.ToString("###,###"), Label("label_buluo_moneyTotal"));
        Assert.Equal(data.buluo_peopleCured.ToString("###,###"), Label("label_buluo_peopleCured"));
        Assert.Equal("¥" + data.buluo_profitTotal.ToString("###,###"), Label("label_buluo_profitTotal"));
    }

    [Fact]
    public void TheDateRollsOverAtDayThirtyAndMonthTwelve()
    {
        // Day 30 is the last day of a month, so day 30 of month 3 becomes 4月1日. Day 30 of month 12
        // rolls over into year 2.
        RunFrom(30, 3);
        Assert.Equal("1年4月1日", Label("Date_Label"));
        RunFrom(30, 12, 1);
        Assert.Equal("2年1月1日", Date());
    }

    [Fact]
    public void ADailyEventMovesMoneyOrReputationAndItsButtonsResumeTheMonth()
    {
        // Two chefs with normal skills keep the event on its ordinary rules. Opening the event
        // already changes money or reputation, before any button is clicked.
        GameDataManager.gameData.buluo_department_people = new List<ZhaoPin> { Chef(0, 50), Chef(1, 50) };
        GameDataManager.SetMoneyTotal(1000);
        GameDataManager.SetShengWang(1000);
        Open(1);
        Assert.True(GameDataManager.GetMoneyTotal() != 1000 || GameDataManager.GetShengWang() != 1000);
        Assert.NotEqual("", Label("NextYear_Action_Shijian_Panel/label_info"));
        // The wrapper is captured before the click. Unity's overloaded == reports a destroyed
        // object as equal to null, so the check uses == instead of Assert.Null.
        GameObject wrapper = GameObject.Find("NextYear_Action_Shijian(Clone)");

        Run("click Btn_2_Button");
        Run("wait 1.5");

        Assert.True(wrapper == null);
        // The button resumes the month, and the wait lets one more day pass.
        Assert.Equal("1年1月2日", Date());
    }

    [Fact]
    public void ALeaderWhoIsAChefGodDoublesGainsAndCancelsLosses()
    {
        GameDataManager.gameData.buluo_department_people = new List<ZhaoPin> { Chef(0, 50, "厨神"), Chef(1, 50, "厨神") };
        // The event is random, so it is opened five times. Each time, money and reputation must
        // not drop below their starting values, and the text must name the skill.
        for (int i = 0; i < 5; i++)
        {
            GameDataManager.SetMoneyTotal(10000);
            GameDataManager.SetShengWang(1000);
            Open(1);
            Assert.True(GameDataManager.GetMoneyTotal() >= 10000 && GameDataManager.GetShengWang() >= 1000);
            Assert.Contains("厨神", Label("NextYear_Action_Shijian_Panel/label_info"));
            Run("click Btn_1_Button");
        }
    }

    [Fact]
    public void WithNoMoneyAnEventButtonGoesBankruptAndReturnRestartsOnANewSave()
    {
        Open(1);
        // Money is zeroed after Open, so it is the button that leads to bankruptcy, not the
        // event's own effect.
        GameDataManager.SetMoneyTotal(0);
        GameObject oldPanel = GameObject.Find("GamePlay_Panel");

        Run("click Btn_3_Button");
        Assert.Equal("非常不幸，因为经营不善，只能宣布破产。请重新来过～", Label("NextYear_Action_JuQingEnd_Panel/infoLabel"));
        Run("click Return_Button");

        // The old main panel is destroyed, and the restart leaves an empty name and the date back
        // at 1年1月1日.
        Assert.True(oldPanel == null);
        Assert.True(Shows("GameMenu_Panel/Button_GamePlay"));
        Assert.Equal("", GameDataManager.GetGameData<string>("buluo_name"));
        Assert.Equal("1年1月1日", Date());
    }

    [Fact]
    public void TheMonthSummaryShowsAndZeroesTheMonthsTotalsAndAddsTheNews()
    {
        RunFrom(29);
        // The summary labels must be nonzero (the pattern requires a leading 1 to 9) while the
        // data totals are already zero. So the panel reads the totals before the month resets
        // them.
        Assert.Matches("^¥[1-9][0-9,]*$", Label("NextYear_Action_ZongJie_Panel/label_buluo_incomeTotal"));
        Assert.Matches("^[1-9][0-9,]*$", Label("NextYear_Action_ZongJie_Panel/label_buluo_peopleCured"));
        GameData data = GameDataManager.gameData;
        Assert.Equal((0, 0, 0, 0, 0), (data.buluo_salaryTotal, data.buluo_costTotal, data.buluo_incomeTotal, data.buluo_profitTotal, data.buluo_peopleCured));
        Assert.All(data.buluo_departmentIncome, income => Assert.Equal(0, income));

        Run("click NextYear_Action_ZongJie_Panel/OK_Button");

        Assert.False(Shows("NextYear_Action_ZongJie_Panel/OK_Button"));
        // Closing the summary appends the month-end line to the news ticker.
        Assert.EndsWith("本月结束", Label("Buluo_News_Label"));
    }

    [Fact]
    public void TheMonthEndAdPaysTheBonusAndHidesItsButton()
    {
        RunFrom(29);
        int money = GameDataManager.GetMoneyTotal();
        int reputation = GameDataManager.GetShengWang();

        Run("click WatchAds_Button");

        // The ad pays 2,000 money and 100 reputation, and the main money label updates at once.
        Assert.Equal((money + 2000, reputation + 100), (GameDataManager.GetMoneyTotal(), GameDataManager.GetShengWang()));
        Assert.Equal("¥" + (money + 2000).ToString("###,###"), Label("label_buluo_moneyTotal"));
        Assert.True(Shows("WatchAdsNotify_Panel/OK_Button"));
        Assert.False(Shows("WatchAds_Button"));
    }

    [Fact]
    public void TheSummaryLevelsUpAtTheThresholdsAndNotOneShortAndUnlocksByLevel()
    {
        // 9,999 is one short of the 10,000 threshold. The level stays 1, and the need label shows
        // the gap of ¥1.
        GameDataManager.SetMoneyTotal(9999);
        GameDataManager.SetShengWang(1000);
        Open(0);
        Assert.Equal(1, GameDataManager.gameData.buluo_level);
        Assert.Equal(("¥1", "已足够"), (Label("label_need_money"), Label("label_need_shengwang")));
        Run("click NextYear_Action_ZongJie_Panel/OK_Button");

        GameDataManager.SetMoneyTotal(10000);
        Open(0);
        Assert.Equal(2, GameDataManager.gameData.buluo_level);
        Assert.Equal("二级食堂", Label("label_buluo_level"));
        // At level 2, area 3 and facility 5 are open while area 4 and facility 6 stay locked.
        Assert.Equal((false, true), (GameDataManager.gameData.buluo_department[3].isLocked, GameDataManager.gameData.buluo_department[4].isLocked));
        Assert.Equal((false, true), (GameDataManager.gameData.buluo_building[5].isLocked, GameDataManager.gameData.buluo_building[6].isLocked));
        // The level is set directly and the lock updates are called by hand, without a summary.
        // Level 3 opens up to area 5 and facility 8.
        GameDataManager.gameData.buluo_level = 3;
        GameDataManager.UpdateDepartmentLockStatus();
        GameDataManager.UpdateBuildingLockStatus();
        Assert.Equal((false, true), (GameDataManager.gameData.buluo_department[5].isLocked, GameDataManager.gameData.buluo_department[6].isLocked));
        Assert.Equal((false, true), (GameDataManager.gameData.buluo_building[8].isLocked, GameDataManager.gameData.buluo_building[9].isLocked));
    }

    [Fact]
    public void TheYearEndLeaderboardPlacesTheCanteenAndPaysItsPlace()
    {
        RunFrom(28, 12);
        int score = 0;
        // The canteen's score is the sum of its chefs' abilities.
        foreach (ZhaoPin chef in GameDataManager.gameData.buluo_department_people) score += chef.ability;
        Assert.Equal("我院分数：" + score, Label("NextYear_Action_Leaderboard_Total_Panel/label_myNum"));
        Assert.Equal(GameDataManager.gameData.buluo_qiTa_name[0], Label("Row_0/Name_Label"));
        int money = GameDataManager.GetMoneyTotal();

        // With the default staff the reward is 100 money. The button hides after it pays, so it
        // cannot pay twice.
        Run("click btn_GetReward");
        Assert.Equal(money + 100, GameDataManager.GetMoneyTotal());
        Assert.False(Shows("btn_GetReward"));
        Run("click NextYear_Action_Leaderboard_Total_Panel/btn_OK");
        Run("wait 1");

        Assert.False(Shows("NextYear_Action_Leaderboard_Total_Panel/btn_OK"));
        // Closing the board resumes the month, and one more day passes to day 30.
        Assert.Equal("1年12月30日", Date());
    }

    [Fact]
    public void AScoreBetweenTwoStepsTakesTheLowerOnesPlace()
    {
        // A score of 34,000 + 500 = 34,500 falls between two steps of the board. The canteen takes
        // row 1 in the green colour tag, and rival 0 keeps row 0.
        GameDataManager.gameData.buluo_department_people = new List<ZhaoPin> { Chef(0, 34000), Chef(1, 500) };
        GameDataManager.SetShengWang(0);
        Open(3);
        Assert.Equal("[1CFF00]星光食堂", Label("Row_1/Name_Label"));
        Assert.Equal("[1CFF00]34500", Label("Row_1/Number_Label"));
        Assert.Equal(GameDataManager.gameData.buluo_qiTa_name[0], Label("Row_0/Name_Label"));

        Run("click btn_GetReward");

        // That place's reward is 900 reputation, counted up from 0.
        Assert.Equal(900, GameDataManager.GetShengWang());
    }

    [Fact]
    public void TheStoryLeadsToItsResultAndEndAndReturnRestarts()
    {
        // The story panels chain in order: story, then result, then end. Return on the end panel
        // restarts on a new save.
        Open(4);
        Run("click NextYear_Action_JuQing_Panel/OK_Button");
        Run("click NextYear_Action_JuQingResult_Panel/OK_Button");
        Assert.False(Shows("NextYear_Action_JuQingResult_Panel/OK_Button"));

        Run("click NextYear_Action_JuQingEnd_Panel/Return_Button");

        Assert.True(Shows("GameMenu_Panel/Button_GamePlay"));
        Assert.Equal("", GameDataManager.GetGameData<string>("buluo_name"));
    }

    [Fact]
    public void ACookOffIsWonOrLostByAbilityAndADeclineForfeits()
    {
        GameDataManager.SetMoneyTotal(10000);
        GameDataManager.SetShengWang(1000);
        Open(2);
        NextYear_Action_Fight_Panel fight = GameObject.Find("NextYear_Action_Fight_Panel").GetComponent<NextYear_Action_Fight_Panel>();
        // Each score text has a three-character prefix before the number, which Substring(3)
        // skips.
        int rival = int.Parse(fight.result_info_1_3.text.Substring(3));
        int ours = int.Parse(fight.result_info_2_3.text.Substring(3));

        Run("click NextYear_Action_Fight_Panel/btn_OK");

        // A tie counts as a win. A win pays 2,000 money and 100 reputation, and a loss takes 4,000
        // money and 200 reputation.
        bool won = ours >= rival;
        Assert.Equal(won ? "我方获胜！" : "我方失败！", Label("result_result_1"));
        Assert.Equal(won ? (12000, 1100) : (6000, 800), (GameDataManager.GetMoneyTotal(), GameDataManager.GetShengWang()));
        Run("click btn_result_OK");
        Assert.False(Shows("btn_result_OK"));

        GameDataManager.SetMoneyTotal(10000);
        GameDataManager.SetShengWang(1000);
        Open(2);
        // Declining costs 400 money and 10 reputation.
        Run("click NextYear_Action_Fight_Panel/btn_NO");
        Assert.Equal((9600, 990), (GameDataManager.GetMoneyTotal(), GameDataManager.GetShengWang()));
    }

    [Fact]
    public void ACookOffTieIsAWin()
    {
        GameDataManager.gameData.buluo_department_people = new List<ZhaoPin> { Chef(0, 80), Chef(1, 80) };
        Open(2);
        NextYear_Action_Fight_Panel fight = GameObject.Find("NextYear_Action_Fight_Panel").GetComponent<NextYear_Action_Fight_Panel>();
        // The private enemyScore is overwritten after Open, so the comparison made at the click
        // uses 80.
        typeof(NextYear_Action_Fight_Panel).GetField("enemyScore", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(fight, 80);

        Run("click NextYear_Action_Fight_Panel/btn_OK");

        Assert.Equal("我方获胜！", Label("result_result_1"));
    }

    [Fact]
    public void TheQuizPaysTheRightAnswerAndShowsItForAWrongOne()
    {
        Open(5);
        NextYear_Action_Question_Panel quiz = GameObject.Find("NextYear_Action_Question_Panel").GetComponent<NextYear_Action_Question_Panel>();
        // The right button's number is read from a private field. answer % 3 + 1 picks a different
        // one of buttons 1 to 3: 1 goes to 2, 2 to 3, and 3 to 1.
        int answer = (int)typeof(NextYear_Action_Question_Panel).GetField("answerIndex", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(quiz);

        Run("click Btn_" + answer + "_Button");

        Assert.Equal("回答正确！", Label("result_result"));
        // From a fresh save, a right answer pays 200 money and 10 reputation.
        Assert.Equal((200, 10), (GameDataManager.GetMoneyTotal(), GameDataManager.GetShengWang()));
        Assert.Equal("¥200", Label("result_reward/result_money"));
        // The right button's text is read before the wrong click. A wrong answer shows that text
        // and hides the reward.
        string right = Label("Btn_" + answer + "_Button/Label");
        Run("click Btn_" + (answer % 3 + 1) + "_Button");
        Assert.Equal("回答错误！", Label("result_result"));
        Assert.Equal(right, Label("result_answer"));
        Assert.False(Shows("result_reward/result_money"));
        Run("click NextYear_Action_Question_Panel/result_panel/btn_result_OK");
        Run("wait 1.5");
        Assert.Equal("1年1月2日", Date());
    }
}
