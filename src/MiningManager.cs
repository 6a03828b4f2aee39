/*
 * Accumulates elapsed seconds in the static Miningartici while at least one machine is active.
 * Each time GunveSaat.saat falls below 1, it pays crystals once and resets the counter. Saved
 * values load from EncryptedPlayerPrefs only on the first Start of a session, and the counter is
 * written back at hours 0 and 5 and on quit.
 */
using UnityEngine;
using UnityEngine.UI;

public class MiningManager : MonoBehaviour {
    
    public static int aktifmakine;
    public static int Upgrade;
    public bool topladimi;
    public static bool oyunbasiCheck;
    public static float Miningartici;
    public static int upgliler;
    bool check;

    int makineRam = 1;

    int hesapyap;
    int birMakineKazanci = 50;
    int topla;
    public static int lastcollectedbtc;

    public static float toplamazamani = 100f;

    // Use this for initialization
    void Start()
    {
        // The static flag keeps later instances from reloading over values already changed in
        // memory; those instances leave makineRam at its initializer of 1.
        if (!oyunbasiCheck)
        {
            Miningartici = EncryptedPlayerPrefs.GetInt("MiningArticiSave");
            aktifmakine = EncryptedPlayerPrefs.GetInt("MiningMachine");
            makineRam = EncryptedPlayerPrefs.GetInt("MiningMachineRAM");
            oyunbasiCheck = true;
            upgliler = EncryptedPlayerPrefs.GetInt("MakineXi");
        }
        GameManager._Crystal = EncryptedPlayerPrefs.GetInt("CRYSTAL");

        if (EncryptedPlayerPrefs.GetInt("MiningToplamaZaman") == 0)
        {
            EncryptedPlayerPrefs.SetInt("MiningToplamaZaman", 100); 
        }
        if (EncryptedPlayerPrefs.GetInt("MiningMachine") == 0)
        {
        }

        toplamazamani = EncryptedPlayerPrefs.GetInt("MiningToplamaZaman");
        // With the default of 100 and makineRam 1, this gives 99.
        toplamazamani -= makineRam;
    }

    private void Update()
    {
        if (aktifmakine != 0)
        {
            Miningartici += Time.deltaTime;

            // topladimi blocks repeat payouts while saat stays below 1 and is cleared once saat
            // passes 1.
            if (GunveSaat.saat < 1f && !topladimi)
            {
                MiningTopla();
                Miningartici = 0f;
                topladimi = true;
                EncryptedPlayerPrefs.SetInt("MiningArticiSave", 0);
            }
            if (GunveSaat.saat > 1f)
            {
                topladimi = false;
            }
        }

        if(GunveSaat.saat_int == 0 && !check)
        {
            check = true;
            EncryptedPlayerPrefs.SetInt("MiningArticiSave", (int)Miningartici);
        }

        if(GunveSaat.saat_int == 5 && check)
        {
            check = false;
            EncryptedPlayerPrefs.SetInt("MiningArticiSave", (int)Miningartici);
        }
    }

    void MiningTopla()
    {
        GameManager._Crystal = EncryptedPlayerPrefs.GetInt("CRYSTAL");
        hesapyap = birMakineKazanci * aktifmakine;
        // Integer math: 3 machines give 150, and with MakineXi 20 the bonus is 3000 / 100 = 30,
        // for a total of 180.
        topla = hesapyap + (hesapyap * EncryptedPlayerPrefs.GetInt("MakineXi") / 100);
        GameManager._Crystal += topla;
        EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
        lastcollectedbtc = topla;
        infoManager.information(18);

        
    }

    private void OnApplicationQuit()
    {
        EncryptedPlayerPrefs.SetInt("MiningArticiSave", (int)Miningartici);
    }
}
