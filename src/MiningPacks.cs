/*
 * Sells mining machines, up to seven, for GameManager._Para from a single button. The price of the
 * next machine is Ucreti × (1 + n²) for n owned machines, with n read from EncryptedPlayerPrefs. A
 * purchase raises the local count and MiningManager.aktifmakine and saves both. It then refreshes
 * the machine images, earnings and price labels, and grants reputation and coupon rewards. Update
 * keeps the button's interactable state in line with the count and the funds.
 */
using UnityEngine;
using UnityEngine.UI;

public class MiningPacks : MonoBehaviour {

    private Button _pack1;
    public int pack1check;
    public MiningManager _manager;
    public Text _fiyat;
    public Text _dailyearn;
    public Text _aktifmakinem;
    public int Ucreti;
    int aktifmakine;
    public AudioClip _harcama;
    public AudioClip _warning;
    public GameObject _machine1img;
    public GameObject _machine2img;
    public GameObject _machine3img;
    public GameObject _machine4img;
    public GameObject _machine5img;
    public GameObject _machine6img;
    public GameObject _machine7img;
    public GameObject _upgsayfasi;
    public GameObject _upgbuttonu;
    public GameObject Makineler;

    int UcretNew;

    void Start () {
        _pack1 = GetComponent<Button>();
        _pack1.onClick.AddListener(Package);

        // Writes 1 on every Start; MiningManager reads this key as makineRam when it loads.
        EncryptedPlayerPrefs.SetInt("MiningMachineRAM", 1);
        
        // With Ucreti 1000 and 2 machines owned: 1000 + 2 × 2 × 1000 = 5000.
        UcretNew = Ucreti + (EncryptedPlayerPrefs.GetInt("MiningMachine") * EncryptedPlayerPrefs.GetInt("MiningMachine") * Ucreti); 
        Fiyatgoster();
        // The count is kept in a local field loaded from storage, separate from the static
        // MiningManager.aktifmakine that Package also updates.
        aktifmakine = EncryptedPlayerPrefs.GetInt("MiningMachine");
        MakineKoyan();

        // The upgrade button stays hidden until at least one machine is owned.
        if (aktifmakine == 0)
            _upgbuttonu.SetActive(false);
        else
            _upgbuttonu.SetActive(true);
    }

    public void UpgradeAc()
    {
        // UpgradeAc swaps the machine list for the upgrade page only when a machine is owned.
        // Makineleriac shows the list again but leaves the upgrade page as it is.
        if (aktifmakine != 0)
        {
            _upgsayfasi.SetActive(true);
            Makineler.SetActive(false);
        }
    }

    public void Makineleriac()
    {
        Makineler.SetActive(true);
    }

    void Fiyatgoster()
    {
        // Prices up to 1,000,000 are shown with dot grouping; any higher price ends up displayed
        // as MAX.
        if (UcretNew <= 1000000)
        {
            _fiyat.text = (ExtensionMethod.formatStringWithDot(UcretNew.ToString()));
        }
        if (UcretNew > 1000000)
        {
            string str = UcretNew.ToString();
            string str1 = ExtensionMethod.formatStringWithDot(str);
            _fiyat.text = str1.Substring(0, 5) + " M";
        }
        if (UcretNew > 1000000)
        {
            _fiyat.text = "MAX";
        }
    }

    void MakineKoyan()
    {
        // Case n shows the first n machine images and hides the rest; any value outside 1 to 7,
        // including 0, hides all seven.
        switch (aktifmakine)
        {
            case 7:
                _machine1img.SetActive(true);
                _machine2img.SetActive(true);
                _machine3img.SetActive(true);
                _machine4img.SetActive(true);
                _machine5img.SetActive(true);
                _machine6img.SetActive(true);
                _machine7img.SetActive(true);
                break;
            case 6:
                _machine1img.SetActive(true);
                _machine2img.SetActive(true);
                _machine3img.SetActive(true);
                _machine4img.SetActive(true);
                _machine5img.SetActive(true);
                _machine6img.SetActive(true);
                _machine7img.SetActive(false);
                break;
            case 5:
                _machine1img.SetActive(true);
                _machine2img.SetActive(true);
                _machine3img.SetActive(true);
                _machine4img.SetActive(true);
                _machine5img.SetActive(true);
                _machine6img.SetActive(false);
                _machine7img.SetActive(false);
                break;
            case 4:
                _machine1img.SetActive(true);
                _machine2img.SetActive(true);
                _machine3img.SetActive(true);
                _machine4img.SetActive(true);
                _machine5img.SetActive(false);
                _machine6img.SetActive(false);
                _machine7img.SetActive(false);
                break;
            case 3:
                _machine1img.SetActive(true);
                _machine2img.SetActive(true);
                _machine3img.SetActive(true);
                _machine4img.SetActive(false);
                _machine5img.SetActive(false);
                _machine6img.SetActive(false);
                _machine7img.SetActive(false);
                break;
            case 2:
                _machine1img.SetActive(true);
                _machine2img.SetActive(true);
                _machine3img.SetActive(false);
                _machine4img.SetActive(false);
                _machine5img.SetActive(false);
                _machine6img.SetActive(false);
                _machine7img.SetActive(false);
                break;
            case 1:
                _machine1img.SetActive(true);
                _machine2img.SetActive(false);
                _machine3img.SetActive(false);
                _machine4img.SetActive(false);
                _machine5img.SetActive(false);
                _machine6img.SetActive(false);
                _machine7img.SetActive(false);
                break;
            default:
                _machine1img.SetActive(false);
                _machine2img.SetActive(false);
                _machine3img.SetActive(false);
                _machine4img.SetActive(false);
                _machine5img.SetActive(false);
                _machine6img.SetActive(false);
                _machine7img.SetActive(false);
                break;
        }

        // Uses the same payout formula as MiningManager.MiningTopla: 4 machines with MakineXi 10
        // show 200 + 2000 / 100 = 220.
        _dailyearn.text = ((aktifmakine*50) + (aktifmakine*50*EncryptedPlayerPrefs.GetInt("MakineXi")/100)).ToString();
        _aktifmakinem.text = aktifmakine.ToString();
    }

    void Package()
    {
        // The seven-machine cap is read from the static MiningManager.aktifmakine.
        if (GameManager._Para >= UcretNew && MiningManager.aktifmakine != 7)
        {
            GameManager._Para -= UcretNew;
            // Money is persisted as a string under YeniPara.
            EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
            aktifmakine += 1;
            MiningManager.aktifmakine = aktifmakine;
            Debug.Log(aktifmakine);
            EncryptedPlayerPrefs.SetInt("MiningMachine", aktifmakine);
            EncryptedPlayerPrefs.SetInt("MiningPack1", 1);

            MakineKoyan();

            _pack1.interactable = true;
            SoundManager.instance.RandomizeSfx(_harcama);
            
            // Recomputed from the newly saved count, so buying the first machine raises the price
            // from Ucreti to 2 × Ucreti.
            UcretNew = Ucreti + (EncryptedPlayerPrefs.GetInt("MiningMachine") * EncryptedPlayerPrefs.GetInt("MiningMachine") * Ucreti);
            Fiyatgoster();

            _upgbuttonu.SetActive(true);

            // Reputation and coupons each gain 150 plus a percentage from CouponShopUi, using
            // integer division. For example, 20 percent gives 150 + 3000 / 100 = 180.
            GameManager._Reputation += 150 + ((150 * CouponShopUi.reputationEarningCouponYuzde) / 100);
            EncryptedPlayerPrefs.SetString("KarmaRp", GameManager._Reputation.ToString());

            CouponShopUi.alinacakCoupon += 150 + ((150 * CouponShopUi.couponEarningCouponYuzde) / 100);
            EncryptedPlayerPrefs.SetInt("alinacakCouponSays", CouponShopUi.alinacakCoupon);
        }
        else
        {
            // A failed buy disables the button until Update sees the money cover the price.
            _pack1.interactable = false;
            SoundManager.instance.RandomizeSfx(_warning);
        }
    }

    // Update is called once per frame
    void Update ()
    {
		// Disables the button at seven machines and enables it once funds cover the price; turning
		// it off for lack of funds happens in Package.
		if(aktifmakine == 7 && _pack1.interactable)
        {
            _pack1.interactable = false;
        }
        else if (aktifmakine != 7 && GameManager._Para >= UcretNew)
        {
            _pack1.interactable = true;
        }
	}
}
