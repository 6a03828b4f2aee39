/*
 * Handles the first-run naming screen. It restores the saved language, enables the confirm button
 * only for names of three or more characters, and on confirm stores the name, marks naming as done
 * and loads the main scene. The language mapping matches the one the settings menu uses.
 */
using UnityEngine;
using UnityEngine.UI;

public class NameSettingS : MonoBehaviour {
	private string name;
	public InputField _field;
	public Button _setname;
	public Dropdown _language;

	void Start(){
		// Codes 1 to 4 select dropdown indices 0 to 3. Any other value leaves the dropdown and the
		// current language unchanged.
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
	}

	void Update(){
		// The null check comes first, so Length is never read on a null text.
		if(_field.text == null || _field.text.Length < 3){
			_setname.interactable = false;
		}
		else{
			_setname.interactable = true;
		}
	}

	public void Languager(){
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

	/// <summary>
	/// Stores the name and "isimyazildimi" = 1, hides the parent panel and sets
	/// GameManager.isim_Girilmismi before requesting the "Sahne" scene. Then it saves the
	/// dropdown's language.
	/// </summary>
	public void SetName(){
		name = _field.text;

		EncryptedPlayerPrefs.SetString ("PlayerName",name);
		gameObject.transform.parent.gameObject.SetActive (false);
		EncryptedPlayerPrefs.SetInt ("isimyazildimi", 1);
		GameManager.isim_Girilmismi = 1;
		Application.LoadLevel ("Sahne");

		Languager (); 
	}
}
