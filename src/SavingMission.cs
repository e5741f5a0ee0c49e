/*
 * Shows a full-screen mission panel with one start button. A click on the button stores levelNum,
 * set per instance in the Inspector, as Status.currentlevel, sets Loading.levelName to level plus
 * that number and loads the Loading scene.
 */
using UnityEngine;

public class SavingMission : MonoBehaviour {

	private GUITexture aMission;
	private GUITexture sMissionBtn;
	public int levelNum;
	// Use this for initialization
	void Start () {
		aMission=GameObject.Find("AMissionBg").guiTexture;
		aMission.pixelInset=new Rect(0,0,Screen.width,Screen.height);
		sMissionBtn=GameObject.Find("SMissionBtn").guiTexture;
		sMissionBtn.pixelInset=new Rect(0,0,Screen.width/5.5f,Screen.width/13.5f);
	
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

		if(sMissionBtn.GetScreenRect().Contains(position))
		{
			print ("level"+levelNum);
			Loading.levelName = "level"+levelNum;
			Status.currentlevel = levelNum;
			Application.LoadLevel("Loading");
		}
	}

}
