/*
 * Fills scene labels once in Start with localised strings from Lang.Get. Only nine of the fifteen
 * Text fields are set here, and the rest keep their scene text.
 */
using UnityEngine;
using UnityEngine.UI;

public class SahneLvlCeviriler : MonoBehaviour {

	public Text days;
	public Text levels;
	public Text fans;
	public Text complete;
	public Text languages;
	public Text music;
	public Text soundeffects;
	public Text showinfobox;
	public Text resetgame;
	public Text bestfreelancers;
	/// <summary>
	/// This field hides the inherited name property, so name.text in Start refers to this Text.
	/// </summary>
	public Text name;
	public Text coursestrainings;
	public Text hirefreelancers;
	public Text dailycost;
	public Text hired;

	// Use this for initialization
	void Start () {
		// Because this runs only in Start, a later language change does not update these labels.
		complete.text = Lang.Get.ComptleteText;
		languages.text = Lang.Get.LanguageText;
		music.text = Lang.Get.MusicText;
		soundeffects.text = Lang.Get.SoundEffectsText;
		showinfobox.text = Lang.Get.ShowinfoBoxText;
		resetgame.text = Lang.Get.ResetGameText;
		bestfreelancers.text = Lang.Get.BestFreelancers;
		name.text = Lang.Get.NameText;
		coursestrainings.text = Lang.Get.CoursesAndTrainingsText;
	}

	void Update () {
	
	}

}
