/*
 * Hiring panel that builds one ZhaoPin_InfoElement row per entry in buluo_zhaopin on Start,
 * through UIRootManager.SetScrollViewElements, and fills each row with its index. OnEnable refills
 * the existing rows from current data each time the panel is shown, but adds or removes none. The
 * update button shows a refresh ad through GameAdsManager, and the question button activates
 * questionPanel.
 */
using UnityEngine;

public class ZhaoPin_Info_Panel : MonoBehaviour
{
    private UIButton btn_Question;
    public GameObject questionPanel;
    private UIButton btn_update;
     
    private ZhaoPin_InfoElement[] elementScripts;//多个玩家对象脚本
    private int totalElmentAmount;//总个数

    public GameObject scroll_prefab;
    public GameObject scroll_prefab_parent;

    void Start()
    {
        SetScrollViewElements();

        btn_update = transform.Find("btn_update_label").GetComponent<UIButton>();
        EventDelegate btn_EventDelegate = new EventDelegate(this, "ClickBtn_update");
        btn_update.onClick.Add(btn_EventDelegate);

        btn_Question = transform.Find("Question_Button").GetComponent<UIButton>();
        btn_EventDelegate = new EventDelegate(this, "ClickBtn_Question");
        btn_Question.onClick.Add(btn_EventDelegate);
    }
    
    void OnEnable()
    {
        // elementScripts is null until Start has built the rows. On the first activation Unity
        // runs OnEnable before Start, and this check skips that case.
        if (elementScripts != null)
        {
            for (int i = 0; i < elementScripts.Length; i++)
            {
                // Assumes the list still holds at least as many entries as there are rows, since
                // rows are not rebuilt here.
                elementScripts[i].SetInfo(i);
            }
        }
    }

    //新增加地元素
    void SetScrollViewElements()
    {
        //创建
        totalElmentAmount = GameDataManager.gameData.buluo_zhaopin.Count;
        // Row spacing in local units, which is also used to size the scroll collider.
        int elementInterval = 90;

        GameObject[] element = UIRootManager.GetInstance().SetScrollViewElements(scroll_prefab, scroll_prefab_parent, this.gameObject, totalElmentAmount, elementInterval);
        elementScripts = new ZhaoPin_InfoElement[totalElmentAmount];
        //赋值
        for (int i = 0; i < totalElmentAmount; i++)
        {
            elementScripts[i] = element[i].GetComponent<ZhaoPin_InfoElement>();
            elementScripts[i].SetInfo(i); 
        }
    }
     
    void ClickBtn_update()
    {
        updateZhaoPinInfoList();
    }

    void ClickBtn_Question()
    {
        questionPanel.SetActive(true);
    }
    void updateZhaoPinInfoList()
    {
        GameAdsManager.ShowAds_refresh();
    }
}
