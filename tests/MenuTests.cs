/*
 * Drives the game's menus and panels through the text command host and checks what they show and
 * save. The base class launches each test on a fresh save file, and the constructor here clicks
 * through Play, Skip and naming, so every test starts on the main panel. Tests write state
 * straight into GameDataManager's statics, then click with Run and read the result back with
 * Label, Shows or the data. A state change only shows once the panel that renders it is opened
 * again. Launch reloads from the same save file, which is how persistence across launches is
 * checked.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
    public MenuTests()
    {
        StartPlaying();
    }

    [Fact]
    public void LevelHelpShowsWhatIsMissingEnoughOrTheTopLevel()
    {
        // A fresh save has no money and no reputation, so the panel shows the whole requirement
        // for the next level: ¥10,000 and 1,000.
        Run("click GamePlay_Panel/Question_Button");
        Assert.Equal(("¥10,000", "1,000"), (Label("questionPanel_money"), Label("questionPanel_shengwang")));
        // Money at exactly 10,000 counts as enough. Reputation at 999 leaves a gap of 1, and the
        // panel shows that gap rather than the total.
        GameDataManager.SetMoneyTotal(10000);
        GameDataManager.SetShengWang(999);
        // The button is clicked again after each change so the panel recomputes its labels from
        // the new values.
        Run("click GamePlay_Panel/Question_Button");
        Assert.Equal(("已足够", "1"), (Label("questionPanel_money"), Label("questionPanel_shengwang")));
        GameDataManager.SetShengWang(1000);
        Run("click GamePlay_Panel/Question_Button");
        Assert.Equal(("已足够", "已足够"), (Label("questionPanel_money"), Label("questionPanel_shengwang")));
        // Level 9 is written straight into gameData. The money label then shows the top-level text
        // instead of a requirement.
        GameDataManager.gameData.buluo_level = 9;
        Run("click GamePlay_Panel/Question_Button");
        Assert.Equal("已达最高级别", Label("questionPanel_money"));

        Run("click questionPanel/OK_Button");

        Assert.False(Shows("questionPanel/OK_Button"));
    }

    [Fact]
    public void RestartAsksFirstThenResetsTheSaveAndGoesToTheMenu()
    {
        GameDataManager.SetMoneyTotal(5000);
        Run("click Restart_Button");
        // The warning is a cloned instance, hence the "(Clone)" suffix in its path. Cancel must
        // close it and leave the save untouched, which the money check confirms.
        Run("click RestartWarning(Clone)/Cancel_Button");
        Assert.False(Shows("RestartWarning(Clone)/Cancel_Button"));
        Assert.Equal(5000, GameDataManager.GetMoneyTotal());

        Run("click Restart_Button");
        // OK resets the save to zero money and an empty name, and shows the menu while the main
        // panel's controls are gone.
        Run("click RestartWarning(Clone)/OK_Button");

        Assert.True(Shows("GameMenu_Panel/Button_GamePlay"));
        Assert.False(Shows("GamePlay_Panel/NextYear_Button"));
        Assert.Equal((0, ""), (GameDataManager.GetMoneyTotal(), GameDataManager.GetGameData<string>("buluo_name")));
    }

    [Fact]
    public void TheSystemMenuOpensItsPanelsClosesReturnsToTheMenuAndQuits()
    {
        Run("click XiTong_Button");
        foreach (string name in new[] { "SheZhi", "CunDang", "PaiHang", "JiHuo", "BanBen" })
        {
            // GameObject.Find only returns active objects, so a non-null result means each button
            // opened its own panel, named after the button with "_Info_Panel".
            Run("click XiTong_Info_Panel/" + name + "_Button");
            Assert.NotNull(GameObject.Find(name + "_Info_Panel"));
        }
        Run("click XiTong_Info_Panel/Close_Button");
        Assert.False(Shows("XiTong_Info_Panel/Close_Button"));

        Run("click XiTong_Button");
        // Returning to the menu keeps the save. After Play and Skip, the name label still shows
        // the name typed in the constructor.
        Run("click XiTong_Info_Panel/FanHui_Button");
        Assert.True(Shows("GameMenu_Panel/Button_GamePlay"));
        Assert.False(Shows("GamePlay_Panel/NextYear_Button"));
        Run("click Button_GamePlay");
        Run("click Story_Label/Skip_Button");
        Assert.Equal("星光食堂", Label("label_buluo_name"));

        Run("click XiTong_Button");
        Run("click XiTong_Info_Panel/TuiChu_Button");
        Assert.True(FrameLoop.QuitRequested);
    }

    [Fact]
    public void SettingsMuteTheMusicAlsoOnTheNextLaunchAndSetTheSoundVolume()
    {
        Run("click XiTong_Button");
        Run("click XiTong_Info_Panel/SheZhi_Button");
        // One toggle of each control stores 1 in setting_music and setting_soundEffect, mutes the
        // music AudioSource and sets NGUI's sound volume to 0.
        Run("toggle Music_Toggle");
        Run("toggle Sound_Toggle");
        Assert.Equal((1, 1), (GameDataManager.GetGameData<int>("setting_music"), GameDataManager.GetGameData<int>("setting_soundEffect")));
        Assert.True(GameObject.Find("GameMusicManager").GetComponent<AudioSource>().mute);
        Assert.Equal(0f, NGUITools.soundVolume);

        // The relaunch reads the same save file, so the music is still muted.
        Launch();
        Assert.True(GameObject.Find("GameMusicManager").GetComponent<AudioSource>().mute);
        Run("click XiTong_Button");
        Run("click XiTong_Info_Panel/SheZhi_Button");
        // Each toggle is flipped twice. The asserts below need the pair to end with the music
        // unmuted and the volume at 1.
        Run("toggle Music_Toggle");
        Run("toggle Music_Toggle");
        Run("toggle Sound_Toggle");
        Run("toggle Sound_Toggle");
        Assert.False(GameObject.Find("GameMusicManager").GetComponent<AudioSource>().mute);
        Assert.Equal(1f, NGUITools.soundVolume);
        Run("click SheZhi_Info_Panel/Close_Button");
        Assert.False(Shows("SheZhi_Info_Panel/Close_Button"));
    }

    [Fact]
    public void TheMusicPlaysTheNextTrackAfterAPauseThenGameOverAndBattleMusic()
    {
        GameMusicManager music = GameObject.Find("GameMusicManager").GetComponent<GameMusicManager>();
        AudioSource source = music.GetComponent<AudioSource>();
        // The clip's position in music.audios identifies the track. The first six entries form the
        // rotation, so a fresh start plays one of 0 to 5.
        int first = Array.IndexOf(music.audios, source.clip);
        Assert.InRange(first, 0, 5);
        Assert.True(source.isPlaying);

        Run("wait 6.5");
        // After the track ends and a pause passes, the next rotation track plays and wraps around:
        // 5 is followed by (5 + 1) % 6 = 0.
        Assert.Equal((first + 1) % 6, Array.IndexOf(music.audios, source.clip));
        // The game-over clip, at index 7, starts only after a delay, which the 6-second wait
        // covers. The battle clip, at index 8, switches at once.
        music.PlayGameOverInSeconds();
        Run("wait 6");
        Assert.Equal(7, Array.IndexOf(music.audios, source.clip));
        music.PlayBattleMusic();
        Assert.Equal(8, Array.IndexOf(music.audios, source.clip));
        Assert.True(source.isPlaying);
    }

    [Fact]
    public void TheNewsTickerAppendsLinesAndKeepsTheLast260Characters()
    {
        Buluo_News_Label.AddText("开业");
        // AddText puts a newline before each line it appends.
        Assert.EndsWith("\n开业", Buluo_News_Label.GetText());

        Buluo_News_Label.AddText(new string('好', 300));

        // After 300 more characters only the last 260 remain, so the newline and the earlier line
        // are dropped.
        Assert.Equal(new string('好', 260), Buluo_News_Label.GetText());
    }
}
