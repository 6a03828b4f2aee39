/*
 * Shows the stored ZmnTommy value as a label: stored 0 to 3 become "1x" to "4x". Any other value
 * leaves the text as set in the scene.
 */
using UnityEngine.UI;
using UnityEngine;

public class GunXText : MonoBehaviour
{
    Text gunx;
	// Use this for initialization
	void Start ()
	{
        gunx = GetComponent<Text>();
	    if (EncryptedPlayerPrefs.GetInt("ZmnTommy") == 0)
        {
            gunx.text = "1x";
        }
        if (EncryptedPlayerPrefs.GetInt("ZmnTommy") == 1)
        {
            gunx.text = "2x";
        }
        if (EncryptedPlayerPrefs.GetInt("ZmnTommy") == 2)
        {
            gunx.text = "3x";
        }
        if (EncryptedPlayerPrefs.GetInt("ZmnTommy") == 3)
        {
            gunx.text = "4x";
        }

    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
