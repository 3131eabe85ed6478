/*
 * Confirmation dialog for dismissing a staff member. SetUI stores the department and position
 * indices and the text. OK destroys the dialog's parent object, removes that person from the
 * department list and asks GamePlay_Panel to refresh. NO only destroys the parent.
 */
using UnityEngine;

public class Department_people_remove_Panel : MonoBehaviour
{
    private UIButton btn_OK;
    private UIButton btn_NO;

    public UILabel label_info;
    public UILabel label_title;

    private int mDepartmentIndex;
    private int mSubIndex;

    void Start()
    {
        btn_OK = transform.Find("OK_Button").GetComponent<UIButton>();
        EventDelegate tempDelegate = new EventDelegate(this, "ClickBtn_OK");
        btn_OK.onClick.Add(tempDelegate);

        btn_NO = transform.Find("No_Button").GetComponent<UIButton>();
        tempDelegate = new EventDelegate(this, "ClickBtn_NO");
        btn_NO.onClick.Add(tempDelegate);
    }

    public void SetUI(string title, string info, int departmentIndex, int subIndex)
    {
        mDepartmentIndex = departmentIndex;
        mSubIndex = subIndex;

        label_title.text = title;
        label_info.text = info;
    }

    void ClickBtn_OK()
    {
        // Destroy takes effect at the end of the frame, so the removal and refresh below still run
        // in this call.
        Destroy(gameObject.transform.parent.gameObject);
        GameDataManager.RemoveDepartmentPeopleList(mDepartmentIndex, mSubIndex);
        GameObject.Find("GamePlay_Panel").GetComponent<GamePlay_Panel>().RefreshUI(1, mDepartmentIndex);
    }

    void ClickBtn_NO()
    {
        Destroy(gameObject.transform.parent.gameObject);
    }
}
