/*
 * Flags a save that has over 2,000,000 money, MapPlace below 1 and over 100,000 reputation while
 * DailyGun is under 50. The flag is stored as emaGudeM = 1 and exposed through the static
 * hackTheMack, which Start restores from the save.
 */
using UnityEngine;

public class HackerChecker : MonoBehaviour
{
    private bool hackcheck;
    public static bool hackTheMack;
    private float timer;
    private int basvuru;
    // Use this for initialization
    void Start()
    {
        if (EncryptedPlayerPrefs.GetInt("emaGudeM") == 1) {
            hackTheMack = true;
        }
        basvuru = EncryptedPlayerPrefs.GetInt("YapilanToplamBasvuru");
    }

    // Update is called once per frame
    void Update()
    {
        if (!hackTheMack && GameManager._Para > 2000000d && GameManager._MapPlace < 1 && GameManager._Reputation > 100000)
        {
            // hackcheck makes this branch run at most once per instance. Once the stored flag is
            // 1, it is not written again.
            if (GunveSaat.DailyGun < 50 && !hackcheck)
            {
                if (EncryptedPlayerPrefs.GetInt("emaGudeM") == 0) {
                    EncryptedPlayerPrefs.SetInt("emaGudeM", 1);
                    hackTheMack = true;
                }
                hackcheck = true;
            }
        }
    }
}
