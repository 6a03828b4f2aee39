using UnityEngine;

/// <summary>
/// Shows this guide step only while bulunannokta equals its 1-based sibling position, so the
/// hierarchy order fixes which step it is.
/// </summary>
public class SelfGuide1_9 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (GuidesScript.bulunannokta == transform.GetSiblingIndex () + 1) {
			gameObject.SetActive (true);
		} else {
			gameObject.SetActive(false);
		}
	}
}
