/*
 * Drives the in-game calendar: while a flag is set, Update advances one day per second of play,
 * stores the new date in GameDataManager and the date label, then rolls which event panel, if any,
 * to spawn for that day. Spawning an event clears the flag, which pauses time until an event panel
 * calls MonthPlanContinue. Calendar state is static, so every instance shares one date timer and
 * prefab list, and Start must run before the first day ticks.
 */
using UnityEngine;
using System;

public class NextYear_ActionManager : MonoBehaviour {

	private static NextYear_ActionManager Instance;

	private static int currentAction_id;

	private static Transform buLuoEvents;

	private static UILabel label_date;

	/// <summary>
	/// 0员工入职事件，1员工离职事件，2学长对决事件，3探险事件，4剧情事件
	/// </summary>
	public GameObject[] buluoEvents_prefab;

	/// <summary>
	/// Static copy of the inspector array, so spawning works from shared state.
	/// </summary>
	private static GameObject[] buluoEvents_prefabs;

	private static float time_current;

	private static float time_previous;

	private static bool eventContinued;

	private BuLuo_Warning warningScript;

	private GameObject warningObj;

	private GameObject nextYearObj;

	private GameAdsManager gameAdsManager;

	public static NextYear_ActionManager GetInstance()
	{
		if (Instance == null)
		{
			Instance = GameObject.Find("GamePlay_Panel").GetComponent<NextYear_ActionManager>();
			return Instance;
		}
		else
		{
			return Instance;
		}
	}

	// Use this for initialization
	void Start () {
		label_date = GameObject.Find("Date_Label").GetComponent<UILabel>();
		nextYearObj = GameObject.Find("NextYear_Button");
		time_current = Time.time;
		time_previous = time_current;
		eventContinued = false;

		buluoEvents_prefabs = new GameObject[buluoEvents_prefab.Length];
		for (int k=0;k<buluoEvents_prefab.Length;k++)
		{
			buluoEvents_prefabs[k] = buluoEvents_prefab[k];
		}

		buLuoEvents = GameObject.Find("BuLuoEvents").transform;
		gameAdsManager = GameObject.Find("GameAdsManager").GetComponent<GameAdsManager>();
	}

	/// <summary>
	/// 开始一个月的计划和事件
	/// </summary>
	public void StartMonthPlan()
	{
		GetInstance().MonthPlanContinue();
		if (nextYearObj == null)
		{
			nextYearObj = GameObject.Find("NextYear_Button");
		}
		nextYearObj.transform.Find("NextYear_ZhanLueZhong").gameObject.SetActive(true);
	}

	/// <summary>
	/// 设置对应的事件激活
	/// </summary>
	public GameObject SetActionPanelActive(int index)
	{
		// The index must fall within the prefab array; the panel is parented under BuLuoEvents at
		// a fixed scale and position.
		GameObject panel = UIRootManager.InstantiateUI(buluoEvents_prefabs[index], buLuoEvents.gameObject, buLuoEvents.localPosition);
		panel.SetActive(true);
		panel.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
		panel.transform.localPosition = new Vector3(355, -128, 0);
		return panel;
	}

	/// <summary>
	/// 继续外部事件
	/// </summary>
	public void MonthPlanContinue()
	{
		eventContinued = true;
		if (nextYearObj == null)
		{
			nextYearObj = GameObject.Find("NextYear_Button");
		}
		nextYearObj.transform.Find("NextYear_ZhanLueZhong").gameObject.SetActive(true);
	}

	private void CheckEvent(int day)
	{
		if (nextYearObj == null)
		{
			nextYearObj = GameObject.Find("NextYear_Button");
		}
		// Each of the 30 day slots is rolled on its own; Random.Range(1, 100) returns 1 to 99, so
		// a ratio of 30 passes on 30 of 99 values.
		bool[] eventDate = new bool[30];
		for (int n=0;n<eventDate.Length;n++)
		{
			if (UnityEngine.Random.Range(1, 100) <= GameTextManager.eventRatio[0])
			{
				eventDate[n] = true;
			}
			else
			{
				eventDate[n] = false;
			}
		}

		if (UnityEngine.Random.Range(1, 100) <= GameTextManager.eventRatio[1])
		{
			eventDate[10] = true;
		}
		else
		{
			eventDate[10] = false;
		}
		//极端事件关闭
		eventDate[10] = false;

		if (UnityEngine.Random.Range(1, 100) <= GameTextManager.eventRatio[2])
		{
			eventDate[19] = true;
		}
		else
		{
			eventDate[19] = false;
		}

		// This runs after UpdateUI has stored the new date, so it reads the month being entered;
		// day 29 only fires in month 12.
		if(GameDataManager.GetMonth() == 12)
		{
			eventDate[28] = true;
		}
		else
		{
			eventDate[28] = false;
		}
		// Day 30 always has an event, so the panel at index 0 opens at the end of every month.
		eventDate[29] = true;

		// Only the slot for the current day matters: days 11, 20, 29 and 30 map to panels 2, 4, 3
		// and 0, and any other flagged day opens panel 1 but, unlike the others, leaves the
		// NextYear_ZhanLueZhong marker visible.
		if (day == 11 && eventDate[day - 1] == true)
		{
			SetActionPanelActive(2);
			eventContinued = false;
			nextYearObj.transform.Find("NextYear_ZhanLueZhong").gameObject.SetActive(false);

		}
		else if (day == 20 && eventDate[day - 1] == true)
		{
			SetActionPanelActive(4);
			eventContinued = false;
			nextYearObj.transform.Find("NextYear_ZhanLueZhong").gameObject.SetActive(false);

		}
		else if (day == 29 && eventDate[day - 1] == true)
		{
			SetActionPanelActive(3);
			eventContinued = false;
			nextYearObj.transform.Find("NextYear_ZhanLueZhong").gameObject.SetActive(false);
		}
		else if (day == 30 && eventDate[day - 1] == true)
		{
			SetActionPanelActive(0);
			eventContinued = false;
			nextYearObj.transform.Find("NextYear_ZhanLueZhong").gameObject.SetActive(false);
		}
		else
		{
			if (eventDate[day - 1] == true)
			{
				SetActionPanelActive(1);
				eventContinued = false;
			}
		}
	}

	private void UpdateUI()
	{
		int nextYear_year = GameDataManager.gameData.year;
		int nextYear_month = GameDataManager.gameData.month;
		int nextYear_day = GameDataManager.gameData.day;

		// Months have 30 days and years 12 months: from year 3, month 12, day 30 the day becomes
		// 31 and rolls to 1, the month becomes 13 and rolls to 1, and the year becomes 4.
		nextYear_day = nextYear_day + 1;
		if (nextYear_day > 30)
		{
			nextYear_day = 1;
			nextYear_month = nextYear_month + 1;
			if (nextYear_month > 12)
			{
				nextYear_month = 1;
				nextYear_year = nextYear_year + 1;

			}
		}

		GameDataManager.SetYear(nextYear_year);
		GameDataManager.SetMonth(nextYear_month);
		GameDataManager.SetDay(nextYear_day);

		label_date.text = nextYear_year + "年" + nextYear_month + "月" + nextYear_day +   "日";

		// The daily data update runs before CheckEvent, so events are rolled after the day's
		// numbers change.
		GameDataManager.UpdateDataEveryday();
		CheckEvent(nextYear_day);
	}
	
	// Update is called once per frame
	void Update () {
		if (eventContinued)
		{
			time_current = Time.time;
			// At most one day passes per frame once over a second has gone by since the last tick,
			// so a long frame still advances only one day.
			if (Math.Abs(time_current - time_previous) > 1.0f)
			{
				time_previous = time_current;
				UpdateUI();
				GameDataManager.UpdateUI_everyDay();
			}
		}
	}
}
