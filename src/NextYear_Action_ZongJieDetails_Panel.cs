using UnityEngine;
using UnityEngine.SceneManagement;

public class NextYear_Action_ZongJieDetails_Panel : MonoBehaviour
{
    UIButton btn_OK;
    UIButton btn_Left;
    UIButton btn_Right;
    // Start is called before the first frame update
    void Start()
    {
        btn_OK = transform.Find("OK_Button").GetComponent<UIButton>();
        EventDelegate openDelegate = new EventDelegate(this, "ClickBtn_OK");
        btn_OK.onClick.Add(openDelegate);

        btn_Left = transform.Find("Left_Button").GetComponent<UIButton>();
        openDelegate = new EventDelegate(this, "ClickBtn_Left");
        btn_Left.onClick.Add(openDelegate);

        btn_Right = transform.Find("Right_Button").GetComponent<UIButton>();
        openDelegate = new EventDelegate(this, "ClickBtn_Right");
        btn_Right.onClick.Add(openDelegate);
    }

    void ClickBtn_OK()
    {
        gameObject.SetActive(false);
        transform.parent.Find("NextYear_Action_ZongJie_Panel").gameObject.SetActive(true);
    }

    void ClickBtn_Left()
    {
#if UNITY_EDITOR
        Debug.Log("button_left被点击");
#endif
    }

    void ClickBtn_Right()
    {
#if UNITY_EDITOR
        Debug.Log("button_right被点击");
#endif
    }
}
