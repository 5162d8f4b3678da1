using UnityEngine;

/// <summary>
/// Hides this object on start and each frame once disabilitaSeta is set, so it stays hidden even
/// when the flag is set later.
/// </summary>
public class disableWhenClicked : MonoBehaviour {

	// Use this for initialization
	void Start () {
	if (gameController.disabilitaSeta) {
				gameObject.SetActive (false);
		}
	}

	// Update is called once per frame
	void Update () {
	if (gameController.disabilitaSeta) {
				gameObject.SetActive (false);
		}
	}
}
