using UnityEngine;

/// <summary>
/// True while a full-screen panel covers the room, so the background particles stop.
/// </summary>
public class BackgroundAktif : MonoBehaviour {
    public static bool Aktif;
}
