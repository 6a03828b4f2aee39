/*
 * Runs a tap-to-fill reward panel: each lamaclicker call raises a target by 3, and Update eases
 * the slider toward it at 15 per second. When the slider reaches its maximum, a coroutine shakes
 * and enlarges the gift box and pays the random reward multiplied by GameManager._Level. It also
 * shows the amount and adds reputation and coupons. After the coroutine ends, lamacheck freezes
 * the slider until OnEnable clears it on the next opening.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace WellaZo
{
    public class RewardUiController : MonoBehaviour
    {

        public Transform animatedGiftBox;
        public GameObject sunburst;
        public Text rewardText;

        public Slider _lama;
        private float lamaclickpoint = 0f;
        private long lamakac;

        float clickscale;
        private bool isRewarding;
        bool lamacheck = false;
        public AudioSource _win;

        /// <summary>
        /// Velocity passed by ref to Mathf.SmoothDamp, so it carries over between clicks.
        /// </summary>
        private float _ref = 2f;

        private Animator _anim;

        public Text _youwon;
        public Text _birsaatsonra;



        private void OnEnable()
        {
            lamacheck = false;
            _lama.value = 0;
            animatedGiftBox.gameObject.SetActive(true);
            // The first opening runs this before Start, so the animator is fetched here too.
            _anim = gameObject.GetComponent<Animator>();
            _anim.SetBool("WON", false);
        }

        public void Reward(int rewardValue)
        {
        }

        public void Close()
        {
            // Closing is ignored while the reward coroutine runs.
            if (!isRewarding)
            {
                lamacheck = false;
                gameObject.SetActive(false);
                _lama.value = 0;
            }
        }

        /// <summary>
        /// Caninin sallanıp ödülü veriyor..
        /// </summary>
        /// <param name="rewardValue"></param>
        /// <returns></returns>
        IEnumerator CRPlayRewardAnim(long rewardValue)
        {
            // Set before any yield so that Update, which still sees a full slider on the next
            // frames, does not start a second coroutine.
            isRewarding = true;

            animatedGiftBox.gameObject.SetActive(true);

            var start = Time.time;

            // With 0.07-second waits, this shake loop runs about two times.
            while (Time.time - start < 0.1f)
            {
                animatedGiftBox.eulerAngles = new Vector3(0f, 0f, Random.Range(-10f, 10f));
                animatedGiftBox.localScale = new Vector3(Random.Range(1.5f, 2f), Random.Range(1.5f, 2f), Random.Range(1.5f, 2f));
                yield return new WaitForSeconds(0.07f);
            }

            start = Time.time;
            var startScale = animatedGiftBox.localScale;
            while (Time.time - start < 0.15f)
            {
                // The fraction is divided by 0.2 but the loop stops at 0.15 seconds, so the scale
                // ends roughly three quarters of the way toward 20.
                animatedGiftBox.localScale = Vector3.Lerp(startScale, Vector3.one * 20f, (Time.time - start) / 0.2f);
                yield return null;
            }

            _win.Play();

            // For a reward of 500 at level 3, this pays 1500.
            lamakac = rewardValue * GameManager._Level;

            // Each larger threshold overwrites the text of the smaller one. The last matching
            // branch keeps the first five characters of the dotted string plus its suffix.
            if (lamakac <= 1000000)
            {
                rewardText.text = "$" + ExtensionMethod.formatStringWithDot(lamakac.ToString());
            }
            if (lamakac > 1000000)
            {
                string str = lamakac.ToString();
                string str1 = ExtensionMethod.formatStringWithDot(str);
                rewardText.text = "$" + str1.Substring(0, 5) + "M";
            }
            if (lamakac > 1000000000)
            {
                string str = lamakac.ToString();
                string str1 = ExtensionMethod.formatStringWithDot(str);
                rewardText.text = "$" + str1.Substring(0, 5) + "B";
            }
            if (lamakac > 1000000000000)
            {
                string str = lamakac.ToString();
                string str1 = ExtensionMethod.formatStringWithDot(str);
                rewardText.text = "$" + str1.Substring(0, 5) + "T";
            }
            _anim.SetBool("WON", true);	
            
            GameManager._Para += lamakac;
            EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());

            yield return new WaitForSeconds(0.2f);

            infoManager.information(17);

            GameManager._Reputation += 500 + ((500 * CouponShopUi.reputationEarningCouponYuzde) / 100);
            EncryptedPlayerPrefs.SetString("KarmaRp", GameManager._Reputation.ToString());

            CouponShopUi.alinacakCoupon += 200 + ((200 * CouponShopUi.couponEarningCouponYuzde) / 100);
            EncryptedPlayerPrefs.SetInt("alinacakCouponSays", CouponShopUi.alinacakCoupon);

            yield return new WaitForSeconds(3f);
            isRewarding = false;
            // Resetting the target readies the slider for the next opening, and lamacheck stops
            // Update from moving it until then.
            lamaclickpoint = 0;
            lamacheck = true;
        }

        public void lamaclicker()
        {
            // With maxValue 100 from Start, 34 clicks (102) are needed; 33 reach only 99.
            lamaclickpoint += 3;
            clickscale = Mathf.SmoothDamp(1f, 1.2f, ref _ref, 3 * Time.deltaTime);
            _lama.gameObject.transform.localScale = new Vector2(clickscale, clickscale);
            // The coroutine puts the scale back to 1 after 0.1 seconds.
            StartCoroutine(localscaler());
        }

        IEnumerator localscaler()
        {
            yield return new WaitForSeconds(0.1f);
            clickscale = 1f;
            _lama.gameObject.transform.localScale = new Vector2(1f, 1f);
        }

        private void Update()
        {
            if (!lamacheck)
            {
                _lama.value = Mathf.MoveTowards(_lama.value, lamaclickpoint, 15 * Time.deltaTime);
                if (_lama.value >= _lama.maxValue && !isRewarding)
                {
                    // The next reward time is reset before the reward is chosen and paid.
                    DailyRewardController.Instance.ResetNextRewardTime();
                    StartCoroutine(CRPlayRewardAnim(DailyRewardController.Instance.GetRandomReward()));
                }
            }
        }

        private void Start()
        {
            sunburst.SetActive(true);
            _lama.maxValue = 100;
            _lama.value = 0;
            lamaclickpoint = 0;
            _anim = gameObject.GetComponent<Animator>();
            _anim.SetBool("WON", false);
            _youwon.text = Lang.Get.LamaOduluYouWon;
            _birsaatsonra.text = Lang.Get.Lamabirsaatsonra;
        }
    }
}
