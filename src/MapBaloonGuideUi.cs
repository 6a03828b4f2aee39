/*
 * Fills the map balloon guide's title, subtitle and button from localized text once at start. It
 * also shows the number of coupons waiting to be collected, as loaded into
 * CouponShopUi.alinacakCoupon by LoadingScriptStart.
 */
using UnityEngine;
using UnityEngine.UI;

public class MapBaloonGuideUi : MonoBehaviour
{
    public Text _title;
    public Text _subtitle;
    public Text _birikenkupon;
    public Text _btntextgo;

    // Use this for initialization
    void Start()
    {
        _title.text = Lang.Get.Balonguidetitle;
        _subtitle.text = Lang.Get.Balonguidesubtitle;
        _birikenkupon.text = Lang.Get.CouponsPreviewTitle + ": " + CouponShopUi.alinacakCoupon.ToString();
        _btntextgo.text = Lang.Get.Balonguidebtntext;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
