using UnityEngine;

/// <summary>
/// Mail counts of the inbox.
/// </summary>
public class Emailinbox : MonoBehaviour {
    public static int isSayisi;
    public static int SpamSayisi;
    public static int HackSayisi;
    public static int inbox;
}
