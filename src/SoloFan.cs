/*
 * Each frame shows the fan count and the cash balance, and shortens any cash above one million
 * with an M, B or T suffix.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoloFan : MonoBehaviour {
	public Text _fan;
	public Text _para;
	string param;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		_fan.text = GameManager.Fan.ToString ();
		if (GameManager._Para <= 1e6) {
			_para.text = GameManager._Para.ToString ();
		}
		// The checks run in order and each later one overwrites the text, so the largest matching
		// suffix wins. The shown value is the first five or four characters of the formatted
		// number.
		if (GameManager._Para > 1e6) {
			param = ExtensionMethod.formatStringWithDot (GameManager._Para.ToString ());
			_para.text = param.Substring (0, 5) + " M";
		}
		if (GameManager._Para > 1e9) {
			param = ExtensionMethod.formatStringWithDot (GameManager._Para.ToString ());
			_para.text = param.Substring (0, 4) + " B";
		}
		if (GameManager._Para > 1e12) {
			param = ExtensionMethod.formatStringWithDot (GameManager._Para.ToString ());
			_para.text = param.Substring (0, 4) + " T";
		}
	}
}
