using UnityEngine;

/// <summary>
/// The skin the player has chosen: taken from the save ("AktifChar", which SkinShop writes) as the main
/// scene wakes, before HSController posts it.
/// </summary>
public class CharacterChooser : MonoBehaviour {
    public static int choosen;

    void Awake () {
        choosen = EncryptedPlayerPrefs.GetInt("AktifChar");
    }
}
