/*
 * Stores the name typed into name_Input in gameData and saves it under the buluo_name key. It then
 * hides the name and story container and opens GamePlay_Panel through UIRootManager.
 */
using UnityEngine;

public class GameStartNamePanelManager : MonoBehaviour
{
    private UIButton btn_Enter;
    public UIInput name_Input;

    // Start is called before the first frame update
    void Start()
    {
        btn_Enter = transform.Find("Skip_Button").GetComponent<UIButton>();
        EventDelegate btn1_Skip = new EventDelegate(this, "ClickBtn_Enter");
        btn_Enter.onClick.Add(btn1_Skip);
    }

    public void ClickBtn_Enter()
    {
        //保存玩家输入的食堂名称
        GameDataManager.gameData.buluo_name = name_Input.value;
        // Empty input is saved as it is, so a later skip on the story panel sends the player back
        // to name entry.
        GameDataManager.SaveGameData(GameDataManager.gameData.buluo_name, "buluo_name");

        //切换到故事文本界面，进入游戏
        this.gameObject.SetActive(false);
        transform.parent.Find("Story_Label").gameObject.SetActive(true);
        transform.parent.gameObject.SetActive(false);
        UIRootManager.GetInstance().openLabel("GamePlay_Panel");
    }

    public void OnInputVauleChanged()
    {
    }
}
