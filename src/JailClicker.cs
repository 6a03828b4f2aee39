/*
 * Runs the jail minigame. A slider fills toward points earned by clicking plus the seconds that
 * have passed, and Days shows how much is left. The first time the slider fills, a contract offer
 * appears and progress stops. Accept frees the player with HackStat 3. Disaggre keeps them jailed
 * and restarts the count, and a later fill frees them with HackStat 0. Start also destroys the
 * TopCanvasStatic and SoundManager objects found by name shortly after loading.
 */
using UnityEngine;
using UnityEngine.UI;

public class JailClicker : MonoBehaviour
{
    public Slider JailSlider;
    private int jailpuan;
    private float timer;
    private int gecenSaniye;
    private GameObject Effect;
    private bool checkfirst;
    public Text Days;
    private bool mesgul;
    public GameObject _back;
    public GameObject _contract;
    public Animator _anim;
    public GameObject _player;
    private GameObject _topcanvas;
    private GameObject _soundmanager;

    // Use this for initialization
    void Start()
    {
        // The goal grows with level. Level 10 gives a maximum of 500.
        JailSlider.maxValue = EncryptedPlayerPrefs.GetInt("Level") * 50;
        _back.SetActive(false);
        _contract.SetActive(false);
        Days.text = JailSlider.maxValue.ToString();
        _anim = _player.transform.GetChild(0).GetComponent<Animator>();
        _anim.SetBool("Hapishane", true);
		GameManager.oyunbasi = false;
        _topcanvas = GameObject.Find("TopCanvasStatic").gameObject;
        _soundmanager = GameObject.Find("SoundManager").gameObject;
        Destroy(_topcanvas, 0.1f);
        Destroy(_soundmanager, 0.2f);
    }

    // Update is called once per frame
    void Update()
    {
        if (!mesgul)
        {
            timer += Time.deltaTime;
            gecenSaniye = (int)timer;
            // The target is click points plus whole seconds elapsed. MoveTowards limits movement
            // to 1255 units per second, so the slider slides toward the target instead of jumping.
            JailSlider.value = Mathf.MoveTowards(JailSlider.value, jailpuan + gecenSaniye, 1255 * Time.deltaTime);
        }
        
        // Unity's Slider clamps value to maxValue, so the number shown does not go below 0.
        Days.text = ((int)(JailSlider.maxValue - JailSlider.value)).ToString();
    }

    /// <summary>
    /// Loads the effect prefab each time, parents it under this object, and places it at the world
    /// origin.
    /// </summary>
    void CreateEffect()
    {
        Effect = Resources.Load<GameObject>("Effect/JailClickEffect");
        var clone = Instantiate(Effect, new Vector3(0, 0, 0), Quaternion.identity);
        clone.transform.SetParent(gameObject.transform);
        clone.transform.localScale = new Vector3(1f, 1f, 1f);
        clone.transform.position = new Vector3(0, 0, 0);
    }

    public void JailClick()
    {
        // Each click adds 20 plus Player.charspeed. With charspeed 5, that is 25 points per click.
        jailpuan += 20 + Player.charspeed;
        CreateEffect();
        
        if (JailSlider.maxValue - jailpuan < 0) {
            Days.text = "0";
        }
        // The slider moves in Update, so this check sees the value from before the points just
        // added.
        if (JailSlider.value >= JailSlider.maxValue)
        {
            // First completion: show the offer, reset the slider and timer, and remember that the
            // offer was made.
            if (!checkfirst)
            {
                _back.SetActive(true);
                _contract.SetActive(true);
                JailSlider.value = 0;
                timer = 0;
                checkfirst = true;
            }
            // This is reached only after Disaggre, because that is what lets Update advance the
            // timer above 0 again. It releases the player without another offer.
            if (checkfirst && timer > 0)
            {
                EncryptedPlayerPrefs.SetInt("inJail", 0);
                GameManager.injail = false;
                Application.LoadLevel("Sahne");
                GameManager.HackStat = 0;
                EncryptedPlayerPrefs.SetInt("HackStat", GameManager.HackStat);
            }
            // Freezes the slider and timer in Update until Disaggre clears this.
            mesgul = true;
        }
    }
    /// <summary>
    /// Releases the player and clears the isAlindimi and EmailAlindimi state, both in memory and in
    /// the save.
    /// </summary>
    public void Accept()
    {
        EncryptedPlayerPrefs.SetInt("inJail", 0);
        GameManager.injail = false;
        Application.LoadLevel("Sahne");
        EncryptedPlayerPrefs.SetInt("isAlindimi", 0);
        GameManager.isAlindimi = false;
        GameManager.HackStat = 3;
        EncryptedPlayerPrefs.SetInt("HackStat", GameManager.HackStat);
        GameManager.EmailAlindimi = false;
        EncryptedPlayerPrefs.SetInt("EmailAlindimi", 0);
		GameManager.oyunbasi = false;
    }
    /// <summary>
    /// Keeps the player jailed and restarts progress from zero, including clicked points.
    /// </summary>
    public void Disaggre()
    {

        EncryptedPlayerPrefs.SetInt("inJail", 1);
        GameManager.injail = true;
        _back.SetActive(false);
        _contract.SetActive(false);
        JailSlider.value = 0;
        timer = 0;
        jailpuan = 0;
        mesgul = false;
        GameManager.oyunbasi = false;
    }

}
