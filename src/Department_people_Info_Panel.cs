/*
 * Popup listing one department's staff. SetInfo must set the department index before Start, which
 * builds one 90-unit row per person in that department and titles the panel from departmentName.
 * OnEnable redraws the rows when the popup is re-enabled, and close destroys it.
 */
using UnityEngine;

public class Department_people_Info_Panel : MonoBehaviour {

	public UILabel title;


	private Department_people_InfoElement[] elementScripts;
	private int totalElmentAmount;

	private int mIndex;

	public GameObject scroll_prefab;
	public GameObject scroll_prefab_parent;

	public UIButton btn_close;

	void Start () {
		SetScrollViewElements();

		EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_close");
		btn_close.onClick.Add(tempDelegate);

	}
    private void OnEnable()
    {
		if(elementScripts != null)
        {
			for (int i = 0; i < elementScripts.Length; i++)
            {
				elementScripts[i].SetInfo(mIndex, i, GameDataManager.Get_department_people(mIndex, i));
            }
		}
    }

	public void SetInfo(int i)
    {
		mIndex = i;
	}

	private void SetScrollViewElements()
    {
		// mIndex stays 0 if SetInfo was not called first, so the list would be department 0's
		// staff.
		totalElmentAmount = GameDataManager.Get_department_peopleList(mIndex).Count;
		int height = 90;
		GameObject[] allElements = UIRootManager.GetInstance().SetScrollViewElements(scroll_prefab, scroll_prefab_parent, gameObject, totalElmentAmount, height);

		elementScripts = new Department_people_InfoElement[totalElmentAmount];
		for (int i = 0; i < totalElmentAmount; i++)
        {
			elementScripts[i] = allElements[i].GetComponent<Department_people_InfoElement>();
			elementScripts[i].SetInfo(mIndex, i, GameDataManager.Get_department_people(mIndex, i));
		}
		title.text = GameTextManager.departmentName[mIndex];
	}

	void ClickBtn_close()
    {
		Destroy(transform.gameObject);
	}
}
