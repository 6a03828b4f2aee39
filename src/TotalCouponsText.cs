/*
 * Fills the coupon screen's labels with localized text and shows the accumulated coupon count with
 * an M, B or T suffix for large values. It also refreshes the coupon balance every frame. On a
 * first visit it runs a hint animation, which OpenPreview turns off.
 */
using UnityEngine;
using UnityEngine.UI;


public class TotalCouponsText : MonoBehaviour
{
    public Text _coupons;

    public Text _couponstitle;
    public Text _couponssubtitle;
    public Text _clicktoview;
    public Text _birikentitle;
    public Text _birikensubtitle;
    public Text _couponsBirikmisOlan;
    public GameObject _preview;
    private Animator _anim;

    void Start()
    {
        _couponstitle.text = Lang.Get.CouponsMap;
        _couponssubtitle.text = Lang.Get.CouponsSubtitle;
        _clicktoview.text = Lang.Get.CouponsPreviewClick;
        _birikentitle.text = Lang.Get.CouponsPreviewTitle;
        _birikensubtitle.text = Lang.Get.CouponsPreviewSubtitle;

        if (CouponShopUi.alinacakCoupon < 0)
        {
            _couponsBirikmisOlan.text = CouponShopUi.alinacakCoupon.ToString();
        }
        // The magnitude tests are not exclusive, and each later match overwrites the text; a count
        // above 10^12 passes all three upper tests and ends with the " T" form.
        if (CouponShopUi.alinacakCoupon <= 1000000)
        {
            _couponsBirikmisOlan.text = CouponShopUi.alinacakCoupon.ToString().formatStringWithDot();
        }

        if (CouponShopUi.alinacakCoupon > 1000000)
        {
            string _hepsi = CouponShopUi.alinacakCoupon.ToString();
            string _ilki = _hepsi.formatStringWithDot();
            // Keeps only the first five characters of the dot-formatted string and adds the
            // suffix; the B and T branches keep four.
            _couponsBirikmisOlan.text = _ilki.Substring(0, 5) + " M";
        }
        if (CouponShopUi.alinacakCoupon > 1000000000)
        {
            string _hepsi = CouponShopUi.alinacakCoupon.ToString();
            string _ilki = _hepsi.formatStringWithDot();
            _couponsBirikmisOlan.text = _ilki.Substring(0, 4) + " B";
        }
        if (CouponShopUi.alinacakCoupon > 1000000000000)
        {
            string _hepsi = CouponShopUi.alinacakCoupon.ToString();
            string _ilki = _hepsi.formatStringWithDot();
            _couponsBirikmisOlan.text = _ilki.Substring(0, 4) + " T";
        }
        _anim = gameObject.GetComponent<Animator>();
        // The hint animation is enabled only while "CouponsFirstVisit" reads 0. OpenPreview sets
        // the key to 1, so later visits leave the animator in its scene state.
        if (EncryptedPlayerPrefs.GetInt("CouponsFirstVisit") == 0)
        {
            _anim.enabled = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Re-read every frame so the label follows changes to the balance made elsewhere.
        _coupons.text = GameManager._Coupon.ToString() + " Cp";

    }
    /// <summary>
    /// Relies on _anim, which is set in Start, so it must be called after Start has run.
    /// </summary>
    public void OpenPreview()
    {
        
        _preview.SetActive(true);
        _anim.enabled = false;
        EncryptedPlayerPrefs.SetInt("CouponsFirstVisit",1);
    }
}
