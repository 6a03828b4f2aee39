/*
 * Stores the current UTC time under "timesaved". It saves every frame while GunveSaat.saat is 0,
 * once when saat first passes 2, and once when it first passes 49. The static flags checker1 and
 * checker2 block the repeat saves and are cleared whenever saat is back at 0.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class TimeSave : MonoBehaviour
{
    private string _phptime;
    private DateTime _phptimeConverted;
    public static bool checker1;
    public static bool checker2;
    public static bool checker3;
    public static bool checker4;
    public static float timer;
    


    public void SaveTimer()
    {
        _phptimeConverted = DateTime.UtcNow;
        // ToString without a format writes the date in the current culture's default pattern.
        EncryptedPlayerPrefs.SetString("timesaved", _phptimeConverted.ToString());
    }

  
    void Update()
    {
        if (GunveSaat.saat == 0)
        {
            SaveTimer();
            checker1 = false;
            checker2 = false;
        }
        if (GunveSaat.saat > 2 && !checker1)
        {
            SaveTimer();
            checker1 = true;
        }
        if (GunveSaat.saat > 49 && !checker2)
        {
            SaveTimer();
            checker2 = true;
        }
        
    }
}
