// Small working replacement for Anti-Cheat Toolkit's obscured prefs and types. Each value is kept
// in PlayerPrefs under its own key, XOR-ed with the crypto key and Base64-encoded.
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    public static class ObscuredPrefs
    {
        public static string CryptoKey = "ObscuredPrefs";

        static string Encode(string value)
        {
            return Convert.ToBase64String(Xor(Encoding.UTF8.GetBytes(value)));
        }

        static string Decode(string key)
        {
            if (!PlayerPrefs.HasKey(key)) return null;
            return Encoding.UTF8.GetString(Xor(Convert.FromBase64String(PlayerPrefs.GetString(key))));
        }

        static byte[] Xor(byte[] data)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(CryptoKey);
            for (int i = 0; i < data.Length; i++) data[i] ^= keyBytes[i % keyBytes.Length];
            return data;
        }

        public static void SetString(string key, string value)
        {
            PlayerPrefs.SetString(key, Encode(value));
        }

        public static string GetString(string key)
        {
            return Decode(key) ?? "";
        }

        public static void SetInt(string key, int value)
        {
            SetString(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static int GetInt(string key)
        {
            string value = Decode(key);
            return value == null ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }

        public static void SetFloat(string key, float value)
        {
            SetString(key, value.ToString("R", CultureInfo.InvariantCulture));
        }

        public static float GetFloat(string key)
        {
            string value = Decode(key);
            return value == null ? 0f : float.Parse(value, CultureInfo.InvariantCulture);
        }

        public static void SetBool(string key, bool value)
        {
            SetString(key, value ? "1" : "0");
        }

        public static bool GetBool(string key)
        {
            return Decode(key) == "1";
        }
    }

    /// <summary>
    /// Unlike Anti-Cheat Toolkit's ObscuredInt, which holds an encrypted int, this struct stores no
    /// value; SetNewCryptoKey only records the key, and nothing in this stub reads it, as with the
    /// other three structs.
    /// </summary>
    public struct ObscuredInt
    {
        static int cryptoKey;

        public static void SetNewCryptoKey(int newKey)
        {
            cryptoKey = newKey;
        }
    }

    public struct ObscuredString
    {
        static string cryptoKey;

        public static void SetNewCryptoKey(string newKey)
        {
            cryptoKey = newKey;
        }
    }

    public struct ObscuredFloat
    {
        static int cryptoKey;

        public static void SetNewCryptoKey(int newKey)
        {
            cryptoKey = newKey;
        }
    }

    public struct ObscuredBool
    {
        static byte cryptoKey;

        public static void SetNewCryptoKey(byte newKey)
        {
            cryptoKey = newKey;
        }
    }
}
