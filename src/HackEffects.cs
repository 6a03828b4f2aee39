/*
 * Switches both glitch effects on while the player is hacked and the hack UI is visible, and off
 * once the hacked state clears. Neither change happens while GameManager.isAlindimi is set.
 */
using UnityEngine;

public class HackEffects : MonoBehaviour {
    public AnalogGlitch _analog;
    public DigitalGlitch _digital;
    public GameObject _HackUi;
    
    
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Checking !_analog.enabled makes this act only on the frame the effects are off. Below,
        // the opposite check turns them off only when they are on.
        if (_HackUi.activeInHierarchy && GameManager.Hacked && !_analog.enabled && !GameManager.isAlindimi)
        {
            _digital.enabled = true;
            _analog.enabled = true;
        }
        if (!GameManager.Hacked && _analog.enabled && !GameManager.isAlindimi)
        {
            _digital.enabled = false;
            _analog.enabled = false;
        }
        

    }
}
