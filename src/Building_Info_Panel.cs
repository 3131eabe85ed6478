/*
 * Panel listing every building. On Start it builds one 210-unit scroll row per entry in
 * buluo_building through UIRootManager and keeps the row scripts, so OnEnable can re-run SetInfo
 * on each row when the panel is shown again. UpdateUI shows buluo_moneyTotal and is called by rows
 * after an upgrade.
 */
using UnityEngine;

public class Building_Info_Panel : MonoBehaviour {

	private UIButton btn_Question;
	private UIButton btn_Close;
	public GameObject questionPanel;

	private Building_InfoElement[] elementScripts;
	private int totalElmentAmount;

	public GameObject scroll_prefab;
	public GameObject scroll_prefab_parent;

	public UILabel label_buluo_moneyTotal;

	void Start () {
		SetScrollViewElements();

		btn_Question = transform.Find("Info_1_Sprite/Question_Button").GetComponent<UIButton>();
		EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_Question");
		btn_Question.onClick.Add(tempDelegate);

		btn_Close = transform.Find("Info_1_Sprite/Close_Button").GetComponent<UIButton>();
		tempDelegate = new EventDelegate(this, "ClickBtn_Close");
		btn_Close.onClick.Add(tempDelegate);

		UpdateUI();
	}
    private void OnEnable()
    {
		// On first activation OnEnable runs before Start, while the rows don't exist yet. The null
		// check skips that pass, and Start fills the rows instead.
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
		totalElmentAmount = GameDataManager.gameData.buluo_building.Count;
		int height = 210;
		GameObject[] allElements = UIRootManager.GetInstance().SetScrollViewElements(scroll_prefab, scroll_prefab_parent, gameObject, totalElmentAmount, height);

		elementScripts = new Building_InfoElement[totalElmentAmount];
		for (int i = 0; i < totalElmentAmount; i++)
        {
			elementScripts[i] = allElements[i].GetComponent<Building_InfoElement>();
			elementScripts[i].SetInfo(i);
		}
	}

	private void ClickBtn_Question()
    {
		questionPanel.SetActive(true);
    }

	void ClickBtn_Close()
    {
		GameObject.Find("GamePlay_Panel").GetComponent<GamePlay_Panel>().ClickBtn_panel_1();
	}

	public void UpdateUI()
    {
        // Zero is handled apart because "###,###" renders 0 as nothing, which would leave just
        // "¥".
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
