/*
 * Each instance handles one investment's earnings, chosen by its sibling index, which selects the
 * "investKazanclariNum" and "investEnsnMaxKac" keys. Start adds the stored earnings to
 * OfflineinvestEarnings.TotalYatirimEarnings. MaxTimerGet arms a payout, and when GunveSaat.saat
 * is 0 Odul re-reads the earnings and adds them, plus the coupon percentage, to GameManager._Para.
 * It then saves "YeniPara" and re-arms through MaxTimerGet.
 */
using System.Collections;
using UnityEngine;


public class YatirimKazancTek : MonoBehaviour
{

    private int OfisNum;
    private float waitforsec;
    public float timer;
    private float maxtimer;
    private bool maxready;
    public double TotalKazanc;
    float yardimcihesapla;

    void Start()
    {
        OfisNum = transform.GetSiblingIndex(); //sıra numarasıyla eşleştiriyorum KAÇINCI SÜTUNDA BULUNUYOR DİYE
        // Integer division: indices 0–12 wait 0 s, indices 13–25 wait 1 s, and index 27 waits 2 s.
        waitforsec = OfisNum / 13;
        StartCoroutine(MaxTimerGet());

        // double.Parse uses the current culture and throws on text that is not a number, which
        // would stop Start before the total is updated.
        TotalKazanc = double.Parse(EncryptedPlayerPrefs.GetString("investKazanclariNum" + OfisNum));
        OfflineinvestEarnings.TotalYatirimEarnings += TotalKazanc;
    }
    IEnumerator MaxTimerGet()
    {
        yield return new WaitForSeconds(waitforsec);
        maxtimer = EncryptedPlayerPrefs.GetFloat("investEnsnMaxKac" + OfisNum);

        // Both branches arm the payout; a stored value of 0.9 or less is replaced by 1.
        if (maxtimer > 0.9f)
        {
            maxready = true;
        }
        else
        {
            maxtimer = 1;
            maxready = true;
        }


    }
    // Update is called once per frame
    void Update()
    {
        if (maxready && GunveSaat.saat == 0)
        {
            StartCoroutine(Odul());
            // Disarmed at once so only one Odul runs per arming. Re-arming happens only after Odul
            // and the MaxTimerGet wait, so if saat is still 0 by then, another payout follows.
            maxready = false;
        }


    }
    IEnumerator Odul()
    {
        yield return new WaitForSeconds(0.05f);
        TotalKazanc = double.Parse(EncryptedPlayerPrefs.GetString("investKazanclariNum" + OfisNum));
        yield return new WaitForSeconds(0.02f);
        // With earnings 200 and a 15 percent coupon bonus: 200 + 200 × 15 / 100 = 230 added to
        // _Para.
        GameManager._Para += TotalKazanc + TotalKazanc * CouponShopUi.investEarningCouponYuzde / 100;
        EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
        StartCoroutine(MaxTimerGet());
    }


}
