/*
 * At scene start, shows exactly one of three theme objects, chosen by the saved "GameTheme" value:
 * 0 basic, 1 Halloween, 2 Christmas.
 */
using UnityEngine;


public class ThemeCheck : MonoBehaviour
{
    public GameObject BasicTheme;
    public GameObject HallowenTheme;
    public GameObject ChristmasTheme;
    void Start()
    {
        // The three tests do not cover every value; for any other number none of them matches, and
        // all three objects keep their scene state.
        if (EncryptedPlayerPrefs.GetInt("GameTheme") == 0)
        {
            BasicTheme.SetActive(true);
            HallowenTheme.SetActive(false);
            ChristmasTheme.SetActive(false);
        }
        if (EncryptedPlayerPrefs.GetInt("GameTheme") == 1)
        {
            BasicTheme.SetActive(false);
            HallowenTheme.SetActive(true);
            ChristmasTheme.SetActive(false);
        }
        if (EncryptedPlayerPrefs.GetInt("GameTheme") == 2)
        {
            BasicTheme.SetActive(false);
            HallowenTheme.SetActive(false);
            ChristmasTheme.SetActive(true);
        }
    }
    void Update()
    {
    }
}
