/*
 * Holds static ints for character speed and nine skill levels, readable from any script without an
 * instance; Start calls Gosterge, whose body is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player : MonoBehaviour
{
    public static int charspeed;

    void Start()
    {
        Gosterge();

    }

    public static int GameDevSkill;
    public static int WebDesignSkill;
    public static int ModellingSkill;
    public static int HackSkill;
    public static int DesignSkill;
    public static int ManagementSkill;
    public static int MarketinSkill;
    public static int AutoClickerSkill;
    public static int SpamFilterSkill;

    public void Gosterge()
    {        
    }

    void Update() {

    }
}
