/*
 * Handles the skip button of the opening story. With an empty name in gameData it switches to the
 * sibling Name_Label for name entry; otherwise it hides the story container and opens
 * GamePlay_Panel.
 */
using UnityEngine;

public class GameStartStoryPanelManager : MonoBehaviour
{
    private UIButton btn_Skip;

    // Start is called before the first frame update
    void Start()
    {
        btn_Skip = transform.Find("Skip_Button").GetComponent<UIButton>();
        EventDelegate btn1_Skip = new EventDelegate(this, "ClickBtn_Skip");
        btn_Skip.onClick.Add(btn1_Skip);
    }

    public void ClickBtn_Skip()
    {
        if(GameDataManager.gameData.buluo_name == "")
        {
            this.gameObject.SetActive(false);
            transform.parent.Find("Name_Label").gameObject.SetActive(true);
        }
        else
        {
            transform.parent.gameObject.SetActive(false);
            UIRootManager.GetInstance().openLabel("GamePlay_Panel");
        }
        
    }
}
