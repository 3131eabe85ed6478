/*
 * Shows the period's summary when enabled and then zeroes the totals it showed. SetInfo runs on
 * every enable: it formats the stored salary, cost, income, profit and people-cured totals into
 * labels, resets and saves each of them and every department income entry, then checks the current
 * money and shengwang against the requirement for the current buluo_level. If both requirements
 * are met, the level goes up by one and the lock status, data and main UI are refreshed. The OK
 * button closes the parent object, the ads button starts a month-end ad, and ShowAdsResultUI shows
 * that ad's reward panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NextYear_Action_ZongJie_Panel : MonoBehaviour
{
    UIButton btn_OK;

    UIButton btn_Ads;
    UIButton btn_Ads_closeResult;

    public UILabel label_buluo_salaryTotal;
    public UILabel label_buluo_costTotal;
    public UILabel label_buluo_incomeTotal;
    public UILabel label_buluo_profitTotal;
    public UILabel label_buluo_peopleCured;

    public UILabel label_need_money;
    public UILabel label_need_shengwang;

    public GameObject obj_info_1;
    public GameObject obj_info_2;
    public GameObject obj_info_3;

    /// <summary>
    /// True only when the latest SetInfo call raised the level.
    /// </summary>
    bool isUpgrade;

    //广告总结
    public GameObject watchAdsNotify_Panel;
    public UILabel watchAdsNotify_money;
    public UILabel watchAdsNotify_shengwang;
    // Start is called before the first frame update
    void Start()
    {
        btn_OK = transform.Find("OK_Button").GetComponent<UIButton>();
        EventDelegate openDelegate = new EventDelegate(this, "ClickBtn_OK");
        btn_OK.onClick.Add(openDelegate);

        btn_Ads = transform.Find("WatchAds_Button").GetComponent<UIButton>();
        openDelegate = new EventDelegate(this, "ClickBtn_Ads");
        btn_Ads.onClick.Add(openDelegate);

        //广告总结
        btn_Ads_closeResult = transform.Find("WatchAdsNotify_Panel/OK_Button").GetComponent<UIButton>();
        openDelegate = new EventDelegate(this, "ClickBtn_Ads_closeResult");
        btn_Ads_closeResult.onClick.Add(openDelegate);

        // The reward texts come from gameAds_monthEnd, with index 0 as money and index 1 as
        // shengwang, and are set once because they do not depend on the current state.
        watchAdsNotify_money.text = "¥" + GameTextManager.gameAds_monthEnd[0];
        watchAdsNotify_shengwang.text = GameTextManager.gameAds_monthEnd[1].ToString();
    }

    void OnEnable()
    {
        SetInfo();
    }

    public void SetInfo()
    {
        // Thousands-separated format, e.g. 1234567 becomes "1,234,567"; zero shows as "0".
        string fmt = "#,##0";
        //Buluo
        label_buluo_salaryTotal.text = "¥" + GameDataManager.gameData.buluo_salaryTotal.ToString(fmt);
        label_buluo_costTotal.text = "¥" + GameDataManager.gameData.buluo_costTotal.ToString(fmt);
        label_buluo_incomeTotal.text = "¥" + GameDataManager.gameData.buluo_incomeTotal.ToString(fmt);
        label_buluo_profitTotal.text = "¥" + GameDataManager.gameData.buluo_profitTotal.ToString(fmt);
        label_buluo_peopleCured.text = GameDataManager.gameData.buluo_peopleCured.ToString(fmt);

        // The totals are cleared only after their labels have been set, so the panel still shows
        // this period's values. Enabling it again in the same period would show zeros.
        GameDataManager.gameData.buluo_salaryTotal = 0;
        GameDataManager.SaveGameData(GameDataManager.gameData.buluo_salaryTotal, "buluo_salaryTotal");
        GameDataManager.gameData.buluo_costTotal = 0;
        GameDataManager.SaveGameData(GameDataManager.gameData.buluo_costTotal, "buluo_costTotal");
        GameDataManager.gameData.buluo_incomeTotal = 0;
        GameDataManager.SaveGameData(GameDataManager.gameData.buluo_incomeTotal, "buluo_incomeTotal");
        GameDataManager.gameData.buluo_profitTotal = 0;
        GameDataManager.SaveGameData(GameDataManager.gameData.buluo_profitTotal, "buluo_profitTotal");
        GameDataManager.gameData.buluo_peopleCured = 0;
        GameDataManager.SaveGameData(GameDataManager.gameData.buluo_peopleCured, "buluo_peopleCured");

        for(int i = 0; i < GameDataManager.gameData.buluo_departmentIncome.Length; i++)
        {
            GameDataManager.gameData.buluo_departmentIncome[i] = 0;
            GameDataManager.SaveGameData(GameDataManager.gameData.buluo_departmentIncome[i], "buluo_departmentIncome_" + i);
        }

        //Buluo-Level
        int buluoMoneyCurrent = GameDataManager.GetMoneyTotal();
        int buluoShengWangCurrent = GameDataManager.GetShengWang();
        int currentBuluoLevel = GameDataManager.gameData.buluo_level;
        int levelNeed_money = GameTextManager.departmentLevelNeed_money[currentBuluoLevel - 1];
        int levelNeed_shengwang = GameTextManager.departmentLevelNeed_shengwang[currentBuluoLevel - 1];
        isUpgrade = false;

        // At level 9 or above the requirement rows and the upgrade notice are all hidden, and no
        // level-up is tried.
        if (currentBuluoLevel < 9)
        {
            obj_info_1.SetActive(true);
            obj_info_2.SetActive(true);
            if (buluoMoneyCurrent >= levelNeed_money && buluoShengWangCurrent >= levelNeed_shengwang)
            {
                label_need_money.text = "已足够";
                label_need_shengwang.text = "已足够";

                obj_info_3.SetActive(true);
                isUpgrade = true;

                // Only one level is gained per call, even if the money and shengwang would also
                // cover later levels.
                GameDataManager.gameData.buluo_level += 1;
                GameDataManager.SaveGameData(GameDataManager.gameData.buluo_level, "buluo_level");

                GameDataManager.UpdateDepartmentLockStatus();
                GameDataManager.UpdateBuildingLockStatus();
                GameDataManager.UpdateDataInfo();

                GameDataManager.mainUI.UpdateUI();
            }
            else
            {
                // For example, with a requirement of 5000 and 3200 money on hand, the label shows
                // "¥1,800". A difference of zero or less shows "已足够" instead, because the other
                // requirement may be the one that is short.
                int shengyun_money = (levelNeed_money - buluoMoneyCurrent);
                int shengyun_shengwang = (levelNeed_shengwang - buluoShengWangCurrent);

                if (shengyun_money > 0)
                {
                    label_need_money.text = "¥" + shengyun_money.ToString(fmt);
                }
                else
                {
                    label_need_money.text = "已足够";
                }

                if (shengyun_shengwang > 0)
                {
                    label_need_shengwang.text = shengyun_shengwang.ToString(fmt);
                }
                else
                {
                    label_need_shengwang.text = "已足够";
                }

                obj_info_3.SetActive(false);
            }
        }
        else
        {
            obj_info_1.SetActive(false);
            obj_info_2.SetActive(false);
            obj_info_3.SetActive(false);
        }
    }

    void ClickBtn_OK()
    {
        // Adds the month-end news line and then destroys the whole parent panel, so the next
        // summary starts from a new instance.
        transform.parent.gameObject.SetActive(false);

        Buluo_News_Label.AddText("本月结束");
        Destroy(transform.parent.gameObject);
    }

    void ClickBtn_Ads()
    {
        GameAdsManager.ShowAds_monthEnd();
    }

    void ClickBtn_Ads_closeResult()
    {
        watchAdsNotify_Panel.SetActive(false);
    }

    /// <summary>
    /// Hides the ad button after the reward is shown, so the reward can be claimed only once per
    /// panel, and updates the main UI to show the new totals.
    /// </summary>
    public void ShowAdsResultUI()
    {
        watchAdsNotify_Panel.SetActive(true);
        btn_Ads.gameObject.SetActive(false);

        GameDataManager.mainUI.UpdateUI();
    }
}
