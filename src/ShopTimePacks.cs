/*
 * Sells a time-speed upgrade in three tiers, keyed by the saved "ZmnTommy" level (0, 1 or 2, and 3
 * after the last purchase). Start and OnEnable read that level to choose the cash and crystal
 * price and the speed label. UpgradeTime charges both currencies, saves the new balances and the
 * next level, then hides this panel, shows the particle effect and updates the day-speed text.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopTimePacks : MonoBehaviour {
	public Text baslik1;
	public Text Fiyat;
	public Text btc;
	public Text buybutton;
	public Text yuzde;
	int fiyati;
	int btcsi;
	public GameObject _particle;
	public Text GunxDays;
	/// <summary>
	/// Set after a purchase so the later tier checks in the same UpgradeTime call do not also fire;
	/// OnEnable and Start clear it.
	/// </summary>
	bool mixed;
	// Use this for initialization
	void Start () {

		// Level 0 costs 5,000,000 cash and 1500 crystals. At level 3 no branch matches, so the
		// fields keep their previous values.
		if (EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 0) {
			fiyati = 5000000;
			btcsi = 1500;
			yuzde.text = "%20 SPEED";
		}
		if (EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 1) {
			fiyati = 40000000;
			btcsi = 4500;
			yuzde.text = "%40 SPEED";
		}
		if (EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 2) {
			fiyati = 100000000;
			btcsi = 25000;
			yuzde.text = "%60 SPEED";
		}

		_particle.SetActive (false);
		baslik1.text="ıNCREASE TıME SPEED";
		Fiyat.text="$"+ExtensionMethod.formatStringWithDot(fiyati.ToString());
		btc.text=ExtensionMethod.formatStringWithDot(btcsi.ToString());
		buybutton.text="BUY";
		mixed = false;
	}
	/// <summary>
	/// Repeats the price lookup so that a panel reopened after an upgrade shows the cost of the new
	/// tier.
	/// </summary>
	void OnEnable(){
		if (EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 0) {
			fiyati = 5000000;
			btcsi = 1500;
			yuzde.text = "%20 SPEED";
		}
		if (EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 1) {
			fiyati = 40000000;
			btcsi = 4500;
			yuzde.text = "%40 SPEED";
		}
		if (EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 2) {
			fiyati = 100000000;
			btcsi = 25000;
			yuzde.text = "%60 SPEED";
		}
		Fiyat.text="$"+ExtensionMethod.formatStringWithDot(fiyati.ToString());
		btc.text=ExtensionMethod.formatStringWithDot(btcsi.ToString());
		mixed = false;
	}
	public void UpgradeTime(){
		// Both balances must be strictly greater than the price, so holding exactly 5,000,000 cash
		// is refused. The price fields move to the next tier as soon as the purchase is made.
		if (GameManager._Para > fiyati && GameManager._Crystal > btcsi && EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 0 && mixed == false && EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 0) {
			GameManager._Para -= fiyati;
			GameManager._Crystal -= btcsi;
			EncryptedPlayerPrefs.SetString("YeniPara",GameManager._Para.ToString());
			EncryptedPlayerPrefs.SetInt("CRYSTAL",GameManager._Crystal);
			EncryptedPlayerPrefs.SetInt ("ZmnTommy", 1);
			gameObject.SetActive (false);
			_particle.SetActive (true);
			BackgroundAktif.Aktif = false;
			fiyati = 40000000;
			btcsi = 4500;
			mixed = true;
			GunxDays.text = "2x";
		}
		// Because mixed was set above, a level-0 purchase stops here and does not also buy tier 2
		// in the same click.
		if (GameManager._Para > fiyati && GameManager._Crystal > btcsi && EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 1 && mixed == false && EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 1) {
			GameManager._Para -= fiyati;
			GameManager._Crystal -= btcsi;
			EncryptedPlayerPrefs.SetString("YeniPara",GameManager._Para.ToString());
			EncryptedPlayerPrefs.SetInt("CRYSTAL",GameManager._Crystal);
			EncryptedPlayerPrefs.SetInt ("ZmnTommy", 2);
			gameObject.SetActive (false);
			_particle.SetActive (true);
			BackgroundAktif.Aktif = false;
			fiyati = 100000000;
			btcsi = 25000;
			mixed = true;
			GunxDays.text = "3x";
		}
		// Final tier: after it the level is 3, and no price is loaded for any further purchase.
		if (GameManager._Para > fiyati && GameManager._Crystal > btcsi && EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 2 && mixed == false && EncryptedPlayerPrefs.GetInt ("ZmnTommy") == 2) {
			GameManager._Para -= fiyati;
			GameManager._Crystal -= btcsi;
			EncryptedPlayerPrefs.SetString("YeniPara",GameManager._Para.ToString());
			EncryptedPlayerPrefs.SetInt("CRYSTAL",GameManager._Crystal);
			EncryptedPlayerPrefs.SetInt ("ZmnTommy", 3);
			gameObject.SetActive (false);
			_particle.SetActive (true);
			BackgroundAktif.Aktif = false;
			mixed = true;
			GunxDays.text = "4x";
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
