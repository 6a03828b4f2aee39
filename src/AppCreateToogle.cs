using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start and Update are empty, so this component does nothing at runtime.
/// </summary>
public class AppCreateToogle : MonoBehaviour {
	
	#region Variables
	#endregion
	#region Outlets
	#endregion
	#region Awake
	#endregion
	#region Start

	// Use this for initialization
	void Start () {
	
	}	
	#endregion	
	#region Update

	// Update is called once per frame
	void Update () {
	
	}
	#endregion
}
