/*
 * Switches the assigned progress bar object on or off for callers.
 */
using UnityEngine;

public class HudCameraScript : MonoBehaviour {
	public GameObject progressBar;
	public void showProgressBar (GameObject place) {
		progressBar.SetActive(true);
	}
	public void hideProgressBar () {
		progressBar.SetActive(false);
	}
}
