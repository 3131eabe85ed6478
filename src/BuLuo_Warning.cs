/*
 * Warning dialog shown when one of two 30-count limits is reached: SetInfo picks the message, and
 * either button resumes the monthly plan through NextYear_ActionManager and then destroys the
 * dialog.
 */
using UnityEngine;

public class BuLuo_Warning : MonoBehaviour {
	private UIButton	btn_Close;
	private UIButton btn_OK;

	public UILabel label_info;

	void Start () {
		btn_Close = transform.Find("Close_Button").GetComponent<UIButton>();
		EventDelegate tempDelegate = new EventDelegate(this, "Clickbtn_Close");
		btn_Close.onClick.Add(tempDelegate);

        btn_OK = transform.Find("OK_Button").GetComponent<UIButton>();
        tempDelegate = new EventDelegate(this, "Clickbtn_OK");
        btn_OK.onClick.Add(tempDelegate);
    }

	/// <summary>
	/// num 0 selects the item-count message and 1 the discovered-tribe message; any other value
	/// leaves the label's current text unchanged.
	/// </summary>
	public void SetInfo(int num)
    {

		if(num == 0)
        {
			label_info.text = "部落物品的数量已经达到了30个。\r\n\r\n只有部落物品的数量低于30个的时候，才有机会掉落新的道具和发现异兽。\r\n\r\n可丢弃宝物，来减少宝物的总数量。";
		}
        else if (num == 1)
        {
			label_info.text = "已发现的部落的数量已经达到了30个。\r\n\r\n只有数量低于30个的时候，才有机会发现新的部落。\r\n\r\n可以通过战争的手段消灭其他的部落，来降低已发现的部落数量。";
		}
    }

	void Clickbtn_Close()
    {
		NextYear_ActionManager.GetInstance().MonthPlanContinue();
		Destroy(gameObject);
	}

    void Clickbtn_OK()
    {
        NextYear_ActionManager.GetInstance().MonthPlanContinue();
        Destroy(gameObject);
    }
}
