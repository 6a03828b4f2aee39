/*
 * Runs a paid upgrade for mining output, driven by the saved counter "upgsayisiBTC". Cekilecek
 * computes the next price from the counter and shows it with the bonus percent. ButtonUpg checks
 * the price, raises the saved multiplier "MakineXi", deducts the price from GameManager._Crystal
 * and bumps the counter. It then calls Cekilecek again so the display shows the next price, and
 * updates the daily-earnings label. The price is labelled " BTC", but it is paid from and saved to
 * the crystal balance.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpgradeBtc : MonoBehaviour
{
    private int btcparasi;
    public Text _baslik;
    public Text BtcText;
    public Text kacx;
    public Text buttonText;
    public int kacinciMakine;
    public GameObject UpgEff;
    public Text subtitle;
    public Text gunlukaktifkazanc;
    private int sayisi;
    private int makinex;

    void Start()
    {

        _baslik.text = Lang.Get.UpgradeText.ToUpper();
        buttonText.text = Lang.Get.BuyandUpgrade.ToUpper();
        Cekilecek();
    }

    /// <summary>
    /// The price is 350 times the counter, with a floor of 350. Counter 0 and counter 1 both cost
    /// 350; counter 2 costs 700; counter 3 costs 1,050.
    /// </summary>
    private void Cekilecek()
    {
        
        if (EncryptedPlayerPrefs.GetInt("upgsayisiBTC") != 0)
        {
            btcparasi = 350 * EncryptedPlayerPrefs.GetInt("upgsayisiBTC");
        }
        if (EncryptedPlayerPrefs.GetInt("upgsayisiBTC") == 0)
        {
            btcparasi = 350;
        }
        BtcText.text = btcparasi.ToString().formatStringWithDot() + " BTC";
        // Shows 10 × (counter + 1): "%10" at counter 0 and "%20" at counter 1. This equals the
        // MakineXi the next purchase sets, starting from a multiplier of 0. The text is also saved
        // as "KacxTranslated".
        kacx.text = "%" + (10 * (EncryptedPlayerPrefs.GetInt("upgsayisiBTC") +1 ));
        EncryptedPlayerPrefs.SetString("KacxTranslated", kacx.text);
        subtitle.text = Lang.Get.UpgradeMoreDaily;
    }

    public void ButtonUpg()
    {
        // A purchase needs a price below 10,000,000 and enough crystals; otherwise the button does
        // nothing.
        if (btcparasi < 10000000 && GameManager._Crystal >= btcparasi)
        {
            if (EncryptedPlayerPrefs.GetInt("upgsayisiBTC") != 0)
            {
                // After the first upgrade, the multiplier is recomputed from the counter: counter
                // 1 gives 20, counter 2 gives 30.
                makinex = 10 * (EncryptedPlayerPrefs.GetInt("upgsayisiBTC") + 1);
                sayisi = EncryptedPlayerPrefs.GetInt("upgsayisiBTC") + 1;
            }
            else
            {
                // The first upgrade instead adds 10 to whatever MakineXi already holds.
                makinex = (EncryptedPlayerPrefs.GetInt("MakineXi")) + 10;
                sayisi = EncryptedPlayerPrefs.GetInt("upgsayisiBTC") + 1;
            }
            EncryptedPlayerPrefs.SetInt("MakineXi", makinex);
            GameManager._Crystal -= btcparasi;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
            // The counter must be saved before Cekilecek runs, so that the shown price is the next
            // one.
            EncryptedPlayerPrefs.SetInt("upgsayisiBTC", sayisi );
            Cekilecek();
            UpgEff.SetActive(true);

            // Daily earnings are machines × 50 plus a MakineXi percent of that, using integer
            // division. With 3 machines and MakineXi 20: 150 + 3000 / 100 = 180.
            gunlukaktifkazanc.text = ((EncryptedPlayerPrefs.GetInt("MiningMachine") * 50 + (EncryptedPlayerPrefs.GetInt("MiningMachine") * 50 * EncryptedPlayerPrefs.GetInt("MakineXi") / 100))).ToString();
        }

    }

    // Update is called once per frame
    void Update()
    {
    }
}
