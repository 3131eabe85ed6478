/*
 * A plain dialog whose OK button, found by its child name in Start, hides the dialog by
 * deactivating its own object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Question_Panel : MonoBehaviour
{
    UIButton btn_OK;
    // Start is called before the first frame update
    void Start()
    {
        btn_OK = transform.Find("OK_Button").GetComponent<UIButton>();
        EventDelegate openDelegate = new EventDelegate(this, "ClickBtn_OK");
        btn_OK.onClick.Add(openDelegate);
    }

    void ClickBtn_OK()
    {
        gameObject.SetActive(false);
    }
}
