/*
 * Builds a scrolling list of buttons, one per message in the category the user picked. Awake
 * schedules a method named "SetStatusListView" plus GLOBALS.currentCategory to run after 0.05 s,
 * so category 2 runs SetStatusListView2. Each of these methods sets this object's height from its
 * message count, then clones buttonPrefab under it once per message. Each clone keeps the
 * message's array index in TitleButtonHandler.msgIndex, and TitleButtonHandler later copies that
 * index into GLOBALS.
 */
using UnityEngine;
using UnityEngine.UI;


public class StatusListHandler : MonoBehaviour 
{
	public GameObject buttonPrefab;
	GameObject content;
	string ArrayName;
	/// <summary>
	/// Height given to each message in the list. For example, 12 messages give a content height of
	/// 12 * 500 = 6000.
	/// </summary>
	int messageHeight =500;

	void Awake()
	{		
		SetData ();
	}

	// Use this for initialization
	void Start () 
	{	


	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	void SetData()
	{
		// The method name is built at run time. A category with no matching method, such as 6,
		// runs nothing, so the list stays empty.
		Invoke ("SetStatusListView" + GLOBALS.currentCategory, 0.05f);
	}

	void SetStatusListView0()
	{
		content = transform.gameObject;
		// The x of 0 leaves the width to the anchors. Only the height grows with the message
		// count.
		content.GetComponent<RectTransform> ().sizeDelta = new Vector2 (0, StatusData.Valentine_Day.Length * messageHeight);

		for (int i = 0; i < StatusData.Valentine_Day.Length; i++) 
		{

			GameObject go = Instantiate (buttonPrefab, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
			// Assigning parent keeps the clone's world scale, so the clone's local scale changes
			// with the parent's scale. The next line resets it to 1.
			go.transform.parent = content.transform;
			go.transform.localScale = new Vector3(1,1,1);
			// Array position of this message. It is read back when the button is pressed to choose
			// which message to open.
			go.GetComponent<TitleButtonHandler> ().msgIndex = i;
			// The prefab's first child must carry a Text component, or this line fails.
			go.transform.GetChild(0).GetComponent<Text> ().text = StatusData.Valentine_Day [i];

		}			
	}
		
	/// <summary>
	/// Same steps as SetStatusListView0, for category 1 and StatusData.Life.
	/// </summary>
	void SetStatusListView1()
	{
		content = transform.gameObject;
		content.GetComponent<RectTransform> ().sizeDelta = new Vector2 (0, StatusData.Life.Length * messageHeight);

		for (int i = 0; i < StatusData.Life.Length; i++) 
		{

			GameObject go = Instantiate (buttonPrefab, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
			go.transform.parent = content.transform;
			go.transform.localScale = new Vector3(1,1,1);
			go.GetComponent<TitleButtonHandler> ().msgIndex = i;
			go.transform.GetChild(0).GetComponent<Text> ().text = StatusData.Life [i];

		}			
	}

	/// <summary>
	/// Category 2, built from StatusData.Love.
	/// </summary>
	void SetStatusListView2()
	{
		content = transform.gameObject;
		content.GetComponent<RectTransform> ().sizeDelta = new Vector2 (0, StatusData.Love.Length * messageHeight);

		for (int i = 0; i < StatusData.Love.Length; i++) 
		{

			GameObject go = Instantiate (buttonPrefab, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
			go.transform.parent = content.transform;
			go.transform.localScale = new Vector3(1,1,1);
			go.GetComponent<TitleButtonHandler> ().msgIndex = i;
			go.transform.GetChild(0).GetComponent<Text> ().text = StatusData.Love [i];

		}			
	}

	/// <summary>
	/// Category 3, built from StatusData.Attitude.
	/// </summary>
	void SetStatusListView3()
	{
		content = transform.gameObject;
		content.GetComponent<RectTransform> ().sizeDelta = new Vector2 (0, StatusData.Attitude.Length * messageHeight);

		for (int i = 0; i < StatusData.Attitude.Length; i++) 
		{

			GameObject go = Instantiate (buttonPrefab, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
			go.transform.parent = content.transform;
			go.transform.localScale = new Vector3(1,1,1);
			go.GetComponent<TitleButtonHandler> ().msgIndex = i;
			go.transform.GetChild(0).GetComponent<Text> ().text = StatusData.Attitude [i];

		}			
	}

	/// <summary>
	/// Category 4, built from StatusData.Sad.
	/// </summary>
	void SetStatusListView4()
	{
		content = transform.gameObject;
		content.GetComponent<RectTransform> ().sizeDelta = new Vector2 (0, StatusData.Sad.Length * messageHeight);

		for (int i = 0; i < StatusData.Sad.Length; i++) 
		{

			GameObject go = Instantiate (buttonPrefab, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
			go.transform.parent = content.transform;
			go.transform.localScale = new Vector3(1,1,1);
			go.GetComponent<TitleButtonHandler> ().msgIndex = i;
			go.transform.GetChild(0).GetComponent<Text> ().text = StatusData.Sad [i];

		}			
	}

	/// <summary>
	/// Category 5, built from StatusData.Angry. It is the highest category index with a builder.
	/// </summary>
	void SetStatusListView5()
	{
		content = transform.gameObject;
		content.GetComponent<RectTransform> ().sizeDelta = new Vector2 (0, StatusData.Angry.Length * messageHeight);

		for (int i = 0; i < StatusData.Angry.Length; i++) 
		{

			GameObject go = Instantiate (buttonPrefab, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
			go.transform.parent = content.transform;
			go.transform.localScale = new Vector3(1,1,1);
			go.GetComponent<TitleButtonHandler> ().msgIndex = i;
			go.transform.GetChild(0).GetComponent<Text> ().text = StatusData.Angry [i];

		}			
	}
}
