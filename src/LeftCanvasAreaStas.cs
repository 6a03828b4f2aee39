/*
 * Draws a persistent status panel of day, reputation, cash, crystal count, level and experience,
 * using static values on GameManager and GunveSaat. Update compares cached copies with the current
 * values and redraws only what changed, limiting cash and crystal text to about every 0.3 seconds.
 * It also writes GunveSaat.saat to EncryptedPlayerPrefs every five seconds. Awake keeps one
 * instance alive across scene loads.
 */
using UnityEngine;
using UnityEngine.UI;

public class LeftCanvasAreaStas : MonoBehaviour {
    
    /// <summary>
    /// Set by the first Awake; any later copy destroys its own GameObject.
    /// </summary>
    public static LeftCanvasAreaStas instance = null;

    public Text _gun, _fan;
    public Slider _gunslider;
    public Text _Cash, _BTC;
    string param = "";
    float timer = 0;
    float saatsave = 0;
    public Slider ExpSlider;
    int expgosterge;
    public Text LevelText;

    /// <summary>
    /// Last values drawn; Update compares them with GameManager and GunveSaat so it redraws only on
    /// change.
    /// </summary>
    double eskipara;
    long eskibtc;
    int eskiexp;
    int eskigun;
    float expsliderTimer;

    public Text _name;
    public GameObject _nameGetArea;

    // Use this for initialization
    void Start()
    {        
        _fan.text = ExtensionMethod.formatStringWithDot(GameManager._Reputation.ToString());
        _gun.text = EncryptedPlayerPrefs.GetInt("KacinciGun").ToString() + " /"+Lang.Get.Daystext;
        _name.text = EncryptedPlayerPrefs.GetString("PlayerName");
        ExpLevelStaff();
        GunSlider();
        CashGuncelle();
        BtcGuncelle();
    }

    // The kept panel is not started again by a scene load, so its name and labels are redrawn here.
    void OnLevelWasLoaded(int level)
    {
        Start();
    }

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad(gameObject);
    }

    void GunSlider()
    {        
        // Moves at most 1255 times deltaTime per call, about 21 units at 60 frames a second, and
        // this method runs only when saat_int changes.
        _gunslider.value = Mathf.MoveTowards(_gunslider.value, GunveSaat.saat, 1255 * Time.deltaTime);
        _gunslider.maxValue = GunveSaat.maxSaat;
        if (_gunslider.value >= _gunslider.maxValue)
        {
            _gunslider.value = 0;            
        }
        if (GunveSaat.saat == 0)
        {
            _gunslider.value = 0;
        }

        eskigun = GunveSaat.saat_int;
    }

    void ExpLevelStaff()
    {
        // The step grows with level: at level 2 and 60 frames a second it moves about 42 units. On
        // overflow the max becomes Level times 550, which is 1650 at level 3, and Exp is zeroed.
        ExpSlider.value = Mathf.MoveTowards(ExpSlider.value, expgosterge, GameManager._Level * 1255* Time.deltaTime);
        if (ExpSlider.value > ExpSlider.maxValue)
        {
            GameManager._MaxExp = GameManager._Level * 550;
            GameManager._Exp = 0;
        }        
        ExpSlider.maxValue = GameManager._MaxExp;
        expgosterge = GameManager._Exp;
        LevelText.text = GameManager._Level.ToString() + " "+Lang.Get.Leveltext;

        expsliderTimer += Time.deltaTime;
        // eskiexp catches up only after a full second, so Update keeps calling this method every
        // frame until then and the slider keeps moving.
        if (expsliderTimer > 1)
        {
            eskiexp = GameManager._Exp;
            expsliderTimer = 0;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // EXP
        if (eskiexp != GameManager._Exp)
        {
            ExpLevelStaff();
        }

        // GUN
        if (eskigun != GunveSaat.saat_int)
        {
            GunSlider();           
        }
        
        timer += Time.deltaTime;
        saatsave += Time.deltaTime;


        if (GunveSaat.saat == 0)
        {
            _gun.text = GunveSaat.DailyGun.ToString() + " /" + Lang.Get.Daystext;
        }

        // Cash and crystal share one timer, and a cash redraw resets it, so a crystal change in
        // the same frame waits for the next 0.3 second window.
        if (timer > 0.3f && eskipara != GameManager._Para)
        {
            CashGuncelle();            
            timer = 0;
            eskipara = GameManager._Para;
        }

        if (eskibtc != GameManager._Crystal && timer > .3f)
        {
            BtcGuncelle();
            timer = 0;
        }


        if (saatsave > 5)
        {
            // Stored as an int, which drops any fraction of saat.
            EncryptedPlayerPrefs.SetInt("SaatKac", (int)GunveSaat.saat);
            saatsave = 0;
        }
 
    }

    public void NameGet()
    {
        _name.text = EncryptedPlayerPrefs.GetString("PlayerName");
        _nameGetArea.SetActive(true);
    }

    void BtcGuncelle()
    {
        _BTC.text = ExtensionMethod.formatStringWithDot(GameManager._Crystal.ToString());
        eskibtc = GameManager._Crystal;
    }
    public void Shopagotur()
    {
        Application.LoadLevel("eShop");
    }

    void CashGuncelle()
    {
        _Cash.text = "$" + ShortScaleString.parseDouble(GameManager._Para, 3, 1000000);
        _fan.text = ExtensionMethod.formatStringWithDot(GameManager._Reputation.ToString());
     

    }

}
