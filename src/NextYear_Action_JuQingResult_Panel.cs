/*
 * Result step of the story event: the OK and Share buttons both destroy this panel and activate
 * NextYear_Action_JuQingEnd_Panel under BuLuoEvents.
 */
using UnityEngine;

public class NextYear_Action_JuQingResult_Panel : MonoBehaviour {
	private UIButton btn_OK;
	private UIButton btn_Share;

	// Use this for initialization
	void Start () {
		btn_OK = this.transform.Find("OK_Button").GetComponent<UIButton>();
		EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_OK");
		btn_OK.onClick.Add(tempDelegate);
		btn_Share = this.transform.Find("Share_Button").GetComponent<UIButton>();
		tempDelegate = new EventDelegate(this, "ClickBtn_Share");
		btn_Share.onClick.Add(tempDelegate);
	}

	void ClickBtn_OK()
	{
		// Destroy takes effect at the end of the frame, so the lookup below still runs;
		// Transform.Find also reaches inactive children.
		Destroy(this.transform.gameObject);
		GameObject.Find("BuLuoEvents").transform.Find("NextYear_Action_JuQingEnd_Panel").gameObject.SetActive(true);
	}

	void ClickBtn_Share()
	{
		Destroy(this.transform.gameObject);
		GameObject.Find("BuLuoEvents").transform.Find("NextYear_Action_JuQingEnd_Panel").gameObject.SetActive(true);
	}
}
