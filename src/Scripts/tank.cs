/*
 * Casts a ray straight down from this object each frame. When it strikes a collider tagged as a
 * start, end, gas station, repair shop or sleeping position, it passes that object to the HUD
 * camera's script to show a progress bar; any other hit, or no hit, hides the bar. Start must
 * locate the HUD script before Update relies on it.
 */
using UnityEngine;
public class tank : MonoBehaviour {
	private Ray myRay;
	private GameObject hudCameraObj;
	private HudCameraScript hudScript;
	private RaycastHit hit;
	// Use this for initialization
	void Start () {
		hudCameraObj = GameObject.Find("Hud Camera");
		if (hudCameraObj!= null)
			hudScript = hudCameraObj.GetComponent("HudCameraScript") as HudCameraScript;
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 fwd = transform.TransformDirection(Vector3.up);
		// Local down is converted to world space, so the ray tilts with the object rather than
		// pointing at world down.
		Vector3 fwd2 = transform.TransformDirection(Vector3.down);
		if (Physics.Raycast(transform.position, fwd2, out hit, 5000)) {
			Debug.DrawLine(transform.position, hit.point, Color.red); 
			if (hit.collider.gameObject.tag == "startPosition") {
				hudScript.showProgressBar(hit.collider.gameObject);
			}
			else if (hit.collider.gameObject.tag == "endPosition") {
				hudScript.showProgressBar(hit.collider.gameObject);
			}
			else if (hit.collider.gameObject.tag == "gasStation") {
				hudScript.showProgressBar(hit.collider.gameObject);
			}
			else if (hit.collider.gameObject.tag == "repairShop") {
				hudScript.showProgressBar(hit.collider.gameObject);
			}
			else if (hit.collider.gameObject.tag == "sleepingPosition") {
				hudScript.showProgressBar(hit.collider.gameObject);
			}
			else if (hudScript != null) {
				hudScript.hideProgressBar();
			}
		} else {
			if (hudScript != null) {
				hudScript.hideProgressBar();
			}
		}
	}
}
