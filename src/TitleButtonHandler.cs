/*
 * Button actions store the user's choice in GLOBALS and then change scene. Choosing a category
 * loads scene 2, and choosing a message loads scene 3.
 */
using UnityEngine;

public class TitleButtonHandler : MonoBehaviour 
{

	public int msgIndex;


	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{

	}


	public void OnLoadSubStatusData (int category)
	{
		GLOBALS.currentCategory = category;
		Application.LoadLevel (2);
	}

	public void LoadMainStatus()
	{
		GLOBALS.currentMsgIndex = msgIndex;
		print ("msg" + GLOBALS.currentMsgIndex);
		Application.LoadLevel (3);
	}
}
