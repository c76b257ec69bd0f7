using UnityEngine;

/// <summary>
/// The play area for the monsters in world coordinates, taken from the main camera's viewport:
/// between midLeftX and midRightX, and between downY, above the keyboard, and upY.
/// </summary>
public class PositionModel : MonoBehaviour {

	public float downY;
	public float upY;
	public float midLeftX;
	public float midRightX;
	public float midX;
	public float midY;

	//instance 
	private static PositionModel _instance;

	public static PositionModel instance {
		get {
			if (_instance == null) {
				_instance = FindObjectOfType<PositionModel> ();
			}
			return _instance;
		}
	}

	/// <summary>
	/// The area spans the middle 60% of the screen's width and reaches up to 80% of its height; its
	/// lower edge starts at 45%, where the keyboard is assumed to end.
	/// </summary>
	void Awake () {
		midLeftX = Camera.main.ViewportToWorldPoint (new Vector3 (0.2f, 0, 0)).x;
		midRightX = Camera.main.ViewportToWorldPoint (new Vector3 (0.8f, 0, 0)).x;
		midX = (midLeftX + midRightX) / 2;
		upY = Camera.main.ViewportToWorldPoint (new Vector3 (0, 0.8f, 0)).y;
		setDownY (0.45f);
	}

	/// <summary>
	/// Moves the lower edge to a viewport fraction, such as the top of the keyboard.
	/// </summary>
	public void setDownY (float viewportY) {
		downY = Camera.main.ViewportToWorldPoint (new Vector3 (0, viewportY, 0)).y;
		midY = (downY + upY) / 2;
	}
}
