using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on the bar of a reveal screen: after a card is revealed it fills the bar up to
/// gameController.finalPercent, a fixed step a frame, and turns bar and arrow green when full.
/// </summary>
public class animaBarra : MonoBehaviour {

	public Image flecha;
	const float passo = 0.05f;

	// Update is called once per frame
	void Update () {
		if (gameController.animate) {
			Image barra = GetComponent<Image> ();
			barra.fillAmount = System.Math.Min (barra.fillAmount + passo, gameController.finalPercent);
			if (barra.fillAmount >= gameController.finalPercent) {
				gameController.animate = false;
				if (gameController.filled) {
					barra.sprite = gameController.barraVerde;
					flecha.sprite = gameController.flechaVerde;
					gameController.filled = false;
				}
			}
		}
	}
}
