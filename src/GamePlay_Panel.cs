/*
 * Drives the main play screen. Start binds the buttons, and UpdateUI fills the header labels from
 * GameDataManager.gameData. currentIndex records which of four tabs is open and makes a click on
 * the open tab do nothing. Tabs 2 to 4 each instantiate an info panel prefab under this panel's
 * parent, and closeUI then destroys the other tabs' clones by name under uiRoot. RefreshZhaoPinUI
 * and RefreshUI rebuild those clones, and the question button compares money and shengwang with
 * the GameTextManager level requirements.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GamePlay_Panel : MonoBehaviour
{
    public GameObject uiRoot;
    
    /// <summary>
    /// Index of the open tab, from 0 to 3. RefreshZhaoPinUI sets it to -1 so the next tab click
    /// gets past the same-tab check.
    /// </summary>
    public int currentIndex;
    public UILabel label_buluo_date; //日期标签
    public UILabel label_buluo_name; //部落名称
    public UILabel label_buluo_moneyTotal; //金额总量
    public UILabel label_buluo_shengwang; //声望
    public UILabel label_buluo_level; //部落等级
    public UILabel label_buluo_peopleTotal; //总人口
    public UILabel label_buluo_salaryTotal; //人力总成本
    public UILabel label_buluo_costTotal; //总成本
    public UILabel label_buluo_incomeTotal; //总营收
    public UILabel label_buluo_profitTotal; //总盈利
    public UILabel label_buluo_peopleCured; //治愈人数
    public UILabel label_buluo_zhaoLanDaily; //初览日常
    /// <summary>
    /// One label per department. UpdateUI shows the first buluo_level * 2 of them and reads the
    /// same indexes from gameData.buluo_departmentIncome.
    /// </summary>
    public UILabel[] label_buluo_departmentIncome; // 各部门收入 
    //部落按钮
    private UIButton btn_NextYear;
    private UIButton btn_Restart;
    private UIButton btn_Question;

    public GameObject restartPrefab;
    public GameObject Department_Info_Panel;
    public GameObject ZhaoPin_Info_Panel;
    public GameObject Building_Info_Panel;

    public GameObject panel_1;
    public GameObject panel_2;
    public GameObject panel_3;
    public GameObject panel_4;

    private UIButton btn_panel_1;
    private UIButton btn_panel_2;
    private UIButton btn_panel_3;
    private UIButton btn_panel_4;


    public GameObject questionPanel;
    public UILabel questionPanel_money;
    public UILabel questionPanel_shengwang;
    // Start is called before the first frame update
    void Start()
    {
        for(int i = 0; i < 10; i++)
        {
            StartCoroutine(BuLuoNewsUpdate(i, 0.5f * i));
        }
        

        //btn_buluo
        btn_NextYear = GameObject.Find("NextYear_Button").GetComponent<UIButton>();
        // The three buttons above are found with GameObject.Find, which searches the whole scene
        // for active objects. EventDelegate binds by method name string, so renaming a ClickBtn_
        // method means updating its string here too.
        EventDelegate btn1_NextYear = new EventDelegate(this, "ClickBtn_NextYear");
        btn_NextYear.onClick.Add(btn1_NextYear);

        btn_Restart = GameObject.Find("Restart_Button").GetComponent<UIButton>();
        EventDelegate btn1_Restart = new EventDelegate(this, "ClickBtn_Restart");
        btn_Restart.onClick.Add(btn1_Restart);

        btn_Question = GameObject.Find("Question_Button").GetComponent<UIButton>();
        EventDelegate btn1_Question = new EventDelegate(this, "ClickBtn_Question");
        btn_Question.onClick.Add(btn1_Question);

        // Tab buttons are found by a path relative to this panel, under its GameInfo_panel child.
        btn_panel_1 = transform.Find("GameInfo_panel/1_Button").GetComponent<UIButton>();
        EventDelegate btn1_panel_1 = new EventDelegate(this, "ClickBtn_panel_1");
        btn_panel_1.onClick.Add(btn1_panel_1);

        btn_panel_2 = transform.Find("GameInfo_panel/2_Button").GetComponent<UIButton>();
        EventDelegate btn1_panel_2 = new EventDelegate(this, "ClickBtn_panel_2");
        btn_panel_2.onClick.Add(btn1_panel_2);

        btn_panel_3 = transform.Find("GameInfo_panel/3_Button").GetComponent<UIButton>();
        EventDelegate btn1_panel_3 = new EventDelegate(this, "ClickBtn_panel_3");
        btn_panel_3.onClick.Add(btn1_panel_3);

        btn_panel_4 = transform.Find("GameInfo_panel/4_Button").GetComponent<UIButton>();
        EventDelegate btn1_panel_4 = new EventDelegate(this, "ClickBtn_panel_4");
        btn_panel_4.onClick.Add(btn1_panel_4);

        // Tab 0 counts as open from the start, so a first click on tab 1 does nothing.
        currentIndex = 0;

        UpdateUI();
    }

    /// <summary>
    /// OnEnable runs on every activation, including once before Start. It takes the name from saved
    /// data through GetGameData, while UpdateUI reads gameData.buluo_name.
    /// </summary>
    private void OnEnable()
    {
        label_buluo_name.text = GameDataManager.GetGameData<string>("buluo_name") + "食堂";
    }

    IEnumerator BuLuoNewsUpdate(int index, float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
    }

    public void ClickBtn_Restart()
    {
        // The prefab is parented to this panel, and the position passed in is replaced by the
        // fixed localPosition set after it.
        GameObject uiElement = UIRootManager.InstantiateUI(restartPrefab, this.gameObject, this.transform.localPosition);
        uiElement.SetActive(true);
        uiElement.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
        uiElement.transform.localPosition = new Vector3(354.0f, -14.0f, 0);
    }

    public void ClickBtn_Question()
    {
        questionPanel.SetActive(true);

        // The "###,###" format is applied only to positive shortfalls below. For example, a need
        // of 50000 with money of 12000 shows "¥38,000".
        string fmt = "###,###";
        int money = GameDataManager.GetMoneyTotal();
        int score = GameDataManager.GetShengWang();
        int departmentLevel = GameDataManager.gameData.buluo_level;
        // A stored level of 0 is treated as level 1, so the level-1 lookups below start at index
        // 0.
        if(departmentLevel == 0)
        {
            departmentLevel = 1;
        }

        // Both need arrays are indexed before the level check, so they must hold an entry at index
        // level-1 even for levels of 9 and above.
        int need_money = GameTextManager.departmentLevelNeed_money[departmentLevel-1];
        int need_shengwang = GameTextManager.departmentLevelNeed_shengwang[departmentLevel-1];

        // At level 9 and above, both labels show the top-level text instead of a shortfall.
        if(departmentLevel < 9)
        {
            if (money >= need_money && score >= need_shengwang)
            {
                questionPanel_money.text = "已足够";
                questionPanel_shengwang.text = "已足够";
            }
            else
            {
                // Money and shengwang are judged separately here, so one label can read as enough
                // while the other shows what is still missing.
                int deltaMoney = need_money - money;
                int deltaScore = need_shengwang - score;
                if(deltaMoney > 0)
                {
                    questionPanel_money.text = "¥" + deltaMoney.ToString(fmt);
                }
                else
                {
                    questionPanel_money.text = "已足够";
                }

                if(deltaScore > 0)
                {
                    questionPanel_shengwang.text = deltaScore.ToString(fmt);
                }
                else
                {
                    questionPanel_shengwang.text = "已足够";
                }
            }
        }
        else
        {
            questionPanel_money.text = "已达最高级别";
            questionPanel_shengwang.text = "已达最高级别";
        }
        
    }

    public void ClickBtn_NextYear()
    {
        // Advancing time is handed entirely to the NextYear_ActionManager singleton.
        NextYear_ActionManager.GetInstance().StartMonthPlan();
    }

    public void ClickBtn_XiTong()
    {
        // The path must match the hierarchy under this panel, or Find returns null and the call
        // throws.
        transform.Find("BuLuoZhanLi_Button/XiTong_Button/XiTong_Info_Panel").gameObject.SetActive(true);
    }

    public void ClickBtn_panel_1()
    {
        // This is the only tab that activates panel_1. It hides panels 2 to 4, and closeUI(0)
        // destroys every info panel clone.
        if(currentIndex != 0)
        {
            currentIndex = 0;
            panel_1.SetActive(true);
            panel_2.SetActive(false);
            panel_3.SetActive(false);
            panel_4.SetActive(false);

            closeUI(0);
        }
    }

    public void ClickBtn_panel_2()
    {
        if(currentIndex != 1)
        {
            currentIndex = 1;
            // panel_1 is left as it is. The tab's info panel is instantiated under this panel's
            // parent, with the same fixed scale and position that tabs 3 and 4 use.
            panel_2.SetActive(true);
            panel_3.SetActive(false);
            panel_4.SetActive(false);

            GameObject uiElement = UIRootManager.InstantiateUI(Department_Info_Panel, transform.parent.gameObject, this.transform.localPosition);
            uiElement.SetActive(true);
            uiElement.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            uiElement.transform.localPosition = new Vector3(381.0f, -51.0f, 0);

            // This removes the ZhaoPin and Building clones and keeps the Department clone that was
            // just created.
            closeUI(1);
        }
    }

    public void ClickBtn_panel_3()
    {
        if(currentIndex != 2)
        {
            currentIndex = 2;
            panel_2.SetActive(false);
            panel_3.SetActive(true);
            panel_4.SetActive(false);

            GameObject uiElement = UIRootManager.InstantiateUI(ZhaoPin_Info_Panel, transform.parent.gameObject, this.transform.localPosition);
            uiElement.SetActive(true);
            uiElement.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            uiElement.transform.localPosition = new Vector3(381.0f, -51.0f, 0);

            closeUI(2);
        }
    }

    public void ClickBtn_panel_4()
    {
        if(currentIndex != 3)
        {
            currentIndex = 3;
            panel_2.SetActive(false);
            panel_3.SetActive(false);
            panel_4.SetActive(true);

            GameObject uiElement = UIRootManager.InstantiateUI(Building_Info_Panel, transform.parent.gameObject, this.transform.localPosition);
            uiElement.SetActive(true);
            uiElement.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            uiElement.transform.localPosition = new Vector3(381.0f, -51.0f, 0);

            closeUI(3);
        }
        
    }

    /// <summary>
    /// Each index keeps its own tab's info panel and destroys the other two, while index 0 destroys
    /// all three. Clones are found by Unity's "(Clone)" name suffix, but only among direct children
    /// of uiRoot. Destroy takes effect at the end of the frame.
    /// </summary>
    private void closeUI(int index)
    {
        Transform zhaoPinPanel = uiRoot.transform.Find("ZhaoPin_Info_Panel(Clone)");
        Transform buildingPanel = uiRoot.transform.Find("Building_Info_Panel(Clone)");
        Transform departmentPanel = uiRoot.transform.Find("Department_Info_Panel(Clone)");
        if(index == 0)
        {
            if(zhaoPinPanel != null && zhaoPinPanel.gameObject != null)
            {
                Destroy(zhaoPinPanel.gameObject);
            }
            if (buildingPanel != null && buildingPanel.gameObject != null)
            {
                Destroy(buildingPanel.gameObject);
            }
            if(departmentPanel != null && departmentPanel.gameObject != null)
            {
                Destroy(departmentPanel.gameObject);
            }
        }
        else if(index == 1)
        {
            if(zhaoPinPanel != null && zhaoPinPanel.gameObject != null)
            {
                Destroy(zhaoPinPanel.gameObject);
            }
            if(buildingPanel != null && buildingPanel.gameObject != null)
            {
                Destroy(buildingPanel.gameObject);
            }
        }
        else if(index == 2)
        {
            if (buildingPanel != null && buildingPanel.gameObject != null)
            {
                Destroy(buildingPanel.gameObject);
            }
            if(departmentPanel != null && departmentPanel.gameObject != null)
            {
                Destroy(departmentPanel.gameObject);
            }
        }
        else if(index == 3)
        {
            if (zhaoPinPanel != null && zhaoPinPanel.gameObject != null)
            {
                Destroy(zhaoPinPanel.gameObject);
            }
            if (departmentPanel != null && departmentPanel.gameObject != null)
            {
                Destroy(departmentPanel.gameObject);
            }
        }
    }

    public void RefreshZhaoPinUI()
    {
        // GameObject.Find searches the whole scene, so this finds an active clone wherever it is
        // parented.
        GameObject uiElement = UnityEngine.GameObject.Find("ZhaoPin_Info_Panel(Clone)");
        if (uiElement != null)
        {
            Destroy(uiElement);
        }
        // The tab switch goes through the scene object named GamePlay_Panel, which need not be
        // this instance.
        GameObject go = UnityEngine.GameObject.Find("GamePlay_Panel");
        if(go != null)
        {
            GamePlay_Panel gp = go.GetComponent<GamePlay_Panel>();
            // Setting -1 gets past the same-tab check, so ClickBtn_panel_1 runs and closeUI(0)
            // destroys every info panel.
            gp.currentIndex = -1;
            gp.ClickBtn_panel_1();
            // Tab 3 is reopened on this instance 0.2 seconds later, by which time the end-of-frame
            // destroys above have finished, and a fresh ZhaoPin clone is created.
            this.Invoke("ClickBtn_panel_3", 0.2f);
        }
    }

    /// <summary>
    /// index chooses what to rebuild: 1 reopens the people list of department subIndex, and 2 adds
    /// a recruitment panel clone without changing currentIndex or closing other clones. Any other
    /// value changes nothing.
    /// </summary>
    public void RefreshUI(int index, int subIndex = 0)
    {
        if(index == 0)
        {

        }
        else if(index == 1)
        {
            //今日人事
            GameObject person = UnityEngine.GameObject.Find("Department_people_Info_Panel(Clone)");
            if (person != null)
            {
                Destroy(person);
            }
            // An active object named "Department_InfoElement_" plus subIndex must exist, for
            // example Department_InfoElement_2, or GetComponent is called on null.
            UnityEngine.GameObject.Find("Department_InfoElement_" + subIndex).GetComponent<Department_InfoElement>().ClickBtn_people();
        }
        else if(index == 2)
        {
            GameObject uiElement = UIRootManager.InstantiateUI(ZhaoPin_Info_Panel, transform.parent.gameObject, this.transform.localPosition);
            uiElement.SetActive(true);
            uiElement.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            uiElement.transform.localPosition = new Vector3(381.0f, -51.0f, 0);
        }
    }

    public void UpdateUI()
    {
        // "###,###" turns 1234567 into "1,234,567" but turns 0 into an empty string. On year 1,
        // month 1, day 1 the empty format is used instead, which prints plain digits such as "0".
        string fmt = "###,###";
        if (GameDataManager.GetDay() == 1 && GameDataManager.GetMonth() == 1 && GameDataManager.GetYear() == 1)
        {
            fmt = "";
        }
        label_buluo_date.text = GameDataManager.GetYear().ToString() + "年" + GameDataManager.GetMonth() + "月" + GameDataManager.GetDay() + "日";
        label_buluo_name.text = GameDataManager.gameData.buluo_name + "食堂";
        label_buluo_moneyTotal.text = "¥" + GameDataManager.gameData.buluo_moneyTotal.ToString(fmt);
        label_buluo_shengwang.text = GameDataManager.gameData.buluo_shengwang.ToString(fmt);

        // This uses the same 0-to-1 level mapping as ClickBtn_Question, so departmentLevelName
        // needs an entry at index level-1.
        int departmentLevel = GameDataManager.gameData.buluo_level;
        if(departmentLevel == 0)
        {
            departmentLevel = 1;
        }
        label_buluo_level.text = GameTextManager.departmentLevelName[departmentLevel - 1];
        label_buluo_peopleTotal.text = GameDataManager.gameData.buluo_peopleTotal.ToString(fmt);
        // The zero branches write "¥0" because "###,###" would leave only "¥". The money,
        // shengwang and count labels have no such branch, so they show empty text at zero on any
        // day other than the first.
        if(GameDataManager.gameData.buluo_salaryTotal == 0)
        {
            label_buluo_salaryTotal.text = "¥" + 0;
        }
        else
        {
            label_buluo_salaryTotal.text = "¥" + GameDataManager.gameData.buluo_salaryTotal.ToString(fmt);
        }


        if(GameDataManager.gameData.buluo_costTotal == 0)
        {
            label_buluo_costTotal.text = "¥" + 0;
        }
        else
        {
            label_buluo_costTotal.text = "¥" + GameDataManager.gameData.buluo_costTotal.ToString(fmt);
        }


        if(GameDataManager.gameData.buluo_incomeTotal == 0)
        {
            label_buluo_incomeTotal.text = "¥" + 0;
        }
        else
        {
            label_buluo_incomeTotal.text = "¥" + GameDataManager.gameData.buluo_incomeTotal.ToString(fmt);
        }


        if(GameDataManager.gameData.buluo_profitTotal == 0)
        {
            label_buluo_profitTotal.text = "¥" + 0;
        }
        else
        {
            // A negative profit such as -1234 shows as "¥-1,234".
            label_buluo_profitTotal.text = "¥" + GameDataManager.gameData.buluo_profitTotal.ToString(fmt);
        }

        label_buluo_peopleCured.text = GameDataManager.gameData.buluo_peopleCured.ToString(fmt);
        label_buluo_zhaoLanDaily.text = GameDataManager.gameData.buluo_zhaolanDaily.ToString(fmt);
        for(int i = 0; i < label_buluo_departmentIncome.Length; i++)
        {
            // The raw buluo_level is used here, not the mapped one. Level 0 unlocks no rows, and
            // level 3 unlocks rows 0 to 5.
            if(i < GameDataManager.gameData.buluo_level * 2)
            {
                // "#,##0" always prints at least one digit, so a zero income shows "¥0".
                label_buluo_departmentIncome[i].text = "¥" + GameDataManager.gameData.buluo_departmentIncome[i].ToString("#,##0");
                label_buluo_departmentIncome[i].transform.parent.gameObject.SetActive(true);
            }
            else
            {
                // A locked row gets the locked text and its parent row object is hidden.
                label_buluo_departmentIncome[i].text = "未解锁";
                label_buluo_departmentIncome[i].transform.parent.gameObject.SetActive(false);
            }

        }
    }
}
