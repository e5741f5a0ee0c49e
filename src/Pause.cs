/*
 * Drives the pause page. Start finds five button textures by GameObject name and sizes them from
 * the screen width. Update hit-tests each left click or touch against those buttons. Every button
 * acts only while FPSInputController.Gamepause is true, and each sets Time.timeScale back to 1 so
 * the game runs again.
 */
using UnityEngine;

public class Pause : MonoBehaviour {

	private GUITexture pHomeBtn;
	private GUITexture pMoregameBtn;
	private GUITexture pSoundBtn;
	private GUITexture pRestBtn;
	private GUITexture pCloseBtn;
	// Use this for initialization
	void Start () {
		//page
		pHomeBtn=GameObject.Find("PHomeBtn").guiTexture;
		// Insets scale with Screen.width only; a 1280-pixel-wide screen gives 160 by about 135
		// pixels.
		pHomeBtn.pixelInset=new Rect(0,0,Screen.width/8f,Screen.width/9.5f);
		pMoregameBtn=GameObject.Find("PMoreGameBtn").guiTexture;
		pMoregameBtn.pixelInset=new Rect(0,0,Screen.width/8f,Screen.width/9.5f);
		pSoundBtn=GameObject.Find("PSoundBtn").guiTexture;
		pSoundBtn.pixelInset=new Rect(0,0,Screen.width/8.5f,Screen.width/9.2f);
		pRestBtn=GameObject.Find("PRestBtn").guiTexture;
		pRestBtn.pixelInset=new Rect(0,0,Screen.width/8,Screen.width/10);
		pCloseBtn=GameObject.Find("PCloseBtn").guiTexture;
		pCloseBtn.pixelInset=new Rect(0,0,Screen.width/8,Screen.width/8);
	
	}
	
	
	void MovingControls(Vector2 position)
	{

		if(pCloseBtn.GetScreenRect().Contains(position) && FPSInputController.Gamepause)
		{
			print ("pause page ....."+Time.timeScale);
			print("pause page>>>.");
			Time.timeScale=1;
			FPSInputController.Gamepause=false;
			FPSInputController.pPage.gameObject.SetActive(false);
		}


		if(pHomeBtn.GetScreenRect().Contains(position) && FPSInputController.Gamepause)
		{
			Time.timeScale=1;
			FPSInputController.Gamepause=false;
			FPSInputController.pPage.gameObject.SetActive(false);
		}

		// More Games restores time but leaves Gamepause set and the page open.
		if (pMoregameBtn.GetScreenRect().Contains(position) && FPSInputController.Gamepause) {
			Time.timeScale=1;
			BribeviaAdsManager.Instance.ShowMoreGames ();
		}
				if(pRestBtn.GetScreenRect().Contains(position) && FPSInputController.Gamepause)
		{

			Time.timeScale=1;
			FPSInputController.Gamepause=false;
			// Restart rebuilds the scene name from Status.currentlevel, so 3 gives level3, then
			// goes through the Loading scene.
			Loading.levelName = "level" + Status.currentlevel;
			Application.LoadLevel("Loading");

		}
	}

	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0))
		{
			MovingControls(Input.mousePosition);
		}
	}


}
