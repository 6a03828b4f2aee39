/*
 * Stores each value under an MD5 of its key joined with a fixed string. The stored text is the
 * Base64 IV, a colon, then the Base64 AES-CBC ciphertext of a 32-character hash of key and value
 * followed by the value. Reading reverses this and rejects the value unless the hash matches, so a
 * missing, malformed or edited entry gives null internally and 0, 0f or "" from the public
 * getters.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// The save, over PlayerPrefs: keys are stored hashed and values encrypted with a check, so neither can be
/// read in the file, and a value altered there reads back as the default (0, 0f or "").
/// </summary>
public static class EncryptedPlayerPrefs {
    const string privateKey = "SerbestCalisanKayit-Anahtari-2026";
    static readonly byte[] aesKey = SHA256.HashData(Encoding.UTF8.GetBytes(privateKey));

    static string Md5 (string s) {
        return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(s + privateKey)));
    }

    static void Set (string key, string value) {
        // Aes.Create makes a new random IV on each call, so saving the same value twice stores
        // different text.
        using (Aes aes = Aes.Create())
        {
            aes.Key = aesKey;
            byte[] plain = Encoding.UTF8.GetBytes(Md5(key + value) + value);
            PlayerPrefs.SetString(Md5(key), Convert.ToBase64String(aes.IV) + ":" + Convert.ToBase64String(aes.EncryptCbc(plain, aes.IV)));
        }
    }

    static string Get (string key) {
        string stored = PlayerPrefs.GetString(Md5(key));
        // Base64 contains no colon, so exactly two parts means a stored entry; a missing key reads
        // as "" and gives only one part.
        string[] parts = stored.Split(':');
        if (parts.Length != 2)
            return null;
        try
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = aesKey;
                string plain = Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(parts[1]), Convert.FromBase64String(parts[0])));
                // The first 32 characters are the hex hash. A decrypted text shorter than that
                // throws here, and the exception is caught below.
                string value = plain.Substring(32);
                return plain.Substring(0, 32) == Md5(key + value) ? value : null;
            }
        }
        catch (Exception)
        {
            return null;
        }
    }

    public static void SetInt (string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }
    public static void SetString (string key, string value) { Set(key, value); }

    public static int GetInt (string key) {
        int value;
        return int.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
    }

    public static float GetFloat (string key) {
        float value;
        return float.TryParse(Get(key), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0f;
    }

    public static string GetString (string key) {
        return Get(key) ?? "";
    }
}
