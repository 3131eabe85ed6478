/*
 * Sets up the Anti-Cheat Toolkit's obscured types and wraps their storage. Awake sets the
 * ObscuredPrefs crypto key from the inspector field, and Start gives ObscuredInt, ObscuredString,
 * ObscuredFloat and ObscuredBool fresh random keys on each run. GetGameData and the SaveGameData
 * overloads pass values straight to ObscuredPrefs, with the getter chosen by T. GetInstance finds
 * the component on the object named GameAntiCheatManager the first time and caches it.
 */
using System.Security.Cryptography;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class GameAntiCheatManager : MonoBehaviour {
    // The key is used to encrypt values, make it unique for your game
    // Choose wisely, you can't change it later without data loss!
    public string prefsEncryptionKey = "Change Prefs Encryption Key!";

    private static GameAntiCheatManager Instance;

    public GameObject gameAntiCheatManager;

    void Awake()
    {
        // Awake runs before any Start, so the prefs key is in place before scripts read saved data
        // in their Start methods.
        ObscuredPrefs.CryptoKey = prefsEncryptionKey;
    }

    public static GameAntiCheatManager GetInstance()
    {
        if (Instance == null)
        {
            Instance = GameObject.Find("GameAntiCheatManager").GetComponent<GameAntiCheatManager>();
            return Instance;
        }
        return Instance;
    }

    // Use this for initialization
    void Start () {
        SetNewCryptoKey();
    }

    public void SetNewCryptoKey()
    {
        int newIntInternalKey = SecureRange(1, 100000);

        string newStrKey = SecureRange(1, 100000).ToString();

        int newFloatInternalKey = SecureRange(1, 100000);

        byte newBoolKey = (byte)SecureRange(1, 255);


        ObscuredInt.SetNewCryptoKey(newIntInternalKey);
        ObscuredString.SetNewCryptoKey(newStrKey);
        ObscuredFloat.SetNewCryptoKey(newFloatInternalKey);
        ObscuredBool.SetNewCryptoKey(newBoolKey);
    }

    private static int SecureRange(int min, int max)
    {
        byte[] bytes = new byte[4];
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
        {
            rng.GetBytes(bytes);
        }
        // Four random bytes form a uint, reduced modulo the span, so the result lies in min to
        // max-1. SecureRange(1, 100000) yields 1 to 99999, and (1, 255) yields 1 to 254, so the
        // byte key is never 0.
        return min + (int)(System.BitConverter.ToUInt32(bytes, 0) % (uint)(max - min));
    }


    /// <summary>
    /// T selects the ObscuredPrefs getter; int, string, float and bool are the types with their own
    /// branch.
    /// </summary>
    public static T GetGameData<T>(string saveName)
    {
        if (typeof(T) == typeof(int))
        {
            return (T)(object)ObscuredPrefs.GetInt(saveName);
        }
        else if (typeof(T) == typeof(string))
        {
            return (T)(object)ObscuredPrefs.GetString(saveName);
        }
        else if (typeof(T) == typeof(float))
        {
            return (T)(object)ObscuredPrefs.GetFloat(saveName);
        }
        else if (typeof(T) == typeof(bool))
        {
            return (T)(object)ObscuredPrefs.GetBool(saveName);
        }
        else
        {
            return (T)(object)"";
        }
    }

    public static void SaveGameData(int data, string saveName)
    {
        ObscuredPrefs.SetInt(saveName, data);
    }

    public static void SaveGameData(string data, string saveName)
    {
        ObscuredPrefs.SetString(saveName, data);
    }

    public static void SaveGameData(float data, string saveName)
    {
        ObscuredPrefs.SetFloat(saveName, data);
    }

    public static void SaveGameData(bool data, string saveName)
    {
        ObscuredPrefs.SetBool(saveName, data);
    }
}
