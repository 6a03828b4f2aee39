using UnityEngine;

/// <summary>
/// The game clock. A day lasts maxSaat seconds at 1x; the bought speed (GunUpgrade.Gunxnow) makes it
/// up to five times faster. At the day's end saat goes back to 0, which every daily payout waits for.
/// </summary>
public class GunveSaat : MonoBehaviour {
    public static float saat;
    public static int saat_int;
    public static float maxSaat = 60f;
    public static int DailyGun;
    public static int hackday;
    public static bool MailBoosterActive;
    public static float MailBoosterTime;

    void Update () {
        saat += Time.deltaTime * (GunUpgrade.Gunxnow + 1);
        saat_int = (int)saat;
        if (saat >= maxSaat)
        {
            saat = 0;
            saat_int = 0;
            DailyGun += 1;
            EncryptedPlayerPrefs.SetInt("KacinciGun", DailyGun);
        }
    }
}
