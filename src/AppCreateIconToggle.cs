/*
 * Sets the app icon when this toggle changes by writing a path built from the toggle's position
 * into CreateApplication.appicon, then plays the choose sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class AppCreateiconToggle : MonoBehaviour
{
	#region Variables
	private Toggle _toggle;
	#endregion
	
	#region Outlets
	private CreateApplication _createapp;

	#endregion
	#region Awake
	#endregion
	#region Start
	void Start()
	{
		_createapp = GameObject.Find("CreateApp").GetComponent<CreateApplication>();
		_toggle = GetComponent<Toggle>();

		_toggle.onValueChanged.AddListener((x) =>  {
			Doiticon(_toggle);
		} );
	}

	void Doiticon(Toggle change)
	{
		// Sibling index is zero-based, so the third toggle writes "App/icons/3".
		_createapp.appicon = "App/icons/"+(transform.GetSiblingIndex()+1).ToString();
		SoundManager.instance.RandomizeSfx (_createapp._choose);
	}
	#endregion
	#region Update
	#endregion
	}
