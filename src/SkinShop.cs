/*
 * Buys or selects character skins with crystals. Ownership is saved as "Char{n}SatinAlindi" and
 * the chosen skin as "AktifChar". Each successful purchase or selection spawns a confirmation
 * prefab under this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkinShop : MonoBehaviour {
	public int SkinCharNum;
	public int fiyat;
	public Text _fiyat;
	GameObject _purchasedinfo;
	/// <summary>
	/// A skin is bought, refused for too few crystals, or, when owned, reselected: one of the three.
	/// </summary>
	public void Char1Buy(){
		// A crystal balance equal to the price is enough here. The price is then deducted and the
		// new balance saved.
		if (GameManager._Crystal >= fiyat && EncryptedPlayerPrefs.GetInt ("Char" + SkinCharNum.ToString () + "SatinAlindi") == 0) {
			EncryptedPlayerPrefs.SetInt ("Char" + SkinCharNum.ToString () + "SatinAlindi", 1);
			EncryptedPlayerPrefs.SetInt ("AktifChar", SkinCharNum);
			_fiyat.text = "PURCHASED";
			GameManager._Crystal -= fiyat;
			EncryptedPlayerPrefs.SetInt ("CRYSTAL", GameManager._Crystal);
			satinaldiminfo ();
		}else if(GameManager._Crystal < fiyat && EncryptedPlayerPrefs.GetInt ("Char" + SkinCharNum.ToString () + "SatinAlindi") == 0){
			infoManager.information (7);
		}
		else if (EncryptedPlayerPrefs.GetInt ("Char" + SkinCharNum.ToString () + "SatinAlindi") == 1) {
			EncryptedPlayerPrefs.SetInt ("AktifChar", SkinCharNum);
			_fiyat.text = "PURCHASED";
			satinaldiminfo ();
		}
	}
	public void CharBasic(){
		
		// Skin 0 is selected with no price or ownership check.
		EncryptedPlayerPrefs.SetInt ("AktifChar", 0);
		satinaldiminfo ();
	}
	void satinaldiminfo(){
		// The prefab is loaded from Resources and instantiated anew on every call, parented here.
		// The anchoredPosition set last fixes its final spot 90 units up.
		_purchasedinfo = Resources.Load ("Shop/SelectedShop", typeof(GameObject))as GameObject;
		GameObject clone = Instantiate (_purchasedinfo, new Vector3 (0, 0, 0), Quaternion.identity);
		clone.transform.SetParent (transform.gameObject.transform);
		clone.transform.position = new Vector3 (0, 90, 0);
		clone.transform.localScale = new Vector2(1,1);
		clone.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (0, 90, 0);
	}
	// Use this for initialization
	void Start () {
		if (EncryptedPlayerPrefs.GetInt ("Char" + SkinCharNum.ToString () + "SatinAlindi") == 1) {
			_fiyat.text = "PURCHASED";
		} else if (transform.GetSiblingIndex () != 0) {
			_fiyat.text = fiyat.ToString () + " BTC";
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
