/*
 * Every field is static, so each value exists once for the whole process, outlives scene loads and
 * can be read without a GameManager instance; the class has no methods. Numbers start at 0, flags
 * at false and strings at null until other code assigns them.
 */
using UnityEngine;

/// <summary>
/// Holds the game's shared state as statics: LoadingScriptStart fills them from the save and the other
/// scripts read and change them.
/// </summary>
public class GameManager : MonoBehaviour {

    /// <summary>
    /// Money is a double, reputation and coupons are longs, and the other counters are ints.
    /// </summary>
    public static double _Para;
    public static int _Crystal;
    public static long _Reputation;
    public static long _Coupon;
    public static int _Level;
    public static int _Exp;
    public static int _MaxExp;
    public static int Fan;
    public static int HackStat;
    public static int HackMack;
    public static int isim_Girilmismi;
    public static int sonappid;
    public static int AktifOyun;
    public static int Securityyuzdesi;
    public static int _MapPlace;
    public static int _Basvurulan_is;
    public static int AcilanToplamOfis;
    public static int AcilanToplamYatirim;
    public static int MarketMailBirim;
    public static int MarketMailUpgrade;
    public static int MarketLamaBirim;
    public static int MarketLamaUpgrade;
    public static int MarketSliconBirim;
    public static int MarketSliconUpgrade;

    public static bool isAlindimi;
    public static bool EmailAlindimi;
    public static bool OyunYapiliyor;
    public static bool EgitimYapiliyor;
    public static bool OyunailkGirismi;
    public static bool oyunbasi;
    public static bool Hacked;
    public static bool injail;

    /// <summary>
    /// These app fields start as null, not as empty strings.
    /// </summary>
    public static string appname;
    public static string apptype;
    public static string appcategory;
    public static string appplatform;
    public static string appDikkat;
    public static string appicon;
}
