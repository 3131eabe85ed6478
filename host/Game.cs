/*
 * Runs the game without a screen. Launch points PlayerPrefs at a save file, resets FrameLoop's
 * quit flag and error list, then registers, loads and settles GamePlay. Run reads one command,
 * finds its control by a depth-first walk of the active objects under FrameLoop.Roots, acts on it
 * and returns the text to print; every command but show is followed by Settle's zero-time frames.
 * Control numbers count only non-label components in walk order, the order show prints, so a
 * number holds only until the visible objects change.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

/// <summary>
/// The Unity player's part: loads scene GamePlay, runs the frames and takes typed commands (show,
/// click, type, toggle, wait). Game time passes only through wait.
/// </summary>
public static class Game
{
    public static void Launch(string prefsPath)
    {
        PlayerPrefs.FilePath = prefsPath;
        FrameLoop.QuitRequested = false;
        FrameLoop.Errors.Clear();
        Scenes.Register();
        FrameLoop.LoadScene("GamePlay");
        Settle();
    }

    /// <summary>Runs one typed command and returns what it prints.</summary>
    public static string Run(string line)
    {
        // Splitting at the first space keeps the argument whole: "type 3 two words" gives "type"
        // and "3 two words".
        string[] parts = line.Trim().Split(' ', 2);
        string arg = parts.Length > 1 ? parts[1].Trim() : "";
        // Show returns before the try, so it runs no Settle frames.
        if (parts[0] == "show") return Show();
        try
        {
            switch (parts[0])
            {
                case "click":
                    EventDelegate.Execute(Find<UIButton>(arg).onClick);
                    break;
                case "type":
                    Type(arg);
                    break;
                case "toggle":
                    UIToggle toggle = Find<UIToggle>(arg);
                    toggle.value = !toggle.value;
                    break;
                case "wait":
                    // Seconds become 0.1-second ticks: "wait 2.34" gives 23, and zero or a
                    // negative value gives none; text that does not parse throws and is reported
                    // below.
                    int ticks = (int)Math.Round(double.Parse(arg, CultureInfo.InvariantCulture) * 10);
                    for (int i = 0; i < ticks && !FrameLoop.QuitRequested; i++) FrameLoop.Tick(0.1f);
                    break;
                case "":
                    return "";
                default:
                    return "commands: show | click N|PATH | type N|PATH TEXT | toggle N|PATH | wait SECONDS";
            }
            return "ok";
        }
        catch (Exception e)
        {
            // Catches lookup failures, parse errors and exceptions from the game method that a
            // click or toggle calls.
            return "error: " + e.Message;
        }
        finally
        {
            Settle();
        }
    }

    /// <summary>Frames with no game time, so that the Starts, Destroys and scene loads a command set off are done.</summary>
    static void Settle()
    {
        for (int i = 0; i < 10 && !FrameLoop.QuitRequested; i++) FrameLoop.Tick(0);
    }

    static void Type(string arg)
    {
        string[] numbered = arg.Split(' ', 2);
        if (int.TryParse(numbered[0], out _))
        {
            Find<UIInput>(numbered[0]).value = numbered.Length > 1 ? numbered[1] : "";
            return;
        }
        // Tries each space as the end of the path, shortest path first: for "a b c", path "a" with
        // text "b c", then path "a b" with text "c".
        for (int i = arg.IndexOf(' '); i > 0; i = arg.IndexOf(' ', i + 1))
        {
            if (TryFind(arg.Substring(0, i), out UIInput input))
            {
                input.value = arg.Substring(i + 1);
                return;
            }
        }
        // No prefix named an input, so the whole argument is taken as the path and that input is
        // cleared, or Find throws.
        Find<UIInput>(arg).value = "";
    }

    static T Find<T>(string arg) where T : MonoBehaviour
    {
        if (TryFind(arg, out T found)) return found;
        throw new ArgumentException("no " + typeof(T).Name + " " + arg);
    }

    /// <summary>A control by its number in show's list, by its path, or by the end of its path.</summary>
    static bool TryFind<T>(string arg, out T found) where T : MonoBehaviour
    {
        // Labels are dropped so that the numbers match show's [n] numbering.
        List<(string path, MonoBehaviour control)> controls = Visible().FindAll(item => !(item.control is UILabel));
        found = null;
        if (int.TryParse(arg, out int number))
        {
            // A number out of range, or one naming another kind of control, leaves found null.
            found = number >= 1 && number <= controls.Count ? controls[number - 1].control as T : null;
        }
        else
        {
            // Takes the first match in walk order; a suffix counts only after a '/', so
            // "OK_Button" matches "X/OK_Button" but not "XOK_Button". With no match, Find yields a
            // default tuple whose null control leaves found null.
            found = (T)controls.Find(item => item.control is T && (item.path == arg || item.path.EndsWith("/" + arg))).control;
        }
        return found != null;
    }

    static List<(string path, MonoBehaviour control)> Visible()
    {
        List<(string, MonoBehaviour)> visible = new List<(string, MonoBehaviour)>();
        foreach (GameObject root in FrameLoop.Roots) Walk(root, root.name, visible);
        return visible;
    }

    static void Walk(GameObject obj, string path, List<(string, MonoBehaviour)> visible)
    {
        // An inactive object hides its whole subtree, since the walk stops here.
        if (!obj.activeSelf) return;
        foreach (MonoBehaviour control in new MonoBehaviour[] { obj.GetComponent<UILabel>(), obj.GetComponent<UIButton>(), obj.GetComponent<UIInput>(), obj.GetComponent<UIToggle>() })
        {
            if (control != null) visible.Add((path, control));
        }
        for (int i = 0; i < obj.transform.childCount; i++)
        {
            GameObject child = obj.transform.GetChild(i).gameObject;
            Walk(child, path + "/" + child.name, visible);
        }
    }

    /// <summary>Every active label with its text, and every active control with its number.</summary>
    static string Show()
    {
        StringBuilder text = new StringBuilder();
        int number = 0;
        foreach ((string path, MonoBehaviour control) in Visible())
        {
            if (control is UILabel label)
            {
                text.AppendLine(path + ": " + (label.text ?? "").Replace("\r", "").Replace("\n", " / "));
                continue;
            }
            text.Append("[" + ++number + "] " + path);
            if (control is UIInput input) text.Append(" = \"" + input.value + "\"");
            if (control is UIToggle toggle) text.Append(toggle.value ? " = on" : " = off");
            text.AppendLine();
        }
        return text.ToString().TrimEnd();
    }
}
