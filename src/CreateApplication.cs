using UnityEngine;

/// <summary>
/// The app being built; the platform, category and icon toggles write their choice here.
/// </summary>
public class CreateApplication : MonoBehaviour {
    public string appicon;
    public string appcategory;
    public string appplatform;
    public int CategoryMaliyet;
    public int PlatformMaliyet;
    public AudioClip _choose;
}
