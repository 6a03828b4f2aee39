/*
 * Each frame, copies the crystal count into a label and eases a slider toward the shared counter
 * MiningManager.Miningartici, with MiningManager.toplamazamani as its maximum. The speed depends
 * on how full the bar is and on whether the MiningManager found on TopCanvasStatic has just
 * collected.
 */
using UnityEngine;
using UnityEngine.UI;

public class MiningBar : MonoBehaviour {

    MiningManager _mining;
    public Slider miningGoes;
    public Text _Bitcoin;
    string param;

	// Use this for initialization
	void Start () {
        _mining = GameObject.Find("TopCanvasStatic").GetComponent<MiningManager>();
        miningGoes.value = MiningManager.Miningartici;
	}
	
	// Update is called once per frame
	void Update () {

        _Bitcoin.text = GameManager._Crystal.ToString();

        miningGoes.maxValue = MiningManager.toplamazamani;
        if (!_mining.topladimi && MiningManager.aktifmakine != 0)
        {
            if (MiningManager.Miningartici > 1f)
            {
                // Speed tiers by fill: above max/1.3 the bar moves 8 per second, above max/2.9 it
                // moves 2, above max/3.1 it moves 1, and otherwise 4. With a maximum of 99, a
                // value of 80 gives 104 > 99, which is the fastest tier.
                if (miningGoes.value * 1.3f > miningGoes.maxValue)
                {
                    miningGoes.value = Mathf.MoveTowards(miningGoes.value, MiningManager.Miningartici, 8f * Time.deltaTime);
                }
                else if (miningGoes.value * 2.9f > miningGoes.maxValue)
                {
                    miningGoes.value = Mathf.MoveTowards(miningGoes.value, MiningManager.Miningartici, 2f * Time.deltaTime);
                }
                else if (miningGoes.value * 3.1f > miningGoes.maxValue)
                {
                    miningGoes.value = Mathf.MoveTowards(miningGoes.value, MiningManager.Miningartici, 1f * Time.deltaTime);
                }
                else
                {
                    miningGoes.value = Mathf.MoveTowards(miningGoes.value, MiningManager.Miningartici, 4f * Time.deltaTime);
                }
            }
            else
            {
                // A counter of 1 or less means it was just reset, so the bar drops almost at once.
                miningGoes.value = Mathf.MoveTowards(miningGoes.value, MiningManager.Miningartici, 4400f * Time.deltaTime);
            }
        }
        if (_mining.topladimi)
        {
            miningGoes.value = Mathf.MoveTowards(miningGoes.value, MiningManager.Miningartici, 25f * Time.deltaTime);
        }
    }
}
