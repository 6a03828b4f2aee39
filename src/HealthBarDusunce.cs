using UnityEngine;

/// <summary>
/// Fields are set in the inspector but not used in this class.
/// </summary>
public class HealthBarDusunce : MonoBehaviour {
    public Animator _animhealth;
    public GameObject _particlehealth;
    private bool kapat;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
