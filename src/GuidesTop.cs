/*
 * Turns on one child panel for each step of GuideCreator.GuideNum from 8 to 12, using localized
 * text set at start.
 */
using UnityEngine.UI;
using UnityEngine;

public class GuidesTop : MonoBehaviour {
    private int testnum;
    public Text normalguide8;
    public Text normalguide9;
    public Text normalguide10;
    public Text normalguide11;
    public Text normalguide12;
    public Text normalguide13;

	// Use this for initialization
	void Start () {
        normalguide8.text = Lang.Get.Guide8;
        normalguide9.text = Lang.Get.Guide9;
        normalguide10.text = Lang.Get.Guide10;
        normalguide11.text = Lang.Get.Guide11;
        normalguide12.text = Lang.Get.Guide12;
        normalguide13.text = Lang.Get.Guide13;
    }
	
	// Update is called once per frame
	void Update () {
        // For GuideNum 8 to 12 this turns on child GuideNum - 7, which is child 1 to 5. For
        // example, GuideNum 9 turns on child 2. testnum holds the last step handled, so each new
        // value is acted on once rather than every frame.
        if (GuideCreator.GuideNum > 7 && testnum != GuideCreator.GuideNum && GuideCreator.GuideNum < 13)
        {
            gameObject.transform.GetChild(GuideCreator.GuideNum - 7).gameObject.SetActive(true);

            testnum = GuideCreator.GuideNum;
        }
    }
}
