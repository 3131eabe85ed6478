/*
 * Shows the bankruptcy ending; its Return button hides the game screen, calls openLabel with
 * GameMenu_Panel, and resets the save by creating, loading and restarting game data in that order.
 */
using UnityEngine;

public class NextYear_Action_JuQingEnd_Panel : MonoBehaviour {
	private UIButton btn_Return;
	public UILabel infoLabel;

	// Use this for initialization
	void Start () {
		btn_Return = this.transform.Find("Return_Button").GetComponent<UIButton>();
		EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_Return");
		btn_Return.onClick.Add(tempDelegate);
	}

	public void SetInfo(int num)
	{
		infoLabel.text = "非常不幸，因为经营不善，只能宣布破产。请重新来过～";
	}

	/// <summary>
	/// 存档清零并重新开始游戏
	/// </summary>
	void ClickBtn_Return()
	{
		this.gameObject.SetActive(false);
		// GameObject.Find skips inactive objects, so the play panel is looked up before it is
		// hidden.
		GameObject gamePlayPanel = GameObject.Find("GamePlay_Panel");
		gamePlayPanel.SetActive(false);
		UIRootManager.GetInstance().openLabel("GameMenu_Panel");

		GameDataManager.CreateNewGameData();
		GameDataManager.LoadGameData();

		GameDataManager.ReStart();

	}
	
}
