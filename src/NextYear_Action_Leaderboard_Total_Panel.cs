/*
 * Ranks the player's team on enabling: the sum of all department abilities is matched against ten
 * score steps from GameTextManager, the player's name replaces the first row whose step that sum
 * reaches, and the reward for that rank is shown. GetReward pays it out, and OK refreshes the UI,
 * resumes the calendar and destroys this panel's parent.
 */
using UnityEngine;

public class NextYear_Action_Leaderboard_Total_Panel : MonoBehaviour {
	public UIButton btn_GetReward;
	public UIButton btn_OK;
	public UILabel[] label_info_name;
	public UILabel[] label_info_number;
	public UILabel label_myNum;

	private int[] gNumber;
	public GameObject panel_reward;
	public UILabel label_reward_myNum;
	public UILabel label_reward_money;
	public UILabel label_reward_shengwang;
	/// <summary>
	/// Rank found by SetUI and used by ClickBtn_GetReward; 10 means no step was reached.
	/// </summary>
	private int mIIndex;

	// Use this for initialization
	void Start () {
		EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_GetReward");
		btn_GetReward.onClick.Add(tempDelegate);
		tempDelegate = new EventDelegate(this, "ClickBtn_OK");
		btn_OK.onClick.Add(tempDelegate);
		gNumber = new int[10];
		for (int i = 0; i < GameTextManager.leaderboardStep.Count; i++)
		{
			gNumber[i] = GameTextManager.leaderboardStep[i];
		}
	}

	void OnEnable()
	{
		SetUI();
	}

	private void SetUI()
	{
		int mNum = 0;
		for(int i=0;i< GameDataManager.gameData.buluo_department_people.Count;i++)
		{
			mNum = mNum + GameDataManager.gameData.buluo_department_people[i].ability;
		}
		label_myNum.text = "我院分数："+mNum.ToString();

		// Example: with steps 500, 400, 300 and a sum of 450, row 0 fails and row 1 takes the
		// player, so mI is 1 and later rows keep their normal entries. With no match mI stays 10,
		// so the reward lists need an entry at index 10.
		int mI = 10;
		for (int i = 0; i < 10; i++)
		{
			label_info_name[i].text = GameDataManager.gameData.buluo_qiTa_name[i];
			label_info_number[i].text = GameTextManager.leaderboardStep[i].ToString();
			if(mI == 10 && mNum >= GameTextManager.leaderboardStep[i])
			{
				mI = i;
				label_info_name[i].text = "[1CFF00]" + GameDataManager.gameData.buluo_name + "食堂";
				label_info_number[i].text = "[1CFF00]" + mNum.ToString();
			}
		}

		label_reward_myNum.text = "我院分数：" + mNum.ToString();
		label_reward_money.text = GameTextManager.leaderboardMoney[mI].ToString();
		label_reward_shengwang.text = GameTextManager.leaderboardShengwang[mI].ToString();
		mIIndex = mI;
	}

	void ClickBtn_GetReward()
	{
		GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + GameTextManager.leaderboardMoney[mIIndex]);
		GameDataManager.SetShengWang(GameDataManager.GetShengWang() + GameTextManager.leaderboardShengwang[mIIndex]);
		panel_reward.SetActive(true);
		// Hiding the button means the reward can be collected only once per panel.
		btn_GetReward.gameObject.SetActive(false);
	}

	void ClickBtn_OK()
	{
		GameDataManager.mainUI.UpdateUI();
		NextYear_ActionManager.GetInstance().MonthPlanContinue();
		Destroy(this.gameObject.transform.parent.gameObject);
	}
}
