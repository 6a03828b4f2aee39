using UnityEngine;

/// <summary>
/// Step of the top-bar guide (GuidesTop shows 8 to 12) and whether the guide was finished.
/// </summary>
public class GuideCreator : MonoBehaviour {
    public static int GuideNum;
    public static int GuideBitti;
}
