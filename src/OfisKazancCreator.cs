/*
 * Fills this object with office prefabs, one per 0.1 s tick, until the child count, minus one,
 * reaches GameManager.AcilanToplamOfis. Adding starts only after a 0.2 s delay in a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OfisKazancCreator : MonoBehaviour {
	public GameObject _OfisScripts;
	private int ofiskazancontent;
	private bool Haziriz;
	private float timer;

	void Start () {
		StartCoroutine (ContentFinder ());
	}

	IEnumerator ContentFinder(){
		yield return new WaitForSeconds (0.2f);
		Haziriz = true;
	}

	void Update () {
		timer += Time.deltaTime;

		if(timer > 0.1f){
			// One child is not counted. For example, 3 children with AcilanToplamOfis 4 gives 2 <
			// 4, so one more is added.
			ofiskazancontent = this.gameObject.transform.childCount -1;

			// Until the delay ends nothing is added, though the timer still resets.
			if(Haziriz == true){
				if(ofiskazancontent >= GameManager.AcilanToplamOfis){
					return;
				}

			HesaplaveKoy ();

			}

			timer = 0.0f;
		}
	}

	private void HesaplaveKoy(){
		_OfisScripts = Resources.Load<GameObject> ("ofis/OfisOpened");
		GameObject clone = Instantiate (_OfisScripts, new Vector3 (0, 0, 0), Quaternion.identity);


		clone.transform.SetParent (this.gameObject.transform);
	}
}
