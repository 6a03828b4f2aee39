/*
 * Handles a locked freelancer area identified by LockedNumber. The first time it is seen, the
 * current time is saved as a string, and the area unlocks itself 7200 seconds (two hours) later.
 * Until then Update shows the countdown, fills the slider with the seconds elapsed, and shows a
 * crystal price to unlock now. The price falls as the remaining time shrinks. FinnishButton pays
 * that price and unlocks at once. Both ways of unlocking save a flag that hides the area on later
 * starts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LockedAreaFreelancer : MonoBehaviour
{
    public Text _timer;
    public int LockedNumber;
    public Text _btcodeLang;
    public Text _LockedOfficesLang;
    private DateTime _timesette;
    private bool ready;
    public double _kalan;
    private TimeSpan _ayar;
    public Slider _timeslider;
    private DateTime hours2;
    private double HesapBtc;
    public float KatDeger;
    private TimeSpan eksilenSure;
    // Use this for initialization
    void Start()
    {
        if (EncryptedPlayerPrefs.GetInt("FreelancerUnLocked" + LockedNumber.ToString()) == 1)
        {
            gameObject.SetActive(false);
        }
        // A non-empty saved time means the countdown already started, so it continues from the
        // stored moment rather than restarting.
        if (EncryptedPlayerPrefs.GetString("Freelancertimesave" + LockedNumber.ToString()) != string.Empty) // ilk start degilse
        {
            // Parses the string that TimerSet wrote with DateTime.ToString.
            _timesette = Convert.ToDateTime(EncryptedPlayerPrefs.GetString("Freelancertimesave" + LockedNumber.ToString())); // son time kaydedilen time
            hours2 = _timesette.AddHours(2);     // hours2 son timeımızın 2 saat sonrası
            ready = true;
        }
        else
        {
            TimerSet();                                    // ilk start yeni time kaydediyoruz
            hours2 = _timesette.AddHours(2);               // hours2 time + 2 saat
        }
        // 7200 seconds is two hours, matching the AddHours(2) deadline.
        _timeslider.maxValue = 7200; // max yazilacak time
    }
    private void TimerSet()
    {
        _timesette = DateTime.Now;  // son timeı kaydediyoruz.
        EncryptedPlayerPrefs.SetString("Freelancertimesave" + LockedNumber.ToString(), _timesette.ToString());
    }
    void Update()
    {
        _ayar = DateTime.Now - _timesette;
        _kalan = _ayar.TotalSeconds; // slider'in degeri
        // Only the hours, minutes and seconds parts are shown, which is enough for a two-hour
        // window.
        eksilenSure = hours2 - System.DateTime.Now; // metinlerdeki eksilen time
        _timer.text = string.Format("{0:D2}:{1:D2}:{2:D2}", eksilenSure.Hours, eksilenSure.Minutes, eksilenSure.Seconds);
        // Once more than two hours have passed, the unlock is saved and the object hides itself.
        if (_kalan > 7200) // eksiltme 0 olunca artik farketmiyor diye 7200 verdim
        {
            EncryptedPlayerPrefs.SetInt("FreelancerUnLocked" + LockedNumber.ToString(), 1);
            gameObject.SetActive(false);
        }
        // The price is proportional to the seconds remaining. With 3600 seconds left and KatDeger
        // 1, it is 3600 * 6 / 3.6 = 6000. KatDeger 2 halves it to 3000.
        HesapBtc = eksilenSure.TotalSeconds * 6 / (3.6f * KatDeger);
        _timeslider.value = (float)_kalan;
        _btcodeLang.text = ((int)HesapBtc).ToString() + " BTC";
    }

    public void FinnishButton()
    {
        // The balance is compared with the unrounded price, but only the truncated integer is
        // deducted.
        if (GameManager._Crystal >= HesapBtc)
        {
            GameManager._Crystal -= (int)HesapBtc;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
            EncryptedPlayerPrefs.SetInt("FreelancerUnLocked" + LockedNumber.ToString(), 1);
            gameObject.SetActive(false);

        }

    }
}
