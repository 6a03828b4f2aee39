/*
 * Sets up one map pin by comparing its position among sibling pins with GameManager._MapPlace. The
 * pin one past the current place is clickable and animated, earlier pins show a star, and later
 * pins are locked. NewLocation loads the BaloonReset scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class PinsMap : MonoBehaviour {
	
	private int acikpin;
	public Button _btn;
	public GameObject star;
	public Image _rotasyon;
	private Animator _anim;

	// Use this for initialization
	void Start () {
		// With _MapPlace 3, the pin at index 4 is open, indices 0 to 3 get stars, and 5 and up
		// stay locked.
		acikpin = GameManager._MapPlace+1;
		_anim = gameObject.transform.GetChild(0).GetComponent<Animator>();

		// The pin at index 9 neither reads a third child nor gets the yellow tint.
		if (transform.GetSiblingIndex() != 9) {
			_rotasyon = gameObject.transform.GetChild(2).GetComponent<Image>();
			if (transform.GetSiblingIndex() == GameManager._MapPlace) {
				_rotasyon.color = Color.yellow;
			}
		}
		if (acikpin == transform.GetSiblingIndex())
		{
			_btn.interactable = true;
			_anim.enabled = true;
		}
		if (acikpin > transform.GetSiblingIndex())
		{
			_btn.interactable = false;
			star.SetActive(true);
		}
		if (acikpin < transform.GetSiblingIndex())
		{
			_btn.interactable = false;
			star.SetActive(false);
		}
	}
	
	public void NewLocation() {
		Application.LoadLevel("BaloonReset");
	}
	// Update is called once per frame
	void Update () {
	
	}
}
