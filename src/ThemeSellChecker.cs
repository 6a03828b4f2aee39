/*
 * Shows the halloweentheme object at start only when the saved "Char3SatinAlindi" flag equals
 * exactly 1, and hides it for any other value.
 */
using UnityEngine;


public class ThemeSellChecker : MonoBehaviour
{
    public GameObject halloweentheme;
    void Start()
    {
        if (EncryptedPlayerPrefs.GetInt("Char3SatinAlindi") == 1)
        {
            halloweentheme.SetActive(true);
        }
        else
        {

            halloweentheme.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
