using UnityEngine;

/// <summary>
/// Coupon shop bonuses in percent and the coupons waiting to be collected.
/// </summary>
public class CouponShopUi : MonoBehaviour {
    public static int MailEarningCouponYuzde;
    public static int investEarningCouponYuzde;
    public static int FreelncrEarningCouponYuzde;
    public static int reputationEarningCouponYuzde;
    public static int couponEarningCouponYuzde;
    public static int gameEarningCouponYuzde;
    public static int alinacakCoupon;
}
