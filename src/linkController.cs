using UnityEngine;

public class linkController : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void feedback() {
		// Escaped as menuController.feedback does it, with spaces as %20.
		Application.OpenURL("mailto:feedback@typinggame.example?subject=" + WWW.EscapeURL("[feedback][extreme typer]").Replace("+","%20"));
	}
}
