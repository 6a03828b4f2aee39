/*
 * Reveals investment entries as investments unlock. invs1 to invs28 are switched on in order, one
 * for each unlocked investment counted in GameManager.AcilanToplamYatirim. Update polls that count
 * on every frame and reruns CheckFalse only when it differs from the count last seen.
 */
using UnityEngine;

public class investPackages : MonoBehaviour {
	public GameObject invs1;
	public GameObject invs2;
	public GameObject invs3;
	public GameObject invs4;
	public GameObject invs5;
	public GameObject invs6;
	public GameObject invs7;
	public GameObject invs8;
	public GameObject invs9;
	public GameObject invs10;
	public GameObject invs11;
	public GameObject invs12;
	public GameObject invs13;
	public GameObject invs14;
	public GameObject invs15;
	public GameObject invs16;
	public GameObject invs17;
	public GameObject invs18;
	public GameObject invs19;
	public GameObject invs20;
	public GameObject invs21;
	public GameObject invs22;
	public GameObject invs23;
	public GameObject invs24;
	public GameObject invs25;
	public GameObject invs26;
	public GameObject invs27;
	public GameObject invs28;
	/// <summary>
	/// Holds the count from the last CheckFalse run. It starts at 0, so while no investment is
	/// unlocked, Update never calls CheckFalse.
	/// </summary>
	int ofissayisi;
	/// <summary>
	/// Activates the first N entries for a count N. For example, a count of 3 turns on invs1, invs2
	/// and invs3, and any count above 28 shows all 28. Entries are only switched on and never off,
	/// so a count that falls leaves the earlier entries visible.
	/// </summary>
	void CheckFalse(){
		if (GameManager.AcilanToplamYatirim > 0) {
			invs1.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 1) {
			invs2.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 2) {
			invs3.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 3) {
			invs4.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 4) {
			invs5.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 5) {
			invs6.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 6) {
			invs7.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 7) {
			invs8.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 8) {
			invs9.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 9) {
			invs10.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 10) {
			invs11.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 11) {
			invs12.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 12) {
			invs13.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 13) {
			invs14.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 14) {
			invs15.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 15) {
			invs16.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 16) {
			invs17.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 17) {
			invs18.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 18) {
			invs19.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 19) {
			invs20.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 20) {
			invs21.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 21) {
			invs22.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 22) {
			invs23.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 23) {
			invs24.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 24) {
			invs25.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 25) {
			invs26.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 26) {
			invs27.SetActive (true);
		}
		if (GameManager.AcilanToplamYatirim > 27) {
			invs28.SetActive (true);
		}

		// Recorded last, so the next Update sees no change and skips the pass until the count
		// moves again.
		ofissayisi = GameManager.AcilanToplamYatirim;
	}
	/// <summary>
	/// Any change in the count, up or down, triggers a full pass.
	/// </summary>
	void Update(){
		if (ofissayisi != GameManager.AcilanToplamYatirim) {
			CheckFalse ();
		}
	}
}
