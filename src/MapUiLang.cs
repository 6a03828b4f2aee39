using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sets the map button labels in the current language once at start.
/// </summary>
public class MapUiLang : MonoBehaviour
{
    public Text _home;
    public Text _shop;
    public Text _invest;
    public Text _club;

    // Use this for initialization
    void Start()
    {
        _home.text = Lang.Get.HomeMap;
        _shop.text = Lang.Get.ShopMap;
        _invest.text = Lang.Get.investMap;
        _club.text = Lang.Get.ClubMap;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
