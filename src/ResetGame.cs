/*
 * Resets game progress behind a confirmation panel while keeping bought characters, the chosen
 * character, the theme and the crystal count. AreYouSure finds the top canvas and shows the panel.
 * ResetGameBut then starts a coroutine that destroys that canvas and snapshots the kept values.
 * The coroutine then wipes PlayerPrefs, zeroes static fields across many classes, writes the
 * snapshot back and finally loads the StartOver scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using CnControls;

public class ResetGame : MonoBehaviour {

	public GameObject areusure;
	private GameObject _canvastopdelete;
	
	/// <summary>
	/// Snapshot values filled in Startover and read only by ReCharge.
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
	private int OldCharacterSkin;
	private int OldThemeSkin;
	private int OldTotalCrystal;

	public Text _areusure;

	void Start () {
		// The confirmation prompt is taken from the localisation table.
		_areusure.text = Lang.Get.ResetALL;
	}
	
	public void ResetGameBut () {
		StartCoroutine(Startover());
	}

	public void AreYouSure() {
		// Stored here so Startover can destroy it, so AreYouSure must run before ResetGameBut.
		_canvastopdelete = GameObject.Find("TopCanvasStatic").gameObject;
		areusure.SetActive(true);
	}
	public void No() {
		areusure.SetActive(false);
	}

	IEnumerator Startover() {
		Destroy(_canvastopdelete);
		yield return new WaitForSeconds(0.1f);

		// Taken before any PlayerPrefs wipe so these values outlive it.
		OldTotalCrystal = GameManager._Crystal;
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

		yield return new WaitForSeconds(0.2f);

		// Deleting saved keys leaves static fields in memory untouched, so those are reset by hand
		// below.
		PlayerPrefs.DeleteAll();

		GameManager._Para = 0;
		MiningManager.aktifmakine = 0;
		// Lets MiningManager load its timer, RAM and upgrade again from the wiped save.
		MiningManager.oyunbasiCheck = false;
		GunveSaat.saat = 0;
		GunveSaat.DailyGun = 0;
		
		Player.charspeed = 0;
		Player.GameDevSkill = 0;
		Player.WebDesignSkill = 0;
		Player.ModellingSkill = 0;
		Player.HackSkill = 0;
		Player.DesignSkill = 0;
		Player.ManagementSkill = 0;
		Player.MarketinSkill = 0;

		Emailinbox.inbox = 0;
		PlayerPrefs.DeleteAll();
		GameManager.Fan = 0;
		GameManager.HackStat = 0;
		GameManager._Basvurulan_is = 0;
		GunveSaat.saat = 0;
		GunveSaat.DailyGun = 0;
		GunveSaat.hackday = 0;
		HackerChecker.hackTheMack = false;

		/// MARKET ITEM SETTINGS
		CharacterChooser.choosen = 0;
		itemSahneAyarlamasi.pckasasi = 0;
		itemSahneAyarlamasi.minivan = 0;
		itemSahneAyarlamasi.ekran = 0;
		itemSahneAyarlamasi.Drone = 0;
		itemSahneAyarlamasi.tatil = 0;
		itemSahneAyarlamasi.hosting = 0;
		itemSahneAyarlamasi.fiber = 0;
		itemSahneAyarlamasi.uydu = 0;
		itemSahneAyarlamasi.buzdolabi = 0;
		itemSahneAyarlamasi.kulaklik = 0;
		itemSahneAyarlamasi.balon = 0;
		itemSahneAyarlamasi.baslangic = false;

		GameManager.isAlindimi = false;
		GameManager.EmailAlindimi = false;
		GameManager.EgitimYapiliyor = false;
		GameManager.Hacked = false;
		GameManager.HackStat = 0;
		GuidesScript.bulunannokta = 1;
		GuideCreator.GuideNum = 0;
		GameManager.OyunailkGirismi = false;

		yield return new WaitForSeconds(0.1f);

		// Runs after both DeleteAll calls, otherwise the restored values would be wiped again.
		ReCharge();

		yield return new WaitForSeconds(0.2f);

		// The scene load is called by method name a second later, so renaming isinla breaks it.
		Invoke("isinla",1f);
	}

	/// <summary>
	/// Writes the snapshot back, storing the character under AktifChar and the crystals under
	/// CRYSTAL, neither of which is the source it was read from.
	/// </summary>
	void ReCharge () {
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

	public void isinla() {
		Application.LoadLevel("StartOver");
	}

}
