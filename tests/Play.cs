using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>A test that plays the game through the host's scene and typed commands, on a fresh save.</summary>
public abstract class Play : IDisposable
{
    protected readonly string prefs = Path.Combine(Path.GetTempPath(), "canteen-" + Guid.NewGuid() + ".txt");

    protected Play()
    {
        Launch();
    }

    protected void Launch()
    {
        Game.Launch(prefs);
    }

    protected string Run(string command)
    {
        string output = Game.Run(command);
        Assert.False(output.StartsWith("error:"), command + ": " + output);
        return output;
    }

    /// <summary>The text of the first active label whose path ends with this one, or null.</summary>
    protected string Label(string path)
    {
        foreach (string line in Run("show").Split('\n'))
        {
            int colon = line.IndexOf(": ");
            if (colon > 0 && !line.StartsWith("[") && ("/" + line.Substring(0, colon)).EndsWith("/" + path)) return line.Substring(colon + 2);
        }
        return null;
    }

    /// <summary>Whether an active label or control has a path that ends with this one.</summary>
    protected bool Shows(string path)
    {
        foreach (string line in Run("show").Split('\n'))
        {
            string shown = line.StartsWith("[") ? line.Substring(line.IndexOf(' ') + 1).Split(" = ")[0] : line.Split(": ")[0];
            if (("/" + shown).EndsWith("/" + path)) return true;
        }
        return false;
    }

    /// <summary>Play, Skip, a name and Enter: the main panel.</summary>
    protected void StartPlaying(string name = "星光")
    {
        Run("click Button_GamePlay");
        Run("click Story_Label/Skip_Button");
        Run("type name_Input " + name);
        Run("click Name_Label/Skip_Button");
    }

    /// <summary>Opens buluoEvents_prefab[index] as the month's event manager does.</summary>
    protected void Open(int index)
    {
        GameObject.Find("GamePlay_Panel").GetComponent<NextYear_ActionManager>().SetActionPanelActive(index);
        Run("wait 0");
    }

    /// <summary>A chef for the staff list: the state that a roll or a rule reads.</summary>
    protected static ZhaoPin Chef(int area, int ability, string skill = "正常", int salary = 300)
    {
        return new ZhaoPin { name = "厨师" + area + "_" + ability, department = GameTextManager.departmentName[area], departmentIndex = area, ability = ability, skill = skill, salary = salary, gender = 1 };
    }

    public void Dispose()
    {
        Assert.Empty(FrameLoop.Errors);
        File.Delete(prefs);
    }
}
