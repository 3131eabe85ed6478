/*
 * Fetches JSON from a URL in a coroutine and hands the parsed object to
 * GameDataManager.GetWWWGameData; GetInstance finds the component on the scene object named
 * GameWWWManager once and caches it.
 */
using System.Collections;
using Newtonsoft.Json.Linq;
using UnityEngine;

public class GameWWWManager : MonoBehaviour
{
    private static GameWWWManager Instance;

    public GameObject gameWWWManager;

    public static GameWWWManager GetInstance()
    {
        if (Instance == null)
        {
            Instance = GameObject.Find("GameWWWManager").GetComponent<GameWWWManager>();
            return Instance;
        }
        else
        {
            return Instance;
        }
    }

    // Use this for initialization
    IEnumerator Start()
    {
        yield return null;
    }

    /// <summary>
    /// Must be run with StartCoroutine; a request error ends it silently and leaves game data
    /// unchanged.
    /// </summary>
    public IEnumerator WWW_getJson(string url)
    {
        WWW www = new WWW(url);

        yield return www;

        if (www.error != null)
        {
            yield break;
        }

        JObject jbo_1 = JObject.Parse(www.text);

        GameDataManager.GetWWWGameData(jbo_1);
    }
}
