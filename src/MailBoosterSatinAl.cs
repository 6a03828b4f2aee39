/*
 * Sells the mail booster for crystals, priced by level. A purchase starts the booster timer in
 * GunveSaat and saves the balance. If the balance is too low, an information message is shown
 * instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class MailBoosterSatinAl : MonoBehaviour
{
    public Text fiyatbtc;
    private int fiyat;
    public GameObject _boostertimer;
    // Use this for initialization
    void Start()
    {
        // Above level 10 the price is level * 15, so level 20 costs 300. Otherwise it is a flat
        // 150, which equals 10 * 15, so the price has no jump at level 11.
        if(GameManager._Level > 10)
        {
            fiyat = GameManager._Level * 15;
            fiyatbtc.text = (GameManager._Level * 15).ToString() + " btc";
        }
        else
        {
            fiyatbtc.text = "150 btc";
            fiyat = 150;
        }
    }

    public void SatinAlMailBooster()
    {
        if (GameManager._Crystal >= fiyat)
        {
            // Resetting MailBoosterTime makes each purchase start a fresh booster period.
            GunveSaat.MailBoosterActive = true;
            GunveSaat.MailBoosterTime = 0;
            GameManager._Crystal -= fiyat;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
            _boostertimer.SetActive(true);
            gameObject.SetActive(false);
            BackgroundAktif.Aktif = false;
        }
		else{
			// Shows information message 7 when the player cannot afford the booster.
			infoManager.information(7);
		}
    }

}
