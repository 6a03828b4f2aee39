/*
 * Stops the particle emission while BackgroundAktif.Aktif is true and restarts it when the flag is
 * false. It writes only when the state differs.
 */
using UnityEngine;

public class ParticleBackground : MonoBehaviour {
	ParticleSystem _particle;
	private float timer;

	// Use this for initialization
	void Start () {
		_particle = gameObject.GetComponent<ParticleSystem> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (BackgroundAktif.Aktif == true) {
			if (_particle.emission.enabled == true) {
				var em = _particle.emission;
				em.enabled = false;
				timer = 0;
			}
		}
		if (BackgroundAktif.Aktif == false) {
			if (_particle.emission.enabled == false) {
				var em = _particle.emission;
				em.enabled = true;
				timer = 0;
			}
		}
	}
}
