/*
 * Loads the saved game into static fields across GameManager, Player, GunveSaat, Emailinbox,
 * CouponShopUi and others, in timed stages, then opens the Sahne scene. The order matters.
 * GuncellemeProblemi seeds string keys before GameManagerScript2 parses them, and GameManagerStart
 * sets OyunYapiliyor before GameManagerScript reads it. On a new save, GameManagerScript writes
 * starting values that the later stages then read back.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class LoadingScriptStart : MonoBehaviour {



    // Use this for initialization
    void Start () {
        StartCoroutine(LoadingNow());
    }

    /// <summary>
    /// The waits total 0.2 + 1 + 1 + 0.7 + 0.8 + 0.5 + 0.8 = 5 seconds before the scene loads.
    /// </summary>
    IEnumerator LoadingNow ()
    {

        

        // Must run before GameManagerScript2 so that tarlaQ and KarmaRp hold a number for
        // Convert.ToInt64.
        GuncellemeProblemi();



        yield return new WaitForSeconds(0.2f);

        
        GameManagerStart();
        yield return new WaitForSeconds(1f);


        
        GameManagerScript();

        yield return new WaitForSeconds(1f);



        GameManagerScript2();
        yield return new WaitForSeconds(0.7f);



        PlayerScript();
        yield return new WaitForSeconds(0.8f);



        Mailisleri();
        yield return new WaitForSeconds(0.5f);



        Coupons();
        yield return new WaitForSeconds(0.8f);
        
        

        Application.LoadLevel("Sahne");
    }

    /// <summary>
    /// Runs once per save, guarded by GuncellemeProblemi2, and resets the coupon and reputation
    /// strings to "0".
    /// </summary>
    void GuncellemeProblemi()
    {
            if (EncryptedPlayerPrefs.GetInt("GuncellemeProblemi2") == 0)
            {
                EncryptedPlayerPrefs.SetString("tarlaQ", "0");
                EncryptedPlayerPrefs.SetString("KarmaRp", "0");
                EncryptedPlayerPrefs.SetInt("GuncellemeProblemi2", 1);
            }
    }
	/// <summary>
	/// Restores the coupon percentage bonuses and the count of coupons waiting to be collected.
	/// </summary>
	void Coupons(){
		CouponShopUi.MailEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("mailCouponYuzde");
		CouponShopUi.investEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("investCouponYuzde");
        CouponShopUi.FreelncrEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("freelancerCouponYuzde");
		CouponShopUi.reputationEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("reputationCouponYuzde");
		CouponShopUi.couponEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("couponCouponYuzde");
		CouponShopUi.gameEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("gameCouponYuzde");
        CouponShopUi.alinacakCoupon = EncryptedPlayerPrefs.GetInt("alinacakCouponSays");
	}
    /// <summary>
    /// Each flag is only ever set to true here. A stored 0 leaves the static at its current value.
    /// </summary>
    void GameManagerStart ()
    {
        if (EncryptedPlayerPrefs.GetInt("isAlindimi") == 1)
        {
            GameManager.isAlindimi = true;
        }
        if (EncryptedPlayerPrefs.GetInt("EmailAlindimi") == 1)
        {
            GameManager.EmailAlindimi = true;
        }
        if (EncryptedPlayerPrefs.GetInt("OyunYapiliyor") == 1)
        {
            GameManager.OyunYapiliyor = true;
        }
        if (EncryptedPlayerPrefs.GetInt("EgitimYapiliyor") == 1)
        {
            GameManager.EgitimYapiliyor = true;
        }
    }

    /// <summary>
    /// The inbox total is the sum of the three counts. For example, 3 job, 1 spam and 0 hack mails
    /// give 4.
    /// </summary>
    void Mailisleri()
    {
        Emailinbox.isSayisi = EncryptedPlayerPrefs.GetInt("isMailSayisi");
        Emailinbox.SpamSayisi = EncryptedPlayerPrefs.GetInt("SpamMailSayisi");
        Emailinbox.HackSayisi = EncryptedPlayerPrefs.GetInt("HackMailSayisi");
        Emailinbox.inbox = Emailinbox.isSayisi + Emailinbox.SpamSayisi + Emailinbox.HackSayisi;
    }

    void GameManagerScript ()
    {
        // New save: sets the starting experience cap, three job mails, level 1 and 1000 money, then marks
        // the save as seeded and gives the player the id the highscores are kept under.
        if (EncryptedPlayerPrefs.GetInt("OyunailkGirismi") == 0)
        {
            GameManager.OyunailkGirismi = true;
            GameManager._MaxExp = 550;
            EncryptedPlayerPrefs.SetInt("MaxExp", GameManager._MaxExp);
            GameManager._Exp = 0;
            EncryptedPlayerPrefs.SetInt("Exp", 0);
            EncryptedPlayerPrefs.SetInt("Dilimiz", 1);
            Emailinbox.isSayisi = 3;
            EncryptedPlayerPrefs.SetInt("isMailSayisi", Emailinbox.isSayisi);
            EncryptedPlayerPrefs.SetString("tarlaQ", "0");
            EncryptedPlayerPrefs.SetString("KarmaRp", "0");
            EncryptedPlayerPrefs.SetInt("Level", 1);
            GameManager._Para = 1000;
            EncryptedPlayerPrefs.SetString("YeniPara", "1000");
            EncryptedPlayerPrefs.SetInt("PARA", 1000);
            EncryptedPlayerPrefs.SetInt("OyunailkGirismi", 1);
            // Random.Range with int arguments excludes the upper bound, so the id falls between 1
            // and int.MaxValue - 1.
            EncryptedPlayerPrefs.SetInt("PlayerUniqueid", Random.Range(1, int.MaxValue));
        }
            // Skipped while oyunbasi is set. Otherwise it restores the in-progress game's details
            // (only when OyunYapiliyor) plus security, Exp and MaxExp. On a new save these read
            // back the 0 and 550 just written.
            if (!GameManager.oyunbasi)
            {
                if (GameManager.OyunYapiliyor)
                {
                    GameManager.appname = EncryptedPlayerPrefs.GetString("SonOyunName");
                    GameManager.apptype = EncryptedPlayerPrefs.GetString("SonOyunType");
                    GameManager.appcategory = EncryptedPlayerPrefs.GetString("SonOyunCategory");
                    GameManager.appplatform = EncryptedPlayerPrefs.GetString("SonOyunPlatform");
                    GameManager.appDikkat = EncryptedPlayerPrefs.GetString("SonOyunDikkat");
                    GameManager.appicon = EncryptedPlayerPrefs.GetString("SonOyunicon");
                }
                GameManager.Securityyuzdesi = EncryptedPlayerPrefs.GetInt("SecurityYuzde");
                GameManager._Exp = EncryptedPlayerPrefs.GetInt("Exp");
                GameManager._MaxExp = EncryptedPlayerPrefs.GetInt("MaxExp");
            }
    }
    void GameManagerScript2()
    {
        GameManager.Fan = EncryptedPlayerPrefs.GetInt("PlayerFan");
        GameManager._Level = EncryptedPlayerPrefs.GetInt("Level");
        GameManager.HackStat = EncryptedPlayerPrefs.GetInt("HackStat");
        GameManager.isim_Girilmismi = EncryptedPlayerPrefs.GetInt("isimyazildimi");
        // Moves money from the integer key PARA to the string key YeniPara once, so the value can
        // be held as a double. A PARA of 1000 becomes "1000" and then 1000.0. After that, YeniPara
        // is the only source.
        if(EncryptedPlayerPrefs.GetInt("EskiParaYeniPara") == 0)
        {
            GameManager._Para = EncryptedPlayerPrefs.GetInt("PARA");
            EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
            EncryptedPlayerPrefs.SetInt("EskiParaYeniPara", 1);
            GameManager._Para = double.Parse(EncryptedPlayerPrefs.GetString("YeniPara"));
        }else
        {
            GameManager._Para = double.Parse(EncryptedPlayerPrefs.GetString("YeniPara"));
        }
        GameManager._Crystal = EncryptedPlayerPrefs.GetInt("CRYSTAL");
        GameManager.sonappid = EncryptedPlayerPrefs.GetInt("SonAppid");
        GameManager.MarketMailBirim = EncryptedPlayerPrefs.GetInt("MarketMailBirim");
        GameManager.MarketMailUpgrade = EncryptedPlayerPrefs.GetInt("MarketMailUpgrade");
        GameManager.MarketLamaBirim = EncryptedPlayerPrefs.GetInt("MarketLamaBirim");
        GameManager.MarketLamaUpgrade = EncryptedPlayerPrefs.GetInt("MarketLamaUpgrade");
        GameManager.MarketSliconBirim = EncryptedPlayerPrefs.GetInt("MarketSiliconBirim");
        GameManager.MarketSliconUpgrade = EncryptedPlayerPrefs.GetInt("MarketSiliconUpgrade");
        GameManager.HackMack = EncryptedPlayerPrefs.GetInt("GameVersion");
        GameManager.AktifOyun = EncryptedPlayerPrefs.GetInt("AktifOyun");
        // Reputation and coupons are stored as strings and parsed as 64-bit values.
        GameManager._Reputation = System.Convert.ToInt64(EncryptedPlayerPrefs.GetString("KarmaRp"));
        GameManager._Coupon = System.Convert.ToInt64(EncryptedPlayerPrefs.GetString("tarlaQ"));
        GameManager.AcilanToplamOfis = EncryptedPlayerPrefs.GetInt("AcilanToplamOfis");
        GameManager.AcilanToplamYatirim = EncryptedPlayerPrefs.GetInt("AcilanToplaminvest");
        GameManager._MapPlace = EncryptedPlayerPrefs.GetInt("MapPlacement");
        GunUpgrade.Gunxnow = EncryptedPlayerPrefs.GetInt("ZmnTommy");
        // With no active game stored, the last app id becomes the active one and is saved.
        if (GameManager.AktifOyun == 0)
        {
            GameManager.AktifOyun = GameManager.sonappid;
            EncryptedPlayerPrefs.SetInt("AktifOyun", GameManager.AktifOyun);
        }
    }
	/// <summary>
	/// Restores skills, clock and day counters, guide completion and machine counts.
	/// </summary>
	void PlayerScript()
	{
        Player.GameDevSkill = EncryptedPlayerPrefs.GetInt("GameDevSkill");
        Player.WebDesignSkill = EncryptedPlayerPrefs.GetInt("WebDesignSkill");
        Player.ModellingSkill = EncryptedPlayerPrefs.GetInt("ModellingSkill");
        Player.HackSkill = EncryptedPlayerPrefs.GetInt("HackSkill");
        Player.DesignSkill = EncryptedPlayerPrefs.GetInt("DesignSkill");
        Player.ManagementSkill = EncryptedPlayerPrefs.GetInt("ManagementSkill");
        Player.MarketinSkill = EncryptedPlayerPrefs.GetInt("MarketingSkill");
        Player.charspeed = EncryptedPlayerPrefs.GetInt("CharSpeed");
        GunveSaat.hackday = EncryptedPlayerPrefs.GetInt("HackDay");
        GunveSaat.DailyGun = EncryptedPlayerPrefs.GetInt("KacinciGun");
        GunveSaat.saat = EncryptedPlayerPrefs.GetInt("SaatKac");
        GuideCreator.GuideBitti = EncryptedPlayerPrefs.GetInt("GuideTaken4");
        Player.SpamFilterSkill = EncryptedPlayerPrefs.GetInt("Sm4ilsF1lt3r");
        Player.AutoClickerSkill = EncryptedPlayerPrefs.GetInt("ktoMachines");
        itemSahneAyarlamasi.Machines = EncryptedPlayerPrefs.GetInt("itemMachines");
        // Sets health and psyche to 100 only the first time. The firststart flag stops later loads
        // from resetting them.
        if (EncryptedPlayerPrefs.GetInt("firststart") == 0)
        {
            EncryptedPlayerPrefs.SetInt("PlayerSaglik", 100);
            EncryptedPlayerPrefs.SetInt("PlayerPsiko", 100);
            EncryptedPlayerPrefs.SetInt("firststart", 1);
        }
    }
}
