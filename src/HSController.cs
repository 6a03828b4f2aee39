/*
 * Keeps one persistent copy of itself across scene loads and, whenever it starts or is re-enabled
 * with a network connection, downloads the online highscore list and posts the local player's
 * score. The post path reads the player's id, name and reputation from encrypted prefs, turns the
 * reputation into a short display string, signs the fields with an MD5 hash and sends them as
 * query parameters. The fetch path splits the server reply on semicolons into onlineHighscore,
 * then tells the Scrolllist singleton to rebuild its entries. Both requests run as coroutines, so
 * their results arrive frames later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Security.Cryptography;
using System.Text;

public class HSController : MonoBehaviour
{
	public GameObject _NoConnection;
	public string uniqueID;
	public string name3;
	/// <summary>
	/// Raw reputation sent as the numeric score, beside the shortened scorestring.
	/// </summary>
	long score;
	private string scorestring;
	private int imgnum;
	private static HSController instance;
	public string[] onlineHighscore;

	public static HSController Instance
	{
		get{
			return instance;
		}
	}

	/// <summary>
	/// DontDestroyOnLoad runs before the check, so a duplicate copy is also marked persistent
	/// before it is destroyed and returns.
	/// </summary>
	void Awake(){
		DontDestroyOnLoad (gameObject);
		if(instance == null){
			instance = this;
		}
		else if (instance != this){
			Destroy (gameObject);
			return;
		}
	}

	/// <summary>
	/// Start and OnEnable repeat the same check, so a first activation can run both and send each
	/// request twice. Any reachability other than none, carrier data or local network leaves the
	/// banner unchanged and sends nothing.
	/// </summary>
	void Start(){
		if(Application.internetReachability == NetworkReachability.NotReachable){
			_NoConnection.SetActive (true);
		}

		else if(Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork){
			startGetScores ();
			startPostScores ();
			_NoConnection.SetActive (false);
		}

		else if(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork){
			startGetScores ();
			startPostScores ();
			_NoConnection.SetActive (false);
		}
	}

	void OnEnable(){
		if(Application.internetReachability == NetworkReachability.NotReachable){
			_NoConnection.SetActive (true);
		}

		else if(Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork){
			startGetScores ();
			startPostScores ();
			_NoConnection.SetActive (false);
		}

		else if(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork){
			startGetScores ();
			startPostScores ();
			_NoConnection.SetActive (false);
		}
	}

	public void startGetScores()
	{
		StartCoroutine (GetScores());
	}

	public void startPostScores()
	{
		StartCoroutine (PostScores());
	}

	string secretKey = "YOUR_SECRET_KEY";
	string addScoreURL = "highscores.example/gamedata/addscore.php?";
	string highscoreURL = "highscores.example/gamedata/display.php";

	/// <summary>
	/// Fills the fields PostScores sends. With flag "emaGudeM" at 0, the checks run in ascending
	/// order and each later match overwrites the string. For example, a reputation of 2,500,000
	/// passes only the million test and sends the first five characters of the formatted number
	/// plus "*Million". With the flag at 1, fixed values of 1 are sent. Any other flag value leaves
	/// the fields as they were from the last call.
	/// </summary>
	public void updateOnlineHighscoreData(){
		uniqueID = (EncryptedPlayerPrefs.GetInt ("PlayerUniqueid")).ToString ();
		name3 = EncryptedPlayerPrefs.GetString ("PlayerName");
		if(EncryptedPlayerPrefs.GetInt("emaGudeM") == 0){

			if (GameManager._Reputation <= 1000000) {
				score = GameManager._Reputation;
				scorestring = GameManager._Reputation.ToString ().formatStringWithDot ();
			}
			if (GameManager._Reputation > 1000000) {
				score = GameManager._Reputation;
				string st = GameManager._Reputation.ToString ().formatStringWithDot ();
				scorestring = st.Substring(0,5) + "*Million";
			}
			if (GameManager._Reputation > 1000000000) {
				score = GameManager._Reputation;
				string st = GameManager._Reputation.ToString ().formatStringWithDot ();
				scorestring = st.Substring(0,5) + "*Billion";
			}
			if (GameManager._Reputation > 1000000000000) {
				score = GameManager._Reputation;
				string st = GameManager._Reputation.ToString ().formatStringWithDot ();
				scorestring = st.Substring(0,5) + "*Trillion";
			}
			imgnum = CharacterChooser.choosen;
		}
		if(EncryptedPlayerPrefs.GetInt ("emaGudeM") == 1){
			score = 1;
			imgnum = 1;
			scorestring = "1";
		}
	}

	IEnumerator PostScores()
	{
		updateOnlineHighscoreData ();
		// The hash covers the same values, in the same order, as the query string. Changing the
		// order, or the format of any field, changes the hash that is sent.
		string hash = Md5Sum(name3 + score + imgnum + scorestring + secretKey);

		// Only the name is URL-escaped. The other values go into the query as they are.
		string post_url = addScoreURL + "uniqueID=" + uniqueID + "&name=" + WWW.EscapeURL(name3) + "&score=" + score + "&imgnum=" + imgnum + "&scorestring=" + scorestring + "&hash=" + hash;

		Debug.Log ("post url " + post_url);

		// Post the URL to the site and create a download object to get the result.
		WWW hs_post = new WWW("http://" + post_url);
		yield return hs_post; 

		if (hs_post.error != null)
		{
			print("There was an error posting the high score: " + hs_post.error);
		}
	}

	// remember to use StartCoroutine when calling this function!
	IEnumerator GetScores()
	{
		// The loading flag stays set until the request ends. It is cleared whether or not the
		// request succeeded.
		Scrolllist.Instance.loading = true;

		WWW hs_get = new WWW("http://" + highscoreURL);
		yield return hs_get;

		if (hs_get.error != null)
		{
			print ("There was an error getting the high score: " + hs_get.error);
		}
		else
		{
			string hsget_data = hs_get.text;
			// Splitting on ';' gives one array element per field the server returns. On an error
			// the previous array is kept.
			onlineHighscore = hsget_data.Split (";"[0]);
		}

		Scrolllist.Instance.loading = false;
		// Runs on failure too, so the list is rebuilt from the last successful download, or from
		// null if there never was one.
		Scrolllist.Instance.getScrollEntrys ();
	}

	/// <summary>
	/// Encodes the input as UTF-8, hashes it with MD5 and writes each of the 16 bytes as two
	/// lowercase hex digits. For example, byte 0x0A gives "a", which is padded to "0a". The result
	/// is always 32 characters long, so the final PadLeft never changes it.
	/// </summary>
	public string Md5Sum(string strToEncrypt)
	{
		System.Text.UTF8Encoding ue = new System.Text.UTF8Encoding();
		byte[] bytes = ue.GetBytes(strToEncrypt);

		System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
		byte[] hashBytes = md5.ComputeHash(bytes);

		// Convert the hash bytes to a string (base 16)
		string hashString = "";

		for (int i = 0; i < hashBytes.Length; i++)
		{
			hashString += System.Convert.ToString(hashBytes[i], 16).PadLeft(2, '0');
		}

		return hashString.PadLeft(32, '0');
	}
}
