/*
 * Reads a long from the "sss" string pref once. Every frame it shows at most the first four
 * characters of its formatted form plus " B", and the parsed pref value on a second label. Then it
 * writes the value back to the pref.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class Numbertester : MonoBehaviour {
	private Text _text;
	public Text _converted;
	private long _paya;
	private string _st;

	void Start(){
		_text = GetComponent<Text> ();
		_paya = Convert.ToInt64 (PlayerPrefs.GetString ("sss", "0"));
	}

	void Update(){
		_st = _paya.ToString ().formatStringWithDot ();
		// Math.Min keeps short values valid. For example, "12" shows as "12 B" rather than
		// throwing.
		_text.text = _st.Substring (0, Math.Min (4, _st.Length)) + " B"; 
		_converted.text = Convert.ToInt64 (PlayerPrefs.GetString ("sss", "0")).ToString ();

		PlayerPrefs.SetString ("sss", _paya.ToString ());
	}

}
