using UnityEngine;

/// <summary>
/// The skin the player has chosen.
/// </summary>
public class CharacterChooser : MonoBehaviour {
    public static int choosen;
}
