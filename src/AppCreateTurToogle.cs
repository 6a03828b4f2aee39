/*
 * Toggle that writes its configured name and cost into CreateApplication's platform fields or
 * category fields on each change and plays the choose sound. The platform and category flags are
 * read only once in Start, and if both are set every change updates both pairs.
 */
using UnityEngine;
using UnityEngine.UI;

public class AppCreateTurToogle : MonoBehaviour
{
	#region Variables
	private Toggle _toggle;
	#endregion
	
	#region Outlets
	private CreateApplication _createapp;

	public bool platform;
	public bool category;
	/// <summary>
	/// Copied into appplatform or appcategory.
	/// </summary>
	public string PlatformOrCategory;
	/// <summary>
	/// Copied into PlatformMaliyet or CategoryMaliyet.
	/// </summary>
	public int Maliyeti;

	#endregion
	#region Awake
	#endregion
	
	#region Start
	void Start()
	{
		_createapp = GameObject.Find("CreateApp").GetComponent<CreateApplication>();

		_toggle = GetComponent<Toggle>();

		if (platform) {
			// The new value is ignored, so switching the toggle off applies its choice as well.
			_toggle.onValueChanged.AddListener((x) =>  {
				DoitPlat(_toggle);
			} );
		}
		
		if (category) {
			_toggle.onValueChanged.AddListener((x) =>  {
				DoitCat(_toggle);
			} );
		}
	}

	void DoitCat(Toggle change)
	{
		_createapp.CategoryMaliyet = Maliyeti;
		_createapp.appcategory = PlatformOrCategory;
		SoundManager.instance.RandomizeSfx (_createapp._choose);
	}

	void DoitPlat(Toggle change)
	{
		_createapp.PlatformMaliyet = Maliyeti;
		_createapp.appplatform = PlatformOrCategory;
		SoundManager.instance.RandomizeSfx (_createapp._choose);
	}
	#endregion
	#region Update
	#endregion
	}
