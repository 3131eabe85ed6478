/*
 * One row of the scrolling building list. SetInfo remembers its index and fills the labels from
 * GameDataManager.gameData.buluo_building at that index. The upgrade button charges money, raises
 * that building's level and spawns a notice under the BuLuoEvents object. After a paid upgrade it
 * refreshes its own labels, then the game data, the main UI and the parent Building_Info_Panel.
 * Start must run first, because it finds BuLuoEvents and the panel two levels up that the click
 * handler uses.
 */
using UnityEngine;

public class Building_InfoElement : MonoBehaviour {
	private int mIndex;
	private Transform buLuoEvents;
	public UILabel name;
	public UILabel level;
    public UILabel price;
    public UILabel earn;
	public UILabel nextLevelEarn;
	public UILabel cost;
    public UIButton btn_upgrade;
    public GameObject gameEventNotify;

	public GameObject unlock_panel;
	public UILabel unlock_label_1;
    public UILabel unlock_label_2;
    public UILabel unlock_label_3;
	public UILabel unlock_label_4;

	Building_Info_Panel building_Info_Panel;



	void Start () {

		EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_upgrade");
		btn_upgrade.onClick.Add(tempDelegate);


		buLuoEvents = GameObject.Find("BuLuoEvents").transform;


		building_Info_Panel = transform.parent.parent.GetComponent<Building_Info_Panel>();
    }
	public void SetInfo(int i)
    {
		mIndex = i;
		name.text = GameDataManager.gameData.buluo_building[i].name;
		level.text = GameDataManager.gameData.buluo_building[i].level.ToString();

		// With the "###,###" format a value of 0 prints as an empty string, and 1234567 prints as
		// 1,234,567.
		price.text = "¥" + GameDataManager.gameData.buluo_building[i].price.ToString("###,###");
		earn.text = GameDataManager.gameData.buluo_building[i].earnPer.ToString("###,###") + "人/日";
		nextLevelEarn.text = "+" + GameTextManager.deviceEarnPer_increaseAmount[i] + "人/日";
		cost.text = "¥" + GameDataManager.gameData.buluo_building[i].costPer.ToString("###,###");


		if (GameDataManager.gameData.buluo_building[i].isLocked)
        {
			unlock_panel.SetActive(true);

			unlock_label_1.text = GameDataManager.gameData.buluo_building[i].name + "解锁条件:";
			// deviceNeedLevel is 1-based, so a needed level of 1 selects departmentLevelName[0].
			unlock_label_2.text = GameTextManager.departmentLevelName[GameTextManager.deviceNeedLevel[i] - 1];
		}
        else
        {
			unlock_panel.SetActive(false);
		}
	}

	public void ClickBtn_upgrade()
    {
		int total = GameDataManager.GetMoneyTotal();
		int level = GameDataManager.gameData.buluo_building[mIndex].level;
		// The price grows linearly with the current level: base devicePrice plus one increment for
		// each level above 1. For example, base 1000, increment 500 and level 3 give 1000 + 500 *
		// 2 = 2000.
		int price = GameTextManager.devicePrice[mIndex] + GameTextManager.deviceEarnPer_increasePrice[mIndex] * (level - 1);

		
		// Money is deducted only when the full price is affordable and the level is below 5, the
		// top; otherwise only a notice is shown.
		if (total >= price && level < 5)
        {
			total -= price;
			GameDataManager.SetMoneyTotal(total);

			GameDataManager.AddBuildingLevel(mIndex);
			// The local level is bumped to match AddBuildingLevel, so the notice text shows the
			// new level without rereading game data.
			level++;

			// 落地游戏事件
			GameObject gameEvent = UIRootManager.InstantiateUI(gameEventNotify, buLuoEvents.gameObject, buLuoEvents.transform.localPosition);
			gameEvent.SetActive(true);
			gameEvent.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
			gameEvent.transform.localPosition = new Vector3(380, -513, 0);
			string title = "食堂升级";
			string info = GameDataManager.gameData.buluo_building[mIndex].name + "升级到" + level + "级，每日可以额吸多引" + GameTextManager.deviceEarnPer_increaseAmount[mIndex] + "个学生来我食堂。";
			gameEvent.transform.Find("GameEvenNotify_Panel").GetComponent<GameEvenNotify_Panel>().SetUI(title, info);

			// The labels are re-read from game data after AddBuildingLevel, so they show whatever
			// values that call stored.
			this.level.text = GameDataManager.gameData.buluo_building[mIndex].level.ToString("###,###");
			earn.text = GameDataManager.gameData.buluo_building[mIndex].earnPer.ToString("###,###") + "人/日";
			this.price.text = "¥" + GameDataManager.gameData.buluo_building[mIndex].price.ToString("###,###");
			cost.text = "¥" + GameDataManager.gameData.buluo_building[mIndex].costPer.ToString("###,###");

			GameDataManager.UpdateDataInfo();
			GameDataManager.mainUI.UpdateUI();
			building_Info_Panel.UpdateUI();
		}
        else
        {

			// 落地游戏事件
			GameObject gameEvent = UIRootManager.InstantiateUI(gameEventNotify, buLuoEvents.gameObject, buLuoEvents.transform.localPosition);
			gameEvent.SetActive(true);
			gameEvent.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
			gameEvent.transform.localPosition = new Vector3(380, -513, 0);
			string title = "食堂升级";
			string info = "资金不足，无法升级。";
			// When both conditions fail, the max-level message replaces the insufficient-funds
			// one.
			if (level >= 5)
			{
				info = "已达最高级别";
			}
			gameEvent.transform.Find("GameEvenNotify_Panel").GetComponent<GameEvenNotify_Panel>().SetUI(title, info);

		}
	}
}
