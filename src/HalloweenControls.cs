/*
 * Shows the broom object for part of a repeating timer. It also keeps the cauldron object's
 * visibility in step with GameManager.isAlindimi.
 */
using UnityEngine;

public class HalloweenControls : MonoBehaviour
{
    float timer;
    public GameObject _supurge;
    public GameObject _kazan;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;
        // The cycle is 52.5 seconds long. The broom appears after 40 seconds and is hidden at
        // 52.5, when the timer restarts, so it is visible for 12.5 seconds of each cycle.
        if (timer > 40)
        {
            _supurge.SetActive(true);
            if (timer > 52.5f)
            {
                _supurge.SetActive(false);
                timer = 0;
            }
        }
        // The activeSelf checks mean SetActive is only called when the state actually has to
        // change.
        if (GameManager.isAlindimi && !_kazan.activeSelf)
        {
            _kazan.SetActive(true);
        }if(!GameManager.isAlindimi && _kazan.activeSelf)
        {
            _kazan.SetActive(false);
        }
    }
}
