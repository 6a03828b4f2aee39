/*
 * Runs a nine-step tutorial. On start it fills nine labels from localized strings and sets the
 * shared step counter to 1, or hides itself if the guide was already finished or the player is
 * level 50 or higher. NextButton moves the counter forward, and Update turns on the panel that
 * matches the counter on every frame. Update never turns earlier panels off. Finnish hides the
 * last panel and the guide, and records completion so Start hides the guide on later runs.
 */
using UnityEngine.UI;
using UnityEngine;

public class GuidesScript : MonoBehaviour
{
    public Text GuideHealth;
    public Text GuideMentalHealth;
    public Text Fan;
    public Text Map;
    public Text Mail;
    public Text Game;
    public Text Hire;
    public Text Btc;
    public Text Education;
    /// <summary>
    /// Static step index shared by every instance. Values 1 to 9 pick Guide1 to Guide9, and any
    /// other value turns on nothing.
    /// </summary>
    public static int bulunannokta;
    public AudioClip _click;
    public GameObject Guide1;
    public GameObject Guide2;
    public GameObject Guide3;
    public GameObject Guide4;
    public GameObject Guide5;
    public GameObject Guide6;
    public GameObject Guide7;
    public GameObject Guide8;
    public GameObject Guide9;

    // Use this for initialization
    void Start()
    {
        // GuideTaken4 stays 0 until Finnish writes 1, so the guide appears only on saves that
        // never finished it and are below level 50.
        if (EncryptedPlayerPrefs.GetInt("GuideTaken4") == 0 && GameManager._Level < 50)
        {
            GuideHealth.text = Lang.Get.Guide7;
            GuideMentalHealth.text = Lang.Get.Guide6;
            Fan.text = Lang.Get.Guide9;
            Map.text = Lang.Get.Guide4;
            Mail.text = Lang.Get.Guide8;
            Game.text = Lang.Get.Guide5;
            Hire.text = Lang.Get.Guide3;
            Btc.text = Lang.Get.Guide2;
            Education.text = Lang.Get.Guide1;
            bulunannokta = 1;
        }
        else
        {
            // Turning the object off also stops Update, so no panel is shown for finished guides
            // or high-level players.
            gameObject.SetActive(false);
        }
    }
    //---------------------------------------------------------------------------------------
    public void NextButton()
    {
        // After step 9, one more press makes the counter 10. No case matches 10, so no further
        // panel opens and only Finnish closes the guide.
        bulunannokta++;
        SoundManager.instance.RandomizeSfx(_click);
    }
    //---------------------------------------------------------------------------------------
    public void Finnish()
    {
        Guide9.SetActive(false);
        gameObject.SetActive(false);
        // Saving the flag here is what makes the check in Start hide the guide next time.
        EncryptedPlayerPrefs.SetInt("GuideTaken4", 1);
        SoundManager.instance.RandomizeSfx(_click);
    }
    //---------------------------------------------------------------------------------------
    void Update()
    {
        // Runs every frame, but calling SetActive(true) on a panel that is already active changes
        // nothing.
        switch (bulunannokta)
        {
            case 1:
                Guide1.SetActive(true);
                break;
            case 2:
                Guide2.SetActive(true);
                break;
            case 3:
                Guide3.SetActive(true);
                break;
            case 4:
                Guide4.SetActive(true);
                break;
            case 5:
                Guide5.SetActive(true);
                break;
            case 6:
                Guide6.SetActive(true);
                break;
            case 7:
                Guide7.SetActive(true);
                break;
            case 8:
                Guide8.SetActive(true);
                break;
            case 9:
                Guide9.SetActive(true);
                break;


        }
    }
    //---------------------------------------------------------------------------------------
}
