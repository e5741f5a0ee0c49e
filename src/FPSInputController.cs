/*
 * Pauses the game on a left-button press inside the pause button. Start caches the page and the
 * button, and Update passes each press to the hit test, which stops time and shows the page.
 */
using UnityEngine;

public class FPSInputController : MonoBehaviour {

	public static bool Gamepause;
	public static GUITexture pPage;
	private GUITexture pauseBtn;
	// Use this for initialization
	void Start () {
		// The page is cached before it is hidden, because GameObject.Find skips inactive objects
		// and could not find it afterwards.
		pPage=GameObject.Find("PausePage").guiTexture;
		pPage.gameObject.SetActive(false);
		pauseBtn=GameObject.Find("PauseBtn").guiTexture;
	}

	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0))
		{
			MovingControls(Input.mousePosition);
		}
	}

	void MovingControls(Vector2 position)
	{
		if(pauseBtn.GetScreenRect().Contains(position))
		{
			Time.timeScale=0;
			Gamepause=true;
			pPage.gameObject.SetActive(true);
		}
	}
}
