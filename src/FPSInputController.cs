using UnityEngine;

public class FPSInputController : MonoBehaviour {

	public static bool Gamepause;
	public static GUITexture pPage;
}
