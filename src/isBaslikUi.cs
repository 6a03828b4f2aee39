/*
 * Shows the saved last job title ("SonBaslik"). Once GameManager.EmailAlindimi is set, it also
 * shows that job's saved pay, checked 0.2 seconds after Start or after a re-enable.
 */
using UnityEngine;
using UnityEngine.UI;

public class isBaslikUi : MonoBehaviour {
	Text baslik;
	public Text _Fiyat;
	int fiyatayarla;
	void Start () {
		baslik = GetComponent<Text> ();
		baslik.text=EncryptedPlayerPrefs.GetString("SonBaslik");
		_Fiyat.text = string.Empty;
		Invoke ("Checker", 0.2f);
	}
	void Checker(){
		if (GameManager.EmailAlindimi) {
			fiyatayarla=EncryptedPlayerPrefs.GetInt("SonisParasi");
			_Fiyat.text="$"+ExtensionMethod.formatStringWithDot(fiyatayarla.ToString());
			// Copies the shown pay to "KazanilanMailParasi" each time Checker finds the flag set.
			EncryptedPlayerPrefs.SetInt ("KazanilanMailParasi", fiyatayarla);
		} else {
			_Fiyat.text = string.Empty;
		}
	}
	/// <summary>
	/// OnEnable can run before Start, so it fetches baslik itself.
	/// </summary>
	void OnEnable () {
		// Re-enabling refreshes the text only when isAlindimi is true; otherwise the previous text
		// stays.
		if (GameManager.isAlindimi==true) {
			baslik = GetComponent<Text> ();
			baslik.text = EncryptedPlayerPrefs.GetString ("SonBaslik");
			Invoke ("Checker", 0.2f);
		}
	}
	
	void Update () {
	
	}
}
