/*
 * Animates one shop tab. A click plays its "start" state, and on each frame the tab plays "out"
 * whenever its 1-based sibling position differs from the parent MarketSelections page.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopTopMenuitem : MonoBehaviour {
	Animator _anim;
	Button _button;
	MarketSelections _market;
	int sirasi;
	// Use this for initialization
	void Start () {
		_market = transform.parent.GetComponent<MarketSelections> ();
		sirasi = transform.GetSiblingIndex () + 1;
		_button = GetComponent<Button> ();
		_anim = GetComponent<Animator> ();
		_button.onClick.AddListener (OnClick);
		// Only the first tab starts highlighted.
		if (sirasi == 1) {
			_anim.SetBool ("start", true);
		}
	}
	void OnClick(){
		_anim.SetBool ("out", false);
		_anim.SetBool ("start", true);
	}
	// Update is called once per frame
	void Update () {
		if (sirasi != _market.sayfa) {
			_anim.SetBool ("start", false);
			_anim.SetBool ("out", true);
		}
	}
}
