/*
 * Drives the settings menu. Start restores the saved language, music, effects and info-box choices
 * into the UI. Toggle listeners then write every change back to encrypted prefs and start or stop
 * the matching audio source. Update polls the language dropdown every frame and stores the choice.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class MenuSettings : MonoBehaviour {
	public Toggle music;
	public Toggle effx;
	public Toggle infobox;
	public Dropdown _language;

	// Use this for initialization
	void Start () {
		// Stored codes 1 to 4 map to dropdown indices 0 to 3. An unset value of 0 matches none of
		// them, so the dropdown keeps its default and Update then saves that choice.
		if (EncryptedPlayerPrefs.GetInt ("Dilimiz") == 1) {
			_language.value = 0;
			Lang.currentLang = new LangEN ();
		}
		if (EncryptedPlayerPrefs.GetInt ("Dilimiz") == 2) {
			_language.value = 1;
			Lang.currentLang = new LangRU ();
		}
		if (EncryptedPlayerPrefs.GetInt ("Dilimiz") == 3) {
			_language.value = 2;
			Lang.currentLang = new LangTR ();
		}
		if (EncryptedPlayerPrefs.GetInt ("Dilimiz") == 4) {
			_language.value = 3;
			Lang.currentLang = new LangSP ();
		}

		// The listeners are attached before the toggles are set below. When a setting differs from
		// the toggle's default, setting isOn fires its handler, which rewrites the same pref and
		// plays or stops the source.
		music.onValueChanged.AddListener(delegate {Musica(music);});
		effx.onValueChanged.AddListener(delegate {Effecto(effx);});
		infobox.onValueChanged.AddListener(delegate {informa(infobox);});

		//music check
		if (EncryptedPlayerPrefs.GetInt ("Music") == 0) {
			music.isOn = true;
		}
		else {
			music.isOn = false;
		}
		//efx
		if (EncryptedPlayerPrefs.GetInt ("Eff") == 0) {
			effx.isOn = true;
		}
		else {
			effx.isOn = false;
		}
		//info
		if (EncryptedPlayerPrefs.GetInt ("infover") == 0) {
			infoManager.info_on = true;
			infobox.isOn = true;
		}
		else {
			infoManager.info_on = false;
			infobox.isOn = false;
		}
	}

	/// <summary>
	/// The handler reads the music toggle field, not its argument; it gets the same toggle.
	/// </summary>
	void Musica(Toggle change){
		if(music.isOn){
			EncryptedPlayerPrefs.SetInt ("Music", 0);
			SoundManager.instance.musicSource.Play ();
		}
		if (!music.isOn) {
			EncryptedPlayerPrefs.SetInt ("Music", 1);
			SoundManager.instance.musicSource.Stop ();
		}
	}
	void informa(Toggle change){
		if(infobox.isOn){
			EncryptedPlayerPrefs.SetInt ("infover", 0);
			infoManager.info_on = true;
		}
		if (!infobox.isOn) {
			EncryptedPlayerPrefs.SetInt ("infover", 1);
			infoManager.info_on = false;
		}
	}
	void Effecto(Toggle change){
		if(effx.isOn){
			EncryptedPlayerPrefs.SetInt ("Eff", 0);
			SoundManager.instance.efxSource.Play ();
		}
		if (!effx.isOn) {
			EncryptedPlayerPrefs.SetInt ("Eff", 1);
			SoundManager.instance.efxSource.Stop ();
		}
	}

	/// <summary>
	/// Runs every frame from Update, so the pref is rewritten and a new language object is created
	/// each frame, not only when the dropdown changes.
	/// </summary>
	void Languager(){
		if(_language.value == 0){
			EncryptedPlayerPrefs.SetInt ("Dilimiz", 1);
			Lang.currentLang = new LangEN ();
		}

		if(_language.value == 1){
			EncryptedPlayerPrefs.SetInt ("Dilimiz", 2);
			Lang.currentLang = new LangRU ();
		}

		if(_language.value == 2){
			EncryptedPlayerPrefs.SetInt ("Dilimiz", 3);
			Lang.currentLang = new LangTR ();
		}

		if(_language.value == 3){
			EncryptedPlayerPrefs.SetInt ("Dilimiz", 4);
			Lang.currentLang = new LangSP ();
		}
	}

	public void ReSahne(){
		Application.LoadLevel ("Sahne");
	}

	public void RateUs(){
		Application.OpenURL ("market://details?id=com.Obreno.Freelancer.Simulator.inc.Game.Dev.Money.Clicker");
	}

	// Update is called once per frame
	void Update () {
		Languager ();
	}
}
