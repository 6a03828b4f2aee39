/*
 * Resets a saved game but keeps the player's purchases. A coroutine started from Start first
 * waits, then copies these values from EncryptedPlayerPrefs: the crystal count, the ten
 * "SatinAlindi" flags and the theme. It also copies the static character choice. It then clears
 * PlayerPrefs four times, with pauses between, while zeroing static game state held in many other
 * classes. After that, ReCharge writes the copied values back, and isinla loads the "Loading"
 * scene. The copy is taken before the first DeleteAll, and the write-back happens only after the
 * last one.
 */
using System.Collections;
using UnityEngine;


public class StartOver : MonoBehaviour
{
    /// <summary>
    /// Along with OldChar2 to OldChar10, holds the ten per-character purchase flags, read in Load
    /// and written back under the same keys by ReCharge.
    /// </summary>
    private int OldChar1;
    private int OldChar2;
    private int OldChar3;
    private int OldChar4;
    private int OldChar5;
    private int OldChar6;
    private int OldChar7;
    private int OldChar8;
    private int OldChar9;
    private int OldChar10;
    /// <summary>
    /// Taken from the static CharacterChooser.choosen rather than from prefs, and restored under
    /// the different key "AktifChar".
    /// </summary>
    private int OldCharacterSkin;
    private int OldThemeSkin;
    private int OldTotalCrystal;

    void Start()
    {
        // Running the reset as a coroutine lets it pause between steps; with every wait summed,
        // ReCharge runs about 2.6 s and the scene load about 3.2 s after Start.
        StartCoroutine(Load());
    }

    IEnumerator Load()
    {
        yield return new WaitForSeconds(0.4f);
        // Every value to keep is read here, before the first PlayerPrefs.DeleteAll below.
        OldTotalCrystal = EncryptedPlayerPrefs.GetInt("CRYSTAL");
        OldCharacterSkin = CharacterChooser.choosen;
        OldChar1 = EncryptedPlayerPrefs.GetInt("Char1SatinAlindi");
        OldChar2 = EncryptedPlayerPrefs.GetInt("Char2SatinAlindi");
        OldChar3 = EncryptedPlayerPrefs.GetInt("Char3SatinAlindi");
        OldChar4 = EncryptedPlayerPrefs.GetInt("Char4SatinAlindi");
        OldChar5 = EncryptedPlayerPrefs.GetInt("Char5SatinAlindi");
        OldChar6 = EncryptedPlayerPrefs.GetInt("Char6SatinAlindi");
        OldChar7 = EncryptedPlayerPrefs.GetInt("Char7SatinAlindi");
        OldChar8 = EncryptedPlayerPrefs.GetInt("Char8SatinAlindi");
        OldChar9 = EncryptedPlayerPrefs.GetInt("Char9SatinAlindi");
        OldChar10 = EncryptedPlayerPrefs.GetInt("Char10SatinAlindi");
        OldThemeSkin = EncryptedPlayerPrefs.GetInt("GameTheme");
        yield return new WaitForSeconds(0.4f);
        // Static fields are not stored in PlayerPrefs, so each one is set back to its starting
        // value by hand alongside the wipes.
        PlayerPrefs.DeleteAll();
        GameManager._Para = 0;
        MiningManager.aktifmakine = 0;
        GunveSaat.saat = 0;
        GunveSaat.DailyGun = 0;
        Player.charspeed = 0;
        Player.GameDevSkill = 0;
        Player.WebDesignSkill = 0;
        HackerChecker.hackTheMack = false;
        Player.ModellingSkill = 0;
        Player.HackSkill = 0;
        Player.DesignSkill = 0;
        yield return new WaitForSeconds(0.4f);
        PlayerPrefs.DeleteAll();
        Player.ManagementSkill = 0;
        Player.MarketinSkill = 0;
        Emailinbox.inbox = 0;
        GameManager.Fan = 0;
        GameManager.HackStat = 0;
        GameManager._Basvurulan_is = 0;
        GunveSaat.saat = 0;
        GunveSaat.DailyGun = 0;
        GunveSaat.hackday = 0;
        // Cleared only after OldCharacterSkin was captured, so the previous choice survives only
        // through ReCharge.
        CharacterChooser.choosen = 0;
        itemSahneAyarlamasi.pckasasi = 0;
        itemSahneAyarlamasi.minivan = 0;
        itemSahneAyarlamasi.ekran = 0;
        itemSahneAyarlamasi.Drone = 0;
        itemSahneAyarlamasi.tatil = 0;
        itemSahneAyarlamasi.hosting = 0;
        itemSahneAyarlamasi.fiber = 0;
        itemSahneAyarlamasi.uydu = 0;
        yield return new WaitForSeconds(0.4f);
        PlayerPrefs.DeleteAll();
        itemSahneAyarlamasi.buzdolabi = 0;
        itemSahneAyarlamasi.kulaklik = 0;
        itemSahneAyarlamasi.balon = 0;
        itemSahneAyarlamasi.baslangic = false;
        GameManager.isAlindimi = false;
        GameManager.EmailAlindimi = false;
        GameManager.EgitimYapiliyor = false;
        GameManager.Hacked = false;
        GameManager.HackStat = 0;
        // This one starts from 1, not 0.
        GuidesScript.bulunannokta = 1;
        GameManager.OyunailkGirismi = false;
        yield return new WaitForSeconds(0.4f);
        PlayerPrefs.DeleteAll();
        yield return new WaitForSeconds(0.6f);
        // Placed after the last DeleteAll so that none of the later wipes follow the write-back.
        ReCharge();
        yield return new WaitForSeconds(0.6f);
        isinla();
    }

    /// <summary>
    /// Writes each kept value back under the key it was read from; the character choice, which came
    /// from a static, goes to "AktifChar".
    /// </summary>
    private void ReCharge()
    {
        EncryptedPlayerPrefs.SetInt("AktifChar", OldCharacterSkin);
        EncryptedPlayerPrefs.SetInt("Char1SatinAlindi", OldChar1);
        EncryptedPlayerPrefs.SetInt("Char2SatinAlindi", OldChar2);
        EncryptedPlayerPrefs.SetInt("Char3SatinAlindi", OldChar3);
        EncryptedPlayerPrefs.SetInt("Char4SatinAlindi", OldChar4);
        EncryptedPlayerPrefs.SetInt("Char5SatinAlindi", OldChar5);
        EncryptedPlayerPrefs.SetInt("Char6SatinAlindi", OldChar6);
        EncryptedPlayerPrefs.SetInt("Char7SatinAlindi", OldChar7);
        EncryptedPlayerPrefs.SetInt("Char8SatinAlindi", OldChar8);
        EncryptedPlayerPrefs.SetInt("Char9SatinAlindi", OldChar9);
        EncryptedPlayerPrefs.SetInt("Char10SatinAlindi", OldChar10);
        EncryptedPlayerPrefs.SetInt("GameTheme", OldThemeSkin);
        EncryptedPlayerPrefs.SetInt("CRYSTAL", OldTotalCrystal);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void isinla()
    {
        // Uses the older scene-loading API with a scene name; this is the last step of Load.
        Application.LoadLevel("Loading");
    }
}
