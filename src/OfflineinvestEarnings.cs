/*
 * Pays out money and advances the day counter for the time since the saved "timesaved" UTC stamp,
 * once per session. Cashle is a staged coroutine: it loads the stamp, snapshots the static earning
 * rates, builds the collect panel from a Resources prefab, computes the capped elapsed time, finds
 * the label and button by child index, and shows the panel if the total is at least 1. Collectit
 * adds the total to GameManager._Para, saves it and resets the stamp.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class OfflineinvestEarnings : MonoBehaviour {
	public static double OfflineEarnings;
	public static double OfflineFreelancers;
	private DateTime startTime;
	private DateTime offlinestarttime;
	private TimeSpan currentTime;
	private TimeSpan offlinecurrenttime;
	public GameObject _collectarea;
	public Text _parasi;
	private string _phptime;
	private DateTime _phptimeConverted;
	private int TimeSeconds;
	private int gecengun;
	/// <summary>
	/// These static totals are read by Checkinvests one second after Awake, so they must be filled
	/// by then.
	/// </summary>
	public static double TotalFreelancerEarnings;
	public static double TotalYatirimEarnings;
	public static double TotalGameEarnings;
	public static bool acildi;
	public static bool collectedCash2;
	private double hesaplama;
	private double hesaplama2;
	private double ToplamKazanc;
	private Button _Collectbtn;
	private GameObject _cash;
	private GameObject _effect;
	public GameObject _gamemanager;

	void Awake(){
		if(acildi == false){
				StartCoroutine (Cashle());
				acildi = true;
		}
	}

	void Craft(){
		// Cashle's GetChild paths for the label and button depend on this prefab's child layout.
		_cash = Resources.Load<GameObject> ("Offline/CollectCash");
		GameObject clone = Instantiate (_cash, new Vector3 (0, 0, 0), Quaternion.identity);

		clone.transform.SetParent (_collectarea.transform);
		clone.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, 0);
		clone.transform.localScale = new Vector2 (1, 1); 
	}

	IEnumerator Cashle(){
		if(collectedCash2 == false){
				startTime = Convert.ToDateTime(EncryptedPlayerPrefs.GetString ("timesaved"));

				yield return new WaitForSeconds (1.0f);

				Checkinvests ();

				yield return new WaitForSeconds (0.2f);

				Craft ();

				currentTime = DateTime.UtcNow - startTime;
			// Elapsed time is capped at 21600 seconds (six hours).
			if (currentTime.TotalSeconds > 21600) {
				TimeSeconds = 21600;
			} else {
				TimeSeconds = (int)currentTime.TotalSeconds;
			}
				Debug.Log (TimeSeconds);
				yield return new WaitForSeconds (0.2f);
			// At 60 seconds or less nothing is computed and the stamp is kept. ToplamKazanc stays
			// 0, so the panel hides.
			if(TimeSeconds > 60){
			// Integer division counts only whole periods. Freelancers pay per full 600 s, so 3600
			// s gives 6 × OfflineFreelancers. Investments pay per whole GunveSaat.maxSaat seconds,
			// which also sets the number of days added.
			hesaplama = (TimeSeconds/(int)GunveSaat.maxSaat) * OfflineEarnings;
				hesaplama2 = (TimeSeconds/600) * OfflineFreelancers;

			yield return new WaitForSeconds (0.1f);

			ToplamKazanc = hesaplama+hesaplama2;
			gecengun = TimeSeconds/(int)GunveSaat.maxSaat; 
			GunveSaat.DailyGun = GunveSaat.DailyGun+gecengun; 
			EncryptedPlayerPrefs.SetInt ("KacinciGun", GunveSaat.DailyGun);
			EncryptedPlayerPrefs.SetString ("timesaved", DateTime.UtcNow.ToString());
			}
				_parasi = _collectarea.transform.GetChild (0).transform.GetChild (1).transform.GetChild (1).transform.GetChild (0).GetComponent<Text> ();

				_Collectbtn = _collectarea.transform.GetChild (0).transform.GetChild (1).transform.GetChild (2).GetComponent<Button> ();

				yield return new WaitForSeconds (0.2f);

				// Only attached here, so a click before this point does nothing.
				_Collectbtn.onClick.AddListener (() => 	
					Collectit()			
				);

				_parasi.text = "$" + ShortScaleString.parseDouble(ToplamKazanc,3,1000000);
			if(ToplamKazanc >= 1){
					_collectarea.SetActive (true);
			}
			else{
					_collectarea.SetActive (false);
			}
		}
		else{
			Destroy(gameObject);
		}
	}

	private void CreateJobEarned(){
		_effect = Resources.Load<GameObject> ("Effect/OfflineEarning");
		GameObject clone = Instantiate (_effect, new Vector3 (0, 0, 0), Quaternion.identity);

		clone.transform.SetParent (_gamemanager.transform);
		clone.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
		clone.transform.position = new Vector3 (0.0f, -0.61f, 0f);
	}

	/// <summary>
	/// Resetting the stamp here, as well as in Cashle, starts the next offline period from the
	/// moment of collection.
	/// </summary>
	public void Collectit(){
		collectedCash2 = true;
		GameManager._Para = GameManager._Para + ToplamKazanc;
		EncryptedPlayerPrefs.SetString("YeniPara",GameManager._Para.ToString());
		EncryptedPlayerPrefs.SetString ("timesaved", DateTime.UtcNow.ToString());
		_collectarea.SetActive (false);
		CreateJobEarned ();
	}
	private void Checkinvests(){
		OfflineEarnings = TotalYatirimEarnings + TotalGameEarnings;
		OfflineFreelancers = TotalFreelancerEarnings;

	}
}
