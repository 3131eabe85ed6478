/*
 * Confirmation dialog with two buttons that both destroy it. Confirming also reopens the game menu
 * and replaces the game data with a fresh set before restarting.
 */
using UnityEngine;

public class RestartWarning : MonoBehaviour
{
	private UIButton btn_Close;
	private UIButton btn_OK;

    void Start()
    {
		btn_Close = transform.Find("Cancel_Button").GetComponent<UIButton>();
		EventDelegate btn_EventDelegate = new EventDelegate(this, "Clickbtn_Cancel");
		btn_Close.onClick.Add(btn_EventDelegate);

		btn_OK = transform.Find("OK_Button").GetComponent<UIButton>();
		btn_EventDelegate = new EventDelegate(this, "Clickbtn_OK");
		btn_OK.onClick.Add(btn_EventDelegate);
    }

	void Clickbtn_Cancel()
    {
		Destroy(this.gameObject);
    }
    
    void Clickbtn_OK()
    {
		Destroy(this.gameObject);
		UIRootManager.GetInstance().openLabel("GameMenu_Panel");

		// Data is created before it is loaded, and both run after the menu is reopened and before
		// ReStart.
		GameDataManager.CreateNewGameData();
		GameDataManager.LoadGameData();
		GameDataManager.ReStart();
    }
}
