/*
 * Mirrors GameManager.isAlindimi into the Animator's Working bool, using check so SetBool is
 * called only when the flag changes rather than every frame.
 */
using UnityEngine;

public class RobotCalistir : MonoBehaviour {

	private Animator _anim;
	private bool check;

	// Update is called once per frame
	void Update () {
		_anim = gameObject.GetComponent<Animator>();

		if (GameManager.isAlindimi == true && check == false) {
			_anim.SetBool("Working", true);
			check = true;
		}
		if (GameManager.isAlindimi == false && check == true)  {
			check = false;
			_anim.SetBool("Working", false);
		}
	}
}
