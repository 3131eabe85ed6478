/*
 * One staff row. SetInfo stores the department and position indices and fills the labels from the
 * given ZhaoPin, prefixing skill and ability with colors from GameDataManager. The dismiss button
 * spawns a confirmation panel under BuLuoEvents and hands it the stored indices, and that panel
 * does the removal.
 */
using UnityEngine;

public class Department_people_InfoElement : MonoBehaviour {

	private int mDepartmentIndex;
	private int mSubIndex;
	private Transform buLuoEvents;

	public UILabel name;
	public UILabel skill;
	public UILabel gender;
	public UILabel department;
	public UILabel salary;
	public UILabel ability;
	public UIButton btn_jieGu;

	public GameObject department_people_remove_Panel;

	

	void Start () {
		EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_jieGu");
		btn_jieGu.onClick.Add(tempDelegate);

		buLuoEvents = GameObject.Find("BuLuoEvents").transform;
	}
	public void SetInfo(int departmentIndex, int subIndex, ZhaoPin people)
    {
		mDepartmentIndex = departmentIndex;
		mSubIndex = subIndex;
		name.text = people.name;
		// gender 1 shows 男; any other value shows 女.
		if(people.gender == 1)
        {
			gender.text = "男";
		}
        else
        {
			gender.text = "女";
		}
		department.text = people.department;
		salary.text = "¥" + people.salary.ToString();
		skill.text = GameDataManager.GetSkillColor(people.skill) + people.skill;
		ability.text = GameDataManager.GetAbilityColor(people.ability) + people.ability.ToString();
	}

	public void ClickBtn_jieGu()
    {
		GameObject gameEvent = UIRootManager.InstantiateUI(department_people_remove_Panel, buLuoEvents.gameObject, buLuoEvents.transform.localPosition);
		gameEvent.SetActive(true);
		gameEvent.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
		gameEvent.transform.localPosition = new Vector3(380, -500, 0);

		// The person is looked up again by the stored indices instead of being kept from SetInfo,
		// so the name comes from the current list.
		ZhaoPin people = GameDataManager.Get_department_people(mDepartmentIndex, mSubIndex);
		string title = "解雇";
		string info = "是否要解雇" + people.name + "厨师？";
		gameEvent.transform.Find("Department_people_remove_Panel").GetComponent<Department_people_remove_Panel>().SetUI(title, info, mDepartmentIndex, mSubIndex);

	}
}
