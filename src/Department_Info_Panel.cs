/*
 * Department list panel. Start builds one 210-unit scroll row per buluo_department entry, wires
 * the question button and shows the money total. OnEnable redraws every row on later activations,
 * and UpdateUI is called by rows after an upgrade.
 */
using UnityEngine;

public class Department_Info_Panel : MonoBehaviour {

	private UIButton btn_Question;
	private UIButton btn_Close;
	public GameObject questionPanel;

	private Department_InfoElement[] elementScripts;
	private int totalElmentAmount;

	public GameObject scroll_prefab;
	public GameObject scroll_prefab_parent;

	public UILabel label_buluo_moneyTotal;

	void Start () {
		SetScrollViewElements();


		btn_Question = transform.Find("Info_1_Sprite/Question_Button").GetComponent<UIButton>();
		EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_Question");
		btn_Question.onClick.Add(tempDelegate);

		UpdateUI();
	}
    private void OnEnable()
    {
		// First activation runs OnEnable before Start, while the array is still null; Start then
		// builds and fills the rows.
		if(elementScripts != null)
        {
			for (int i = 0; i < elementScripts.Length; i++)
            {
				elementScripts[i].SetInfo(i);
            }
		}
    }

	private void SetScrollViewElements()
    {
		totalElmentAmount = GameDataManager.gameData.buluo_department.Count;
		int height = 210;
		GameObject[] allElements = UIRootManager.GetInstance().SetScrollViewElements(scroll_prefab, scroll_prefab_parent, gameObject, totalElmentAmount, height);

		elementScripts = new Department_InfoElement[totalElmentAmount];
		for (int i = 0; i < totalElmentAmount; i++)
        {
			elementScripts[i] = allElements[i].GetComponent<Department_InfoElement>();
			elementScripts[i].SetInfo(i);
		}
	}

	private void ClickBtn_Question()
    {
		questionPanel.SetActive(true);
    }

	public void UpdateUI()
    {
        // 0 needs its own branch because "###,###" prints nothing for it.
        if (GameDataManager.gameData.buluo_moneyTotal == 0)
        {
			label_buluo_moneyTotal.text = "¥0";
		}
        else
        {
			label_buluo_moneyTotal.text = "¥" + GameDataManager.gameData.buluo_moneyTotal.ToString("###,###");
		}
	}



}
