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

		// Sets the default reward text. Each outcome button overwrites it with fightReward values.
		result_money.text = "¥"+GameTextManager.questionReward [0].ToString ();
		result_shengwang.text = GameTextManager.questionReward [1].ToString ();
	}

	void OnEnable()
	{
		SetUI();
	}

	private void SetUI()
	{
		// Builds a random rival chef with ability 70 to 99, since the int Random.Range excludes
		// its upper bound.
		ZhaoPin rD_info = new ZhaoPin();
		rD_info.name = GameDataManager.GetRandomRenWuName();
		rD_info.skill = GameDataManager.GetRandomSkillName();
		int t1 = GameDataManager.GetRandomDepartmentIndex();
		rD_info.department = GameTextManager.departmentName[t1];
		rD_info.departmentIndex = t1;
		rD_info.ability = UnityEngine.Random.Range(70, 100);

		int t_11_1 = UnityEngine.Random.Range(0, GameTextManager.group_name_1.Count);
		int t_11_2 = UnityEngine.Random.Range(0, GameTextManager.group_name_2.Count);
		int t_11_3 = UnityEngine.Random.Range(0, GameTextManager.group_name_3.Count);
		string group_name_11 = GameTextManager.group_name_1[t_11_1];
		string group_name_12 = GameTextManager.group_name_2[t_11_2];
		string group_name_13 = GameTextManager.group_name_3[t_11_3];
		// group_name_3 is picked but not used in the school name.
		string str_11_name = group_name_11 + group_name_12 + "大学" + "食堂";
		label_info_1.text = "来自" + str_11_name + "的[FCFD0B]" + rD_info.department + "[FFFFFF]的，" + rD_info.name + "厨师，不讲武德，打算和我方的厨师切磋一下厨艺。我们是否应战？";

		List<ZhaoPin> d_info = GameDataManager.Get_department_peopleList(rD_info.departmentIndex);
		int index_11 = 0;
		int maxNum_11 = 0;
		// Picks our strongest chef in the same department. The first one wins a tie because the
		// test is strictly greater.
		for (int i = 0; i < d_info.Count; i++)
		{
			if (d_info[i].ability > maxNum_11)
			{
				maxNum_11 = d_info[i].ability;
				index_11 = i;
			}
		}
		// With no chef in that department, our score is 0 and the rival always wins.
		if (d_info.Count > 0)
		{
			ZhaoPin me_11 = d_info[index_11];
			label_info_2.text = "我方[FCFD0B]" + rD_info.department + "[FFFFFF]厨师：";
			label_info_3.text = "[1CFF00]"+me_11.name + "   " + me_11.skill + "   " + me_11.ability;

			enemyScore = rD_info.ability;
			meScore = me_11.ability;

			result_info_1_1.text = "对方" + rD_info.department + "厨师：";
			result_info_1_2.text = rD_info.name + "   " + rD_info.skill + "   " + rD_info.ability;
			result_info_1_3.text = "能力：" + enemyScore;
			result_info_2_1.text = "我方" + me_11.department + "厨师：";
			result_info_2_2.text = me_11.name + "   " + me_11.skill + "   " + me_11.ability;
			result_info_2_3.text = "能力：" + meScore;
		}
		else
		{
			label_info_2.text = "我方[FCFD0B]" + rD_info.department + "[FFFFFF]厨师：";
			label_info_3.text = "无";

			enemyScore = rD_info.ability;
			meScore = 0;

			result_info_1_1.text = "对方" + rD_info.department + "厨师：";
			result_info_1_2.text = rD_info.name + "   " + rD_info.skill + "   " + rD_info.ability;
			result_info_1_3.text = "能力：" + enemyScore;
			result_info_2_1.text = "我方" + rD_info.department + "厨师：";
			result_info_2_2.text = "无";
			result_info_2_3.text = "能力：" + meScore;
		}
	}

	void ClickBtn_OK()
	{
		// A tie counts as a win. fightReward holds 0-1 win money and reputation, 2-3 loss, 4-5
		// forfeit.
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
			// Loss amounts are subtracted as given, so money and reputation can go below zero
			// here.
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
		// Closing the result refreshes the main UI, resumes the day clock and destroys the whole
		// event panel through its parent.
		GameDataManager.mainUI.UpdateUI();
		NextYear_ActionManager.GetInstance().MonthPlanContinue();
		Destroy(this.gameObject.transform.parent.gameObject);
	}
}
