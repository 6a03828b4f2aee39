using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows numbered notifications (Lang.Get.Bildirim1 to Bildirim22) in the scene's info box for two
/// seconds, while the info box setting is on. 23 is the valley buildings' pay, whose sum is
/// started again once shown.
/// </summary>
public class infoManager : MonoBehaviour {
    public static bool info_on;
    static infoManager instance;
    public GameObject _infobox;
    public Text _infotext;
    float kapanma;

    void Awake () {
        instance = this;
        info_on = EncryptedPlayerPrefs.GetInt("infover") == 0;
        _infobox.SetActive(false);
    }

    public static void information (int n) {
        if (!info_on || instance == null)
            return;
        if (n == 23)
        {
            instance._infotext.text = Lang.Get.Bildirim1 + " $" + ExtensionMethod.formatStringWithDot(investSystem.parainfo.ToString());
            investSystem.parainfo = 0;
        }
        else
            instance._infotext.text = (string)typeof(Lang).GetProperty("Bildirim" + n).GetValue(Lang.Get);
        instance._infobox.SetActive(true);
        instance.kapanma = 2f;
    }

    void Update () {
        if (kapanma > 0)
        {
            kapanma -= Time.deltaTime;
            if (kapanma <= 0)
                _infobox.SetActive(false);
        }
    }
}
