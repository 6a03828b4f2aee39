/*
 * Holds player id, name and score fields with a static instance accessor.
 */
using UnityEngine;

public class TestScript : MonoBehaviour {
	private static TestScript instance;
	public string UniqueID;
	public string Name;
	public int Score;

	public static TestScript Instance{
		get{
			{
				return instance;
			}
		}
	}
}
