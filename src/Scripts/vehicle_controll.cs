/*
 * Reads the saved level once at start and activates the truck for it: tow on 1, 3, 9; oil on 2, 5;
 * cargo on 6, 8, 10; transport on 4, 7.
 */
using UnityEngine;

public class vehicle_controll : MonoBehaviour {
	public GameObject towtruck;
	public GameObject oiltruck;
	public GameObject cargotruck;
	public GameObject transporttruck;
	// Use this for initialization
	void Start () {
		// A missing "level" key reads as 0, which activates no truck.
		if (PlayerPrefs.GetInt("level") == 1 || PlayerPrefs.GetInt("level") == 3 || PlayerPrefs.GetInt("level") == 9) {
			towtruck.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level") == 2 || PlayerPrefs.GetInt("level") == 5) {
			oiltruck.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level") == 6 || PlayerPrefs.GetInt("level") == 8 || PlayerPrefs.GetInt("level") == 10) {
			cargotruck.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level") == 4 || PlayerPrefs.GetInt("level") == 7) {
			transporttruck.SetActive(true);
		}
	}
	// Update is called once per frame
	void Update () {
	}
}
