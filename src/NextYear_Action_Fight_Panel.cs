/*
 * Runs a cooking duel event: each time the panel is enabled it builds a random rival chef and
 * picks the player's strongest chef in the same department, filling both the prompt labels and the
 * result labels. Accepting compares the two abilities and applies the win or loss amounts from
 * fightReward to money and shengwang; declining applies a fixed penalty. Either choice shows
 * result_panel, whose OK button refreshes the main UI, resumes the calendar and destroys this
 * panel's parent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class NextYear_Action_Fight_Panel : MonoBehaviour {
	public UIButton btn_OK;
	public UIButton btn_NO;

	public UILabel label_info_1;
	public UILabel label_info_2;
	public UILabel label_info_3;

	public GameObject result_panel;

	public UILabel result_info_1_1;
	public UILabel result_info_1_2;
	public UILabel result_info_1_3;
	public UILabel result_info_2_1;
	public UILabel result_info_2_2;
	public UILabel result_info_2_3;

	public UILabel result_result_1;
	public UILabel result_result_2;

	public UILabel result_money;
	public UILabel result_shengwang;

	public UIButton btn_result_OK;

	/// <summary>
	/// Both scores are set by SetUI and read by ClickBtn_OK, so the outcome is fixed once the panel
	/// is shown.
	/// </summary>
	private int enemyScore;
	private int meScore;

	// Use this for initialization
	void Start () {
		EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_OK");
		btn_OK.onClick.Add(tempDelegate);
		tempDelegate = new EventDelegate(this, "ClickBtn_NO");
		btn_NO.onClick.Add(tempDelegate);

		tempDelegate = new EventDelegate(this, "ClickBtn_result_OK");
		btn_result_OK.onClick.Add(tempDelegate);

		// The click handlers overwrite these texts before they show result_panel.
		result_money.text = "¥"+GameTextManager.questionReward [0].ToString ();
		result_shengwang.text = GameTextManager.questionReward [1].ToString ();
	}

	/// <summary>
	/// OnEnable runs on every activation, so each enabling rolls a new rival; on first activation
	/// it runs before Start.
	/// </summary>
	void OnEnable()
	{
		SetUI();
	}

	private void SetUI()
	{
		ZhaoPin rival = new ZhaoPin();
		rival.name = GameDataManager.GetRandomRenWuName();
		rival.skill = GameDataManager.GetRandomSkillName();
		int departmentIndex = GameDataManager.GetRandomDepartmentIndex();
		rival.department = GameTextManager.departmentName[departmentIndex];
		rival.departmentIndex = departmentIndex;
		// The integer form of Random.Range excludes the upper bound, so rival ability is 70 to 99.
		rival.ability = UnityEngine.Random.Range(70, 100);

		int randomFront = UnityEngine.Random.Range(0, GameTextManager.group_name_1.Count);
		int randomMiddle = UnityEngine.Random.Range(0, GameTextManager.group_name_2.Count);
		int randomLast = UnityEngine.Random.Range(0, GameTextManager.group_name_3.Count);
		string front = GameTextManager.group_name_1[randomFront];
		string middle = GameTextManager.group_name_2[randomMiddle];
		string last = GameTextManager.group_name_3[randomLast];
		string schoolName = front + middle + "大学" + "食堂";
		label_info_1.text = "来自" + schoolName + "的[FCFD0B]" + rival.department + "[FFFFFF]的，" + rival.name + "厨师，不讲武德，打算和我方的厨师切磋一下厨艺。我们是否应战？";

		List<ZhaoPin> departmentPeopleList = GameDataManager.Get_department_peopleList(rival.departmentIndex);
		// Strict greater-than keeps the first chef on ties, and if every ability is 0, index 0 is
		// chosen.
		int maxIndex = 0;
		int maxAbility = 0;
		for (int i = 0; i < departmentPeopleList.Count; i++)
		{
			if (departmentPeopleList[i].ability > maxAbility)
			{
				maxAbility = departmentPeopleList[i].ability;
				maxIndex = i;
			}
		}
		// With no chefs in that department our score is 0, so accepting always loses against a
		// rival of 70 or more.
		if (departmentPeopleList.Count > 0)
		{
			ZhaoPin ourChef = departmentPeopleList[maxIndex];
			label_info_2.text = "我方[FCFD0B]" + rival.department + "[FFFFFF]厨师：";
			label_info_3.text = "[1CFF00]"+ourChef.name + "   " + ourChef.skill + "   " + ourChef.ability;

			enemyScore = rival.ability;
			meScore = ourChef.ability;

			result_info_1_1.text = "对方" + rival.department + "厨师：";
			result_info_1_2.text = rival.name + "   " + rival.skill + "   " + rival.ability;
			result_info_1_3.text = "能力：" + enemyScore;
			result_info_2_1.text = "我方" + ourChef.department + "厨师：";
			result_info_2_2.text = ourChef.name + "   " + ourChef.skill + "   " + ourChef.ability;
			result_info_2_3.text = "能力：" + meScore;
		}
		else
		{
			label_info_2.text = "我方[FCFD0B]" + rival.department + "[FFFFFF]厨师：";
			label_info_3.text = "无";

			enemyScore = rival.ability;
			meScore = 0;

			result_info_1_1.text = "对方" + rival.department + "厨师：";
			result_info_1_2.text = rival.name + "   " + rival.skill + "   " + rival.ability;
			result_info_1_3.text = "能力：" + enemyScore;
			result_info_2_1.text = "我方" + rival.department + "厨师：";
			result_info_2_2.text = "无";
			result_info_2_3.text = "能力：" + meScore;
		}
	}

	void ClickBtn_OK()
	{
		// A tie counts as a win: rival 85 against our 85 pays fightReward[0] and [1], while our 84
		// costs fightReward[2] and [3].
		if (meScore >= enemyScore)
		{
			GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + GameTextManager.fightReward[0]);
			GameDataManager.SetShengWang(GameDataManager.GetShengWang() + GameTextManager.fightReward[1]);

			result_result_1.text = "我方获胜！";
			result_result_2.text = "获得了：";

			result_money.text = GameTextManager.fightReward[0].ToString();
			result_shengwang.text = GameTextManager.fightReward[1].ToString();
		}
		else
		{
			GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() - GameTextManager.fightReward[2]);
			GameDataManager.SetShengWang(GameDataManager.GetShengWang() - GameTextManager.fightReward[3]);
			result_result_1.text = "我方失败！";
			result_result_2.text = "失去了：";

			result_money.text = GameTextManager.fightReward[2].ToString();
			result_shengwang.text = GameTextManager.fightReward[3].ToString();
		}
		result_panel.gameObject.SetActive(true);
	}

	void ClickBtn_NO()
	{
		// Declining costs fightReward[4] and [5] with no duel; the amounts shown are unsigned even
		// though they are subtracted.
		GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() - GameTextManager.fightReward[4]);
		GameDataManager.SetShengWang(GameDataManager.GetShengWang() - GameTextManager.fightReward[5]);

		result_result_1.text = "我方认输！";
		result_result_2.text = "失去了：";
		result_money.text = GameTextManager.fightReward[4].ToString();
		result_shengwang.text = GameTextManager.fightReward[5].ToString();
		result_panel.gameObject.SetActive(true);
	}

	void ClickBtn_result_OK()
	{
		GameDataManager.mainUI.UpdateUI();
		NextYear_ActionManager.GetInstance().MonthPlanContinue();
		// Destroys the parent object, and this panel with it, after the calendar has been resumed.
		Destroy(this.gameObject.transform.parent.gameObject);
	}
}
