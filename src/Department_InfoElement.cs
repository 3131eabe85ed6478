/*
 * One row of the department list, filled from buluo_department. SetInfo also renames the
 * GameObject by index and sums the salaries of the department's staff. The people button opens a
 * staff panel for this index under BuLuoEvents. The upgrade button charges money, raises the
 * level, shows a notice and redraws through SetInfo before refreshing the game data, the main UI
 * and the parent Department_Info_Panel.
 */
using System.Collections.Generic;
using UnityEngine;

public class Department_InfoElement : MonoBehaviour {
	/// <summary>
	/// This is the index both buttons act on; within this code only SetInfo sets it.
	/// </summary>
	public int mIndex;
	private Transform buLuoEvents;
	public UILabel name;
	public UILabel level;
	public UILabel price;
    public UILabel salary;
	public UILabel earn;
	public UILabel nextLevel;
	public UIButton btn_people;
	public UIButton btn_upgrade;

	public GameObject Department_people_Info_Panel;

	public GameObject gameEventNotify;

	public GameObject unlock_panel;
	public UILabel unlock_label_1;
	public UILabel unlock_label_2;
	public UILabel unlock_label_3;
	public UILabel unlock_label_4;

	Department_Info_Panel department_Info_Panel;


	void Start () {
		EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_people");
		btn_people.onClick.Add(tempDelegate);

		tempDelegate = new EventDelegate(this, "ClickBtn_upgrade");
		btn_upgrade.onClick.Add(tempDelegate);

		
		buLuoEvents = GameObject.Find("BuLuoEvents").transform;


		department_Info_Panel = transform.parent.parent.GetComponent<Department_Info_Panel>();
	}
	public void SetInfo(int i)
    {
		mIndex = i;
		// Each row gets a distinct name; index 2 becomes Department_InfoElement_2.
		gameObject.name = "Department_InfoElement_" + i;

		name.text = GameDataManager.gameData.buluo_department[i].name;
		level.text = GameDataManager.gameData.buluo_department[i].level.ToString();

		price.text = "¥" + GameDataManager.gameData.buluo_department[i].price.ToString("###,###");

		// Salary is the sum over the current staff list; staff earning 300 and 450 show ¥750. An
		// empty list gives 0, shown as "¥0" because "###,###" would print nothing. A negative sum
		// matches neither branch and leaves the label as it was.
		int totalSalary = 0;
		List<ZhaoPin> people_list = GameDataManager.Get_department_peopleList(i);
		for (int j = 0; j < people_list.Count; j++)
        {
			totalSalary += people_list[j].salary;
		}
		if(totalSalary > 0)
        {
			salary.text = "¥" + totalSalary.ToString("###,###");
		}
        else if(totalSalary == 0)
        {
			salary.text = "¥0";
		}
		
		earn.text = "¥" + GameDataManager.gameData.buluo_department[i].earnPer.ToString("###,###") + "人/日";
		// mIndex was set to i above, so this reads the same entry as the other labels.
		nextLevel.text = "+" + GameTextManager.departmentEarnPer_increaseAmount[mIndex] + "人/日";



		if (GameDataManager.gameData.buluo_department[i].isLocked)
        {
			unlock_panel.SetActive(true);

			unlock_label_1.text = GameDataManager.gameData.buluo_department[i].name + "解锁条件:";
			unlock_label_2.text = GameTextManager.departmentLevelName[GameTextManager.departmentNeedLevel[i] - 1];
		}
        else
        {
			unlock_panel.SetActive(false);
		}
	}

	public void ClickBtn_people()
    {
		// SetInfo is called in the same frame as activation, so the index reaches the staff panel
		// before its Start runs, and Start builds its rows from that index.
		GameObject Department_people_Info_Panel_Instantiate = UIRootManager.InstantiateUI(Department_people_Info_Panel, buLuoEvents.gameObject, buLuoEvents.transform.localPosition);
		Department_people_Info_Panel_Instantiate.SetActive(true);
		Department_people_Info_Panel_Instantiate.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
		Department_people_Info_Panel_Instantiate.transform.localPosition = new Vector3(381, -260, 0);
		Department_people_Info_Panel_Instantiate.GetComponent<Department_people_Info_Panel>().SetInfo(mIndex);

	}

	public void ClickBtn_upgrade()
    {
		int total = GameDataManager.GetMoneyTotal();
		int level = GameDataManager.gameData.buluo_department[mIndex].level;
		// The price is the base departmentPrice plus one increment per level above 1. For example,
		// base 800, increment 200 and level 2 give 800 + 200 * 1 = 1000.
		int price = GameTextManager.departmentPrice[mIndex] + GameTextManager.departmentEarnPer_increasePrice[mIndex] * (level - 1);


		// Money is spent only when the whole price is affordable and the level is below 5, the top.
		if (total >= price && level < 5)
        {
			total -= price;
			GameDataManager.SetMoneyTotal(total);

			GameDataManager.AddDepartmentLevel(mIndex);
			level++;

			// 落地游戏事件
			GameObject gameEvent = UIRootManager.InstantiateUI(gameEventNotify, buLuoEvents.gameObject, buLuoEvents.transform.localPosition);
			gameEvent.SetActive(true);
			gameEvent.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
			gameEvent.transform.localPosition = new Vector3(380, -513, 0);
			string title = "设备升级";
			string info = GameDataManager.gameData.buluo_department[mIndex].name + "科室升级到" + level + "级，每治疗一位病人可以额外获得" + GameTextManager.departmentEarnPer_increaseAmount[mIndex] + "元的诊费。";
			gameEvent.transform.Find("GameEvenNotify_Panel").GetComponent<GameEvenNotify_Panel>().SetUI(title, info);

			// The row is redrawn from the upgraded values.
			SetInfo(mIndex);

			// Game data is recomputed before the main UI and the parent panel redraw, so they show
			// the post-upgrade totals.
			GameDataManager.UpdateDataInfo();
			GameDataManager.mainUI.UpdateUI();
			department_Info_Panel.UpdateUI();
		}
        else
        {

			// 落地游戏事件
			GameObject gameEvent = UIRootManager.InstantiateUI(gameEventNotify, buLuoEvents.gameObject, buLuoEvents.transform.localPosition);
			gameEvent.SetActive(true);
			gameEvent.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
			gameEvent.transform.localPosition = new Vector3(380, -513, 0);
			string title = "设备升级";
			string info = "资金不足，无法升级。";
			// If both conditions fail, the max-level message wins.
			if (level >= 5)
			{
				info = "已达最高级别";
			}
			gameEvent.transform.Find("GameEvenNotify_Panel").GetComponent<GameEvenNotify_Panel>().SetUI(title, info);

		}
	}


}
