/*
 * First step of the story event: OK hides this panel and activates its sibling
 * NextYear_Action_JuQingResult_Panel.
 */
using UnityEngine;

public class NextYear_Action_JuQing_Panel : MonoBehaviour {
	private UIButton btn_OK;

	// Use this for initialization
	void Start () {
		btn_OK = this.transform.Find("OK_Button").GetComponent<UIButton>();
		EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_OK");
		btn_OK.onClick.Add(tempDelegate);
	}

	void ClickBtn_OK()
	{
		this.gameObject.SetActive(false);
		this.transform.parent.Find("NextYear_Action_JuQingResult_Panel").gameObject.SetActive(true);
	}
}
