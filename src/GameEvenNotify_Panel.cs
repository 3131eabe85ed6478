/*
 * Shows a title and message passed to SetUI, and its OK button closes the notice by destroying
 * this panel's parent object.
 */
using UnityEngine;

public class GameEvenNotify_Panel : MonoBehaviour
{
    private UIButton btn_OK;
    public UILabel label_info;
    public UILabel label_title;

    // Start is called before the first frame update
    void Start()
    {
        btn_OK = transform.Find("OK_Button").GetComponent<UIButton>();
        EventDelegate btn1_OK = new EventDelegate(this, "ClickBtn_OK");
        btn_OK.onClick.Add(btn1_OK);
    }

    public void SetUI(string title, string info)
    {
        label_title.text = title;
        label_info.text = info;
    }

    private void ClickBtn_OK()
    {
        // The parent is destroyed, not just this panel, so the whole notice goes and this panel
        // goes with it.
        Destroy(gameObject.transform.parent.gameObject);
    }
}
