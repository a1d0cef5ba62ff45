using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds;
public class UIManager : MonoBehaviour 
{

	GeneralShare generalShare;
	public Text statusText;
	public GameObject textCopyedPanel;
	// Use this for initialization
	void Start ()
	{
		generalShare = transform.gameObject.GetComponent<GeneralShare> ();
		Admob.instance.ShowInterstialCounter();
		if (statusText != null)
			statusText.text = ((string[])typeof(StatusData).GetField (StatusData.statusTopicsName [GLOBALS.currentCategory]).GetValue (null)) [GLOBALS.currentMsgIndex];
	}
	
	// Update is called once per frame
	void Update () 
	{
		#if UNITY_ANDROID || UNITY_IOS

		if (Input.GetKeyDown(KeyCode.Escape))
		{

			if (Application.loadedLevel == 0) {		
				Application.Quit ();

			} 
		}

		#endif
	}

	public void LoadMainScene()
	{
		Application.LoadLevel (1);
	}

	public void Copytext()
	{
		UniClipboard.SetText(statusText.text);
		Invoke ("TextCopyedOn" , 0.1f);
	}

	public void ShareMsg()
	{
		generalShare.shareText (statusText.text + "\n \n WhatsApp New Status 2017 :- This is Awesome app for WhatApp Status. Get it on the playstore.Click on this link. https://play.google.com/store/apps/details?id=com.ninjaxinteractive.whatsappnewstatuslatest");
	}

	void TextCopyedOn()
	{
		textCopyedPanel.SetActive (true);
		Invoke ("TextCopyedOff" , 1f);
	}

	void TextCopyedOff()
	{
		textCopyedPanel.SetActive (false);
	}

	/// <summary>
	/// RatingPanel
	/// </summary>
	public void RateUs()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.ninjaxinteractive.whatsappnewstatuslatest");
	}

	/// <summary>
	/// ShareAppPanel
	/// </summary>
	public void ShareApp()
	{
		
		string body = "WhatsApp New Status 2017 :- This is Awesome app for WhatApp Status. Get it on the playstore.Click on this link. https://play.google.com/store/apps/details?id=com.ninjaxinteractive.whatsappnewstatuslatest";
		generalShare.shareText (body);
	}
}
