/*
 * Sells levels of a multiplier stored in the static Gunxnow, up to 4, for crystals (shown as Btc).
 * Each purchase saves both the balance and the new level and updates the labels. OpenNow toggles
 * the upgrade panel.
 */
using UnityEngine.UI;
using UnityEngine;

public class GunUpgrade : MonoBehaviour {
    public static int Gunxnow;
    public Text _gunX;
    private int fiyat;
    public int baslangicucreti;
    public GameObject OpenUpg;
    public Text _fiyat;

	// Use this for initialization
	void Start () {
        // The price grows with the square of the current level. With baslangicucreti 100 and
        // Gunxnow 1, the price is 100*1*1 + 100 = 200. At level 2 it is 500.
        fiyat = baslangicucreti * Gunxnow * Gunxnow + baslangicucreti;
        
        _gunX.text = Gunxnow.ToString() + "x";
        _fiyat.text = fiyat.ToString() + " Btc";
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    //-------------------------------------------------------------
    public void DayUpgrade ()
    {
        // The cap of 4 and the balance check both have to pass. If either fails, nothing is
        // charged or saved.
        if(Gunxnow < 4 && GameManager._Crystal >= fiyat)
        {
            GameManager._Crystal -= fiyat;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
            Gunxnow += 1;
            EncryptedPlayerPrefs.SetInt("ZmnTommy", Gunxnow);
            _gunX.text = Gunxnow.ToString() + "x";
            fiyat = baslangicucreti * Gunxnow * Gunxnow + baslangicucreti;
            // At the cap no further purchase is possible, so MAX replaces the price.
            if (Gunxnow == 4)
            {
                _fiyat.text = "MAX";
            }
            else
            {
            _fiyat.text = fiyat.ToString() + " Btc";
            }
            
        }
    }
    //-------------------------------------------------------------
    public void OpenNow ()
    {
        // Once Gunxnow reaches 4, this only ever closes the panel.
        if(!OpenUpg.activeSelf && Gunxnow < 4)
        {
            OpenUpg.SetActive(true);
        }else
        {
            OpenUpg.SetActive(false);
        }
    }
}
