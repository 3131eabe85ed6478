// Small working replacement for NGUI (global namespace): labels, buttons, inputs and toggles with
// only the members that the game's scripts call. Event delegates call their method by name.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
}

public class UIButton : MonoBehaviour
{
    /// <summary>A click is EventDelegate.Execute(onClick).</summary>
    public List<EventDelegate> onClick = new List<EventDelegate>();
}

public class UIInput : MonoBehaviour
{
    public string value = "";
}

public class UIToggle : MonoBehaviour
{
    /// <summary>The toggle whose onChange is running.</summary>
    public static UIToggle current;

    public List<EventDelegate> onChange = new List<EventDelegate>();
    bool state;

    /// <summary>A change runs onChange, with current set to this toggle.</summary>
    public bool value
    {
        get { return state; }
        set
        {
            if (state == value) return;
            state = value;
            UIToggle previous = current;
            current = this;
            try
            {
                EventDelegate.Execute(onChange);
            }
            finally
            {
                current = previous;
            }
        }
    }
}

public static class NGUITools
{
    public static float soundVolume = 1f;
}

public class EventDelegate
{
    readonly MonoBehaviour target;
    readonly string methodName;

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        this.target = target;
        this.methodName = methodName;
    }

    /// <summary>Calls the named method, public or private, on the target.</summary>
    public void Execute()
    {
        if (target == null) return;
        MethodInfo method = FrameLoop.FindMethod(target.GetType(), methodName);
        if (method == null) return;
        try
        {
            method.Invoke(target, null);
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        }
    }

    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate del in list.ToArray()) del.Execute();
    }
}
