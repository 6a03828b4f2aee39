/*
 * Shows the music-box button only when the "GameTheme" pref is 0, and shows a guide hint until the
 * box has been opened once. The button stops taking clicks while GameManager.isAlindimi is true.
 */
using UnityEngine;
using UnityEngine.UI;

public class MuzikKutusuScript : MonoBehaviour {
	public Image _muzikkutusu;
	public GameObject _guidemusic;
	public GameObject _musicboxUi;

	// Use this for initialization
	void Start () {
	
		if(EncryptedPlayerPrefs.GetInt("GameTheme") == 0){
			gameObject.SetActive(true);
		}
		else{
			gameObject.SetActive(false);
		}

		if(EncryptedPlayerPrefs.GetInt("MusicGuideBox") == 0){
			_guidemusic.SetActive (true);
		}
		else{
			_guidemusic.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// The raycast target is written only when it disagrees with the flag, so a steady state
		// costs no writes.
		if (GameManager.isAlindimi && _muzikkutusu.raycastTarget == true) {
			_muzikkutusu.raycastTarget = false;
		}
		if (!GameManager.isAlindimi && _muzikkutusu.raycastTarget == false) {
			_muzikkutusu.raycastTarget = true;
		}
	}

	/// <summary>
	/// Setting "MusicGuideBox" to 1 keeps the hint hidden on every later Start.
	/// </summary>
	public void OpenMusicBox(){
		EncryptedPlayerPrefs.SetInt ("MusicGuideBox", 1);
		_musicboxUi.SetActive (true);
		_guidemusic.SetActive (false);
	}
}
