using UnityEngine;

public class linkController : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void feedback() {
		// The subject's brackets and spaces are not URL-escaped here, unlike
		// menuController.feedback.
		Application.OpenURL("mailto:feedback@typinggame.example?subject=[feedback][extreme typer]");
	}
}
