using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fields are declared but nothing here reads them.
/// </summary>
public class SehirYatirimBina : MonoBehaviour {
	public long CollectedCash;
	public GameObject Ev;
	public AudioClip _click;
	public AudioClip _buy;
	int siralamakac;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}
}
