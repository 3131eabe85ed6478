/*
 * One row of the hiring list. SetInfo fills the labels from entry i of
 * GameDataManager.gameData.buluo_zhaopin and remembers i, and the hire button acts on that same
 * entry. Hiring checks the entry's department against a head-count limit chosen by the current
 * buluo_level. Either way it spawns a notice under the BuLuoEvents object. Only on success does it
 * move the person into the department, remove the entry from the list and ask GamePlay_Panel to
 * refresh the hiring UI.
 */
using UnityEngine;
using System.Collections.Generic;

public class ZhaoPin_InfoElement : MonoBehaviour
{  
    /// <summary>
    /// Must be set by SetInfo before the button is clicked, because ClickBtn_zhaoPin indexes the
    /// shared list with it.
    /// </summary>
    private int mIndex;//记录在list里面的第几个
    private Transform buLuoEvents;//部落事件板块
    //信息
    public UILabel name;
    public UILabel skill;
    public UILabel gender;
    public UILabel department;
    public UILabel salary;
    public UILabel ability;

    public UIButton btn_zhaoPin;


    public GameObject gameEventNotify;


    void Start()
    {
        EventDelegate btn_EventDelegate = new EventDelegate(this, "ClickBtn_zhaoPin");
        btn_zhaoPin.onClick.Add(btn_EventDelegate);
        // Found by name at startup; ClickBtn_zhaoPin parents its notices under this object.
        buLuoEvents = GameObject.Find("BuLuoEvents").transform;
    }

    public void SetInfo(int i)
    {
        mIndex = i;
        name.text =  GameDataManager.gameData.buluo_zhaopin[i].name;
        // A gender code of 1 gives the first label, and any other value gives the second.
        if (GameDataManager.gameData.buluo_zhaopin[i].gender == 1)
        {
            gender.text = "男";
        }
        else
        {
            gender.text = "女";
        }
        department.text = GameDataManager.gameData.buluo_zhaopin[i].department;
        salary.text = "¥" + GameDataManager.gameData.buluo_zhaopin[i].salary.ToString();
        // The skill and ability labels are prefixed with whatever GetSkillColor and
        // GetAbilityColor return for each value.
        skill.text = GameDataManager.GetSkillColor(GameDataManager.gameData.buluo_zhaopin[i].skill) + GameDataManager.gameData.buluo_zhaopin[i].skill;

        int this_ability = GameDataManager.gameData.buluo_zhaopin[i].ability;
        ability.text = GameDataManager.GetAbilityColor(this_ability) + this_ability.ToString();
    }

    public void ClickBtn_zhaoPin()
    {
        //判断这个部门是否已经招到上限了
        List<ZhaoPin> departmentPeopleList = GameDataManager.Get_department_peopleList(GameDataManager.gameData.buluo_zhaopin[mIndex].departmentIndex);

        // Levels start at 1, so level 1 reads departmentPeopleLimit[0] and level 3 reads [2]. A
        // level of 0, or one above the table's length, indexes out of range.
        int cengShu = (GameDataManager.gameData.buluo_level - 1);
        int peopleLimit_ForCurrentDepartment = GameTextManager.departmentPeopleLimit[cengShu];

        // At or over the limit (for example, 4 people with a limit of 4), only the notice is shown
        // and the data is left unchanged.
        if (departmentPeopleList.Count >= peopleLimit_ForCurrentDepartment)
        {
            GameObject gameEventNotifyAlready = UIRootManager.InstantiateUI(gameEventNotify, buLuoEvents.gameObject, buLuoEvents.transform.localPosition);
            gameEventNotifyAlready.SetActive(true);
            gameEventNotifyAlready.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            // Scale and position are set after InstantiateUI, replacing the position passed to it.
            gameEventNotifyAlready.transform.localPosition = new Vector3(380f, -437f, 0);
            string eventName_start = "招聘";
            string eventName_end = GameDataManager.gameData.buluo_zhaopin[mIndex].department + "的厨师数量已经达到上限。升级食堂等级可以增加每个区的厨师上限。";
            gameEventNotifyAlready.transform.Find("GameEvenNotify_Panel").GetComponent<GameEvenNotify_Panel>().SetUI(eventName_start, eventName_end);
            return;
        }
        GameObject gameEventNotifyContainer = UIRootManager.InstantiateUI(gameEventNotify, buLuoEvents.gameObject, buLuoEvents.transform.localPosition);
        gameEventNotifyContainer.SetActive(true);
        gameEventNotifyContainer.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
        gameEventNotifyContainer.transform.localPosition = new Vector3(380f, -437f, 0);
        string eventName = "招聘";
        string eventDesciprtion = GameDataManager.gameData.buluo_zhaopin[mIndex].name + "厨师已经加入了我食堂的" + GameDataManager.gameData.buluo_zhaopin[mIndex].department + "。";
        gameEventNotifyContainer.transform.Find("GameEvenNotify_Panel").GetComponent<GameEvenNotify_Panel>().SetUI(eventName, eventDesciprtion);
        
        
        // The person is added to the department from mIndex before RemoveAt. Removal shifts later
        // entries down, so mIndex would otherwise point at the next person.
        GameDataManager.AddDepartmentPeopleList(mIndex);

        GameDataManager.gameData.buluo_zhaopin.RemoveAt(mIndex);
        GameDataManager.UpdateZhaoPinList();
        // Requires an object named GamePlay_Panel carrying that component in the scene.
        GameObject.Find("GamePlay_Panel").GetComponent<GamePlay_Panel>().RefreshZhaoPinUI();
    }

}
