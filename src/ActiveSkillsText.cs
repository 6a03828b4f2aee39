/*
 * Shows the player's seven stored skill values in seven UI Text fields, each read from
 * EncryptedPlayerPrefs under a key spelled like its field. The read runs in both Start and
 * OnEnable, so the numbers are refreshed every time the object is switched back on.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActiveSkillsText : MonoBehaviour {

	public Text GameDevSkill;
	public Text WebDesignSkill;
	public Text ModellingSkill;
	public Text HackSkill;
	public Text DesignSkill;
	public Text ManagementSkill;
	public Text MarketingSkill;

	void Start () {
		CekSkills();
	}

	/// <summary>
	/// Public, so other code can force a refresh; each Text field must be assigned in the Inspector
	/// before this runs.
	/// </summary>
	public void CekSkills(){
		GameDevSkill.text = EncryptedPlayerPrefs.GetInt("GameDevSkill").ToString();
		WebDesignSkill.text = EncryptedPlayerPrefs.GetInt("WebDesignSkill").ToString();
		ModellingSkill.text = EncryptedPlayerPrefs.GetInt("ModellingSkill").ToString();
		HackSkill.text = EncryptedPlayerPrefs.GetInt("HackSkill").ToString();
		DesignSkill.text = EncryptedPlayerPrefs.GetInt("DesignSkill").ToString();
		ManagementSkill.text = EncryptedPlayerPrefs.GetInt("ManagementSkill").ToString();
		MarketingSkill.text = EncryptedPlayerPrefs.GetInt("MarketingSkill").ToString();
	}

	void OnEnable () {
		CekSkills();
	}

	void Update () {
	
	}
}
