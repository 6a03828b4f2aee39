/*
 * Copies save values from plain PlayerPrefs into EncryptedPlayerPrefs and into GameManager's
 * statics. This runs once, only when the plain-prefs flag OyunailkGiris is 1, the stored Level is
 * under 1000, and GuncellemeProblemi is still 0. Afterwards it marks the save as named, seeded and
 * fed, shows a notice panel and hides the name entry. ButtonOkay closes the notice. Otherwise the
 * notice stays hidden.
 */
using UnityEngine;
using UnityEngine.UI;


public class GuncellemeProblemiSil : MonoBehaviour {
    public GameObject _guncellemeui;
    public GameObject _isimyeri;

	// Use this for initialization
	void Start () {
        if (PlayerPrefs.GetInt("OyunailkGiris") == 1 && PlayerPrefs.GetInt("Level") < 1000 && PlayerPrefs.GetInt("GuncellemeProblemi") == 0)
        {
            EncryptedPlayerPrefs.SetInt("PlayerFan", PlayerPrefs.GetInt("PlayerFan"));
            GameManager._Level = PlayerPrefs.GetInt("Level");
            GameManager.OyunailkGirismi = false;
            EncryptedPlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level"));
            // Money is carried over doubled. A plain PARA of 500 becomes 1000.
            EncryptedPlayerPrefs.SetInt("PARA", PlayerPrefs.GetInt("PARA")*2);
            EncryptedPlayerPrefs.SetInt("CRYSTAL", PlayerPrefs.GetInt("CRYSTAL"));
            EncryptedPlayerPrefs.SetInt("KacinciGun", PlayerPrefs.GetInt("KacinciGun"));
            EncryptedPlayerPrefs.SetInt("isimyazildimi", 1);
            EncryptedPlayerPrefs.SetInt("OyunailkGirismi", 1);
            GameManager._Crystal = EncryptedPlayerPrefs.GetInt("CRYSTAL");
            GameManager._Para = EncryptedPlayerPrefs.GetInt("PARA");
            // The string copy under YeniPara is what GameManagerScript2 in LoadingScriptStart
            // parses as the money value.
            EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
            GameManager.Fan = EncryptedPlayerPrefs.GetInt("PlayerFan");
            GameManager._Level = EncryptedPlayerPrefs.GetInt("Level");
            EncryptedPlayerPrefs.SetString("PlayerName", PlayerPrefs.GetString("PlayerName"));
            EncryptedPlayerPrefs.SetInt("PlayerUniqueid", PlayerPrefs.GetInt("PlayerUniqueid"));
            EncryptedPlayerPrefs.SetInt("Feedlendi", 1);
            // Setting this flag and clearing OyunailkGiris keeps the condition above from matching
            // on later starts.
            PlayerPrefs.SetInt("GuncellemeProblemi", 1);
            PlayerPrefs.SetInt("OyunailkGiris", 0);
            _guncellemeui.SetActive(true);
            _isimyeri.SetActive(false);

        }
        else
        {
            _guncellemeui.SetActive(false);
        }
	}

    public void ButtonOkay() {
        _guncellemeui.SetActive(false);
    }
}
