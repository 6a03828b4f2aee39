using System;
using UnityEngine;

namespace WellaZo
{
    /// <summary>
    /// The hourly llama gift: when the next one is due and how much it gives.
    /// </summary>
    public class DailyRewardController : MonoBehaviour
    {
        public static DailyRewardController Instance;
        public int minRewardValue;
        public int maxRewardValue;

        private void Awake()
        {
            Instance = this;
        }

        /// <summary>
        /// The next llama comes one hour from now.
        /// </summary>
        public void ResetNextRewardTime()
        {
            EncryptedPlayerPrefs.SetString("NextRewardTime", DateTime.Now.AddHours(1).ToString());
        }

        public int GetRandomReward()
        {
            return UnityEngine.Random.Range(minRewardValue, maxRewardValue + 1);
        }
    }
}
