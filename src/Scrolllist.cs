/*
 * Rebuilds the highscore display: getScrollEntrys removes every line under _content, then adds one
 * Text line for each non-empty entry of HSController.Instance.onlineHighscore. Awake fills the
 * static Instance that callers use.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The highscore list: one line an entry of HSController.Instance.onlineHighscore, with rank, name
/// and score text. Entries come as "name|scorestring|imgnum".
/// </summary>
public class Scrolllist : MonoBehaviour {
    static Scrolllist instance;
    public bool loading;
    public Transform _content;

    public static Scrolllist Instance {
        get { return instance; }
    }

    void Awake () {
        instance = this;
    }

    public void getScrollEntrys () {
        foreach (Transform line in _content)
            Destroy(line.gameObject);
        string[] entries = HSController.Instance.onlineHighscore;
        if (entries == null)
            return;
        int rank = 0;
        foreach (string entry in entries)
        {
            // Empty entries take no rank, so the ranks stay consecutive.
            if (entry.Length == 0)
                continue;
            string[] parts = entry.Split('|');
            rank++;
            GameObject line = new GameObject("Line" + rank, typeof(RectTransform), typeof(Text));
            line.transform.SetParent(_content);
            // For example, "Ann|1.234 Million|3" at rank 1 shows "1. Ann  1.234 Million"; imgnum
            // is not shown.
            line.GetComponent<Text>().text = rank + ". " + parts[0] + "  " + (parts.Length > 1 ? parts[1] : "");
        }
    }
}
