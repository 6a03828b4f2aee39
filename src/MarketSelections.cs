/*
 * Turns four child buttons into tabs for a shop. Clicking a tab shows its page, hides the other
 * three, stores the page number 1 to 4 in sayfa and plays a click sound through SoundManager.
 * Start wires the buttons and opens page 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class MarketSelections : MonoBehaviour {

    private Button _menu1;
    private Button _menu2;
    private Button _menu3;
    private Button _menu4;
    public AudioClip _click;

    public GameObject ShopPage1;
    public GameObject ShopPage2;
    public GameObject ShopPage3;
    public GameObject ShopPage4;

    public int sayfa;

	// Use this for initialization
	void Start () {
        // sayfa starts at 1 to match the page that Start shows below.
        sayfa = 1;
        // Buttons are taken by child index, so this object needs at least four children in tab
        // order, each carrying a Button component.
        _menu1 = transform.GetChild(0).GetComponent<Button>();
        _menu2 = transform.GetChild(1).GetComponent<Button>();
        _menu3 = transform.GetChild(2).GetComponent<Button>();
        _menu4 = transform.GetChild(3).GetComponent<Button>();

        _menu1.onClick.AddListener(Menu1);
        _menu2.onClick.AddListener(Menu2);
        _menu3.onClick.AddListener(Menu3);
        _menu4.onClick.AddListener(Menu4);

        ShopPage1.SetActive(true);
        ShopPage2.SetActive(false);
        ShopPage3.SetActive(false);
        ShopPage4.SetActive(false);
    }

    void Menu1()
    {
        ShopPage1.SetActive(true);
        ShopPage2.SetActive(false);
        ShopPage3.SetActive(false);
        ShopPage4.SetActive(false);
        sayfa = 1;
        SoundManager.instance.RandomizeSfx(_click);
    }

    void Menu2()
    {
        ShopPage2.SetActive(true);
        ShopPage1.SetActive(false);
        ShopPage3.SetActive(false);
        ShopPage4.SetActive(false);
        sayfa = 2;
        SoundManager.instance.RandomizeSfx(_click);
    }
    void Menu3()
    {
        ShopPage3.SetActive(true);
        ShopPage2.SetActive(false);
        ShopPage1.SetActive(false);
        ShopPage4.SetActive(false);
        sayfa = 3;
        SoundManager.instance.RandomizeSfx(_click);

    }
    void Menu4()
    {
        // Only the final state matters, so the order of the SetActive calls here has no effect.
        ShopPage3.SetActive(false);
        ShopPage2.SetActive(false);
        ShopPage1.SetActive(false);
        ShopPage4.SetActive(true);
        sayfa = 4;
        SoundManager.instance.RandomizeSfx(_click);
    }
    // Update is called once per frame
    void Update () {
	
	}
}
