/*
 * Holds the bought room items as static counts plus one flag, shared by all scripts without an
 * instance; nothing in this class saves or loads them.
 */
using UnityEngine;

/// <summary>
/// Bought room items.
/// </summary>
public class itemSahneAyarlamasi : MonoBehaviour {
    public static int Machines;
    public static int pckasasi;
    public static int minivan;
    public static int ekran;
    public static int Drone;
    public static int tatil;
    public static int hosting;
    public static int fiber;
    public static int uydu;
    public static int buzdolabi;
    public static int kulaklik;
    public static int balon;
    public static bool baslangic;
}
