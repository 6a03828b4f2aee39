/*
 * Pays income from owned investments and built silicon buildings. Start restores which of the
 * eleven investments are owned, using the saved "invest{n}bool" flags. On every frame in which
 * GunveSaat.saat is 0, Update adds each owned investment's daily rate times its saved upgrade
 * level to a running total. It also adds each built silicon building's earnings to the cash
 * balance, saves that balance and may request info message 23. All of this state is static, so
 * every instance shares it.
 */
using UnityEngine;

public class investSystem : MonoBehaviour {

	public static int lastcollected;
	/// <summary>
	/// Base rate for investment 1. Each investN group has a rate, a running total and an owned
	/// flag, matched by number to the saved keys.
	/// </summary>
	public static int invest1Daily=1200;
	/// <summary>
	/// Running totals are int, so with C#'s default unchecked arithmetic a total beyond
	/// int.MaxValue wraps negative.
	/// </summary>
	public static int invest1cash;
	public static bool invest1bool;
	public static int invest2Daily=1100;
	public static int invest2cash;
	public static bool invest2bool;
	public static int invest3Daily=3400;
	public static int invest3cash;
	public static bool invest3bool;
	public static int invest4Daily=8900;
	public static int invest4cash;
	public static bool invest4bool;
	public static int invest5Daily=15400;
	public static int invest5cash;
	public static bool invest5bool;
	public static int invest6Daily=400;
	public static int invest6cash;
	public static bool invest6bool;
	public static int invest7Daily=148400;
	public static int invest7cash;
	public static bool invest7bool;
	public static int invest8Daily=18400;
	public static int invest8cash;
	public static bool invest8bool;
	public static int invest9Daily=24900;
	public static int invest9cash;
	public static bool invest9bool;
	public static int invest10Daily=65900;
	public static int invest10cash;
	public static bool invest10bool;
	public static int invest11Daily=500;
	public static int invest11cash;
	public static bool invest11bool;
	public static int bubbleackapa;
	/// <summary>
	/// Sum of the base silicon earnings paid, without the upgrade bonus; this class only ever adds
	/// to it.
	/// </summary>
	public static int parainfo;
	/// <summary>
	/// Set to 1 by any silicon payout and read at the end of Update.
	/// </summary>
	public static int sliconcheck;
	float timer=0;
	// Use this for initialization
	void Start () {
		// Only true is restored here. A saved 0 or a missing key leaves the static flag at its
		// current value.
		if (EncryptedPlayerPrefs.GetInt ("invest1bool") == 1) {
			invest1bool = true;
		}
		if (EncryptedPlayerPrefs.GetInt ("invest2bool") == 1) {
			invest2bool = true;
		}
		if (EncryptedPlayerPrefs.GetInt ("invest3bool") == 1) {
			invest3bool = true;
		}
		if (EncryptedPlayerPrefs.GetInt ("invest4bool") == 1) {
			invest4bool = true;
		}
		if (EncryptedPlayerPrefs.GetInt ("invest5bool") == 1) {
			invest5bool = true;
		}
		if (EncryptedPlayerPrefs.GetInt ("invest6bool") == 1) {
			invest6bool = true;
		}
		if (EncryptedPlayerPrefs.GetInt ("invest7bool") == 1) {
			invest7bool = true;
		}
		if (EncryptedPlayerPrefs.GetInt ("invest8bool") == 1) {
			invest8bool = true;
		}
		if (EncryptedPlayerPrefs.GetInt ("invest9bool") == 1) {
			invest9bool = true;
		}
		if (EncryptedPlayerPrefs.GetInt ("invest10bool") == 1) {
			invest10bool = true;
		}
		if (EncryptedPlayerPrefs.GetInt ("invest11bool") == 1) {
			invest11bool = true;
		}

	}
	// Update is called once per frame
	void Update () {
		// This block runs on each frame in which saat is 0, and each such frame adds one more step
		// to every total below.
		if (GunveSaat.saat == 0) {
			if (invest1bool == true) {
				// The payment is the rate times the saved upgrade level. Level 3 adds 1200 * 3 =
				// 3600, while level 0 or a missing key adds nothing even when the investment is
				// owned.
				invest1cash += invest1Daily*EncryptedPlayerPrefs.GetInt ("invest1upgrade");
				// The whole running total is saved, not just the increment.
				EncryptedPlayerPrefs.SetInt ("invest1cashtopla", invest1cash);
			}
			// Investments 2 to 11 repeat the same step with their own rate and keys.
			if (invest2bool == true) {
				invest2cash += invest2Daily*EncryptedPlayerPrefs.GetInt ("invest2upgrade");
				EncryptedPlayerPrefs.SetInt ("invest2cashtopla", invest2cash);
			}
			if (invest3bool == true) {
				invest3cash += invest3Daily*EncryptedPlayerPrefs.GetInt ("invest3upgrade");
				EncryptedPlayerPrefs.SetInt ("invest3cashtopla", invest3cash);
			}
			if (invest4bool == true) {
				invest4cash += invest4Daily*EncryptedPlayerPrefs.GetInt ("invest4upgrade");
				EncryptedPlayerPrefs.SetInt ("invest4cashtopla", invest4cash);
			}
			if (invest5bool == true) {
				invest5cash += invest5Daily*EncryptedPlayerPrefs.GetInt ("invest5upgrade");
				EncryptedPlayerPrefs.SetInt ("invest5cashtopla", invest5cash);
			}
			if (invest6bool == true) {
				invest6cash += invest6Daily*EncryptedPlayerPrefs.GetInt ("invest6upgrade");
				EncryptedPlayerPrefs.SetInt ("invest6cashtopla", invest6cash);
			}
			if (invest7bool == true) {
				invest7cash += invest7Daily*EncryptedPlayerPrefs.GetInt ("invest7upgrade");
				EncryptedPlayerPrefs.SetInt ("invest7cashtopla", invest7cash);
			}
			if (invest8bool == true) {
				invest8cash += invest8Daily*EncryptedPlayerPrefs.GetInt ("invest8upgrade");;
				EncryptedPlayerPrefs.SetInt ("invest8cashtopla", invest8cash);
			}
			if (invest9bool == true) {
				invest9cash += invest9Daily*EncryptedPlayerPrefs.GetInt ("invest9upgrade");;
				EncryptedPlayerPrefs.SetInt ("invest9cashtopla", invest9cash);
			}
			if (invest10bool == true) {
				invest10cash += invest10Daily*EncryptedPlayerPrefs.GetInt ("invest10upgrade");
				EncryptedPlayerPrefs.SetInt ("invest10cashtopla", invest10cash);
			}
			if (invest11bool == true) {
				invest11cash += invest11Daily*EncryptedPlayerPrefs.GetInt ("invest11upgrade");
				EncryptedPlayerPrefs.SetInt ("invest11cashtopla", invest11cash);
			}

			// Buildings 0 to 12 each pay out when their BuildCheck flag is 1.
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck0") == 1) {				
				
				// The bonus uses integer division before multiplying. Earnings of 1000 with an
				// upgrade of 2 give 1000 + 1000 / 33 * 2 = 1000 + 30 * 2 = 1060, and any earnings
				// under 33 get no bonus at all.
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc0") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc0") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc0");;
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck1") == 1) {				
				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc1") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc1") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc1");
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck2") == 1) {				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc2") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc2") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc2");
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck3") == 1) {				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc3") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc3") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc3");
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck4") == 1) {				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc4") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc4") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc4");
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck5") == 1) {				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc5") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc5") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc5");
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck6") == 1) {				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc6") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc6") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc6");
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck7") == 1) {				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc7") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc7") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc7");
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck8") == 1) {				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc8") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc8") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc8");
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck9") == 1) {				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc9") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc9") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc9");
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck10") == 1) {				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc10") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc10") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc10");
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck11") == 1) {				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc11") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc11") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc11");
				sliconcheck = 1;

					
			}
			if (EncryptedPlayerPrefs.GetInt ("BuildCheck12") == 1) {				
				
				GameManager._Para+=EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc12") + EncryptedPlayerPrefs.GetInt("GunlukSliconKazanc12") / 33 * GameManager.MarketSliconUpgrade;
				parainfo += EncryptedPlayerPrefs.GetInt ("GunlukSliconKazanc12");
				sliconcheck = 1;

					
			}


			// Cash is saved as a string under "YeniPara" on every pass, whether or not anything
			// was paid.
			EncryptedPlayerPrefs.SetString ("YeniPara", GameManager._Para.ToString ());
			// Nothing in this class clears sliconcheck. Once any building has paid, message 23 is
			// requested on every later frame where saat is 0, even when no building pays.
			if (sliconcheck == 1) {
				infoManager.information (23);
			}
		}
	}
}
