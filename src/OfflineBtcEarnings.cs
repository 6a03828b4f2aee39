/*
 * Computes the bitcoin earned while the game was closed, once per session, from server time and
 * the mining machines owned. Awake loads the machine counts, schedules Checkinvests and starts the
 * time request. The reply schedules Cashle, which turns the minutes since the saved timestamp into
 * a reward and shows the collect area if it is at least 1. Collectit adds the reward to crystals.
 * With no connection, no reward is computed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class OfflineBtcEarnings : MonoBehaviour {
	public static int OfflineEarningsBtc;
	private DateTime startTime;
	private TimeSpan currentTime;
	public GameObject _collectarea;
	public Text _parasi;
	private string _phptime;
	private DateTime _phptimeConverted;
	public static bool acildi;
	public static bool collectedCash;
	private int hesaplama;
	private int hesapyap;
	private int topla;

	void Awake(){
		// acildi is static, so it survives scene reloads and the whole block runs only once per
		// app session.
		if(acildi == false){
			if (Application.internetReachability == NetworkReachability.NotReachable) {
				if(investSystem.invest1bool == true || investSystem.invest2bool == true || investSystem.invest3bool == true || investSystem.invest4bool == true || investSystem.invest5bool == true || investSystem.invest6bool == true || investSystem.invest7bool == true || investSystem.invest8bool == true || investSystem.invest9bool == true || investSystem.invest10bool == true){
					EncryptedPlayerPrefs.SetInt ("ZamaniAtlat", 1);
				}
				else{
					EncryptedPlayerPrefs.SetInt ("ZamaniAtlat", 0);
				}

				_collectarea.SetActive (false);
				acildi = true;
			}
			else{
				StartCoroutine (GetData ());
				Invoke ("Checkinvests", 0.2f);
				EncryptedPlayerPrefs.SetInt ("ZamaniAtlat", 0);
				acildi = true;
			}

			// These run after the branch but before the 0.2 s Invoke, so Checkinvests sees the
			// saved counts.
			MiningManager.aktifmakine = EncryptedPlayerPrefs.GetInt ("MiningMachine");
			MiningManager.upgliler = EncryptedPlayerPrefs.GetInt ("MakineXi");
		}
	}

	IEnumerator GetData(){
		WWW www = new WWW ("http://www.time-server.example/time.php");
		yield return www;
		_phptime = www.text;
		_phptimeConverted = Convert.ToDateTime(_phptime);
		// Counted only once the server's time is in, and after Checkinvests.
		Invoke ("Cashle", 0.4f);
	}

	/// <summary>
	/// The gap is computed as saved time minus server time, so a past save gives negative minutes.
	/// Both branches then use the absolute value. For example, 300 minutes with OfflineEarningsBtc
	/// 110 gives 300/3 = 100, then 110/22 = 5, for a reward of 500. A gap under one minute leaves
	/// hesaplama at its previous value. All divisions are integer.
	/// </summary>
	void Cashle(){
		if(collectedCash == false){
		EncryptedPlayerPrefs.SetInt ("CollectEdildi", 0);
		startTime = Convert.ToDateTime(EncryptedPlayerPrefs.GetString ("timesaved"));
		currentTime = startTime - _phptimeConverted;
			if((int)currentTime.TotalMinutes < 0){
				hesaplama = ((int)currentTime.TotalMinutes/3) * -1 * (OfflineEarningsBtc/22);
			}
			if((int)currentTime.TotalMinutes > 0){
				hesaplama = ((int)currentTime.TotalMinutes/3) *(OfflineEarningsBtc/22);
			}
		_parasi.text = hesaplama.ToString().formatStringWithDot() + "btc";
			if(hesaplama >= 1){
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

	public void Collectit(){
		collectedCash = true;
		GameManager._Crystal = GameManager._Crystal + hesaplama;
		EncryptedPlayerPrefs.SetInt ("CRYSTAL", GameManager._Crystal);
		EncryptedPlayerPrefs.SetInt ("ZamaniAtlat", 0);
		_collectarea.SetActive (false);
	}

	/// <summary>
	/// Each machine is worth 50, raised by upgliler percent. For example, 2 machines with upgliler
	/// 10 give 100 + 10 = 110.
	/// </summary>
	private void Checkinvests(){
		hesapyap = 50*(MiningManager.aktifmakine);
		topla = hesapyap + ((hesapyap*MiningManager.upgliler)/100);
		OfflineEarningsBtc = topla;
	}
}
