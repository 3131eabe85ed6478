/*
 * Builds the GamePlay and GameRestart scenes as object trees and registers each builder with
 * FrameLoop under its scene name. BuildGamePlay makes the manager roots, an inactive Prefabs root
 * for templates, and UI Root with the menu, the story labels and the inactive GamePlay_Panel.
 * BuildGamePlayPanel wires that panel to its labels, subpanels, list panels with their row
 * prefabs, and the six event prefabs. Node makes each object, active unless told otherwise, and
 * Fill then gives each still-null public label, button, input or GameObject field a same-named
 * child, so explicit wiring must come before Fill. Game's path lookups match on these names and
 * this nesting.
 */
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the game's two scenes, GamePlay and GameRestart, in code, as the Unity editor's scene
/// files would hold them: objects, components, inspector fields, bindings and prefabs. Art, sounds
/// and texts are blank placeholders.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        FrameLoop.RegisterScene("GamePlay", BuildGamePlay);
        // GameRestart holds a single root object carrying its controller.
        FrameLoop.RegisterScene("GameRestart", () => Node<GameRestartSceneController>("GameRestartSceneController", null));
    }

    static void BuildGamePlay()
    {
        // Root objects; the music's Start runs before GameDataManager's, which sets the music.
        GameObject music = Node("GameMusicManager", null);
        music.AddComponent<AudioSource>();
        GameMusicManager musicManager = music.AddComponent<GameMusicManager>();
        musicManager.audios = new AudioClip[9];
        for (int i = 0; i < musicManager.audios.Length; i++)
        {
            // Nine silent mono clips of 44100 × 3 samples at 44100 Hz; the audio stub gives each a
            // length of 132300 / 44100 = 3 seconds of game time.
            musicManager.audios[i] = AudioClip.Create("Music_" + i, 44100 * 3, 1, 44100, false);
        }
        GameDataManager dataManager = Node<GameDataManager>("GameDataManager", null);
        Node<GameTextManager>("GameTextManager", null);
        Node<GameAntiCheatManager>("GameAntiCheatManager", null);
        Node<GameWWWManager>("GameWWWManager", null);
        GameObject ads = Node("GameAdsManager", null);
        ads.AddComponent<GameAdsManager>();
        // Built inactive: GamePlayCSJManager loads and shows an ad in OnEnable, so no ad loads
        // while it stays off.
        Node<GamePlayCSJManager>("GamePlayCSJManager", ads.transform, false);

        // Templates live under this inactive root, and Game's walk skips inactive subtrees, so no
        // prefab control appears in show's list or numbering.
        Transform prefabs = Node("Prefabs", null, false).transform;

        GameObject uiRoot = Node("UI Root", null);
        uiRoot.AddComponent<UIRootManager>();

        // Of the UI built here, only the menu panel and its button start active; the story and
        // gameplay panels start off.
        GameMenuManager menu = Node<GameMenuManager>("GameMenu_Panel", uiRoot.transform);
        Node<UIButton>("Button_GamePlay", menu.transform);

        Transform story = Node("GameStartStory_Panel", uiRoot.transform, false).transform;
        GameStartStoryPanelManager storyLabel = Node<GameStartStoryPanelManager>("Story_Label", story);
        storyLabel.gameObject.AddComponent<UILabel>();
        Node<UIButton>("Skip_Button", storyLabel.transform);
        // Both story labels get a child named Skip_Button, so a lookup that must tell them apart
        // includes the parent, as in "Name_Label/Skip_Button"; the bare name finds whichever
        // visible one comes first.
        GameStartNamePanelManager nameLabel = Node<GameStartNamePanelManager>("Name_Label", story, false);
        nameLabel.gameObject.AddComponent<UILabel>();
        Node<UIButton>("Skip_Button", nameLabel.transform);
        // Fill runs after the UILabel is added, and only on the name label; the story label's
        // fields are left as set here.
        Fill(nameLabel);

        GamePlay_Panel panel = Node<GamePlay_Panel>("GamePlay_Panel", uiRoot.transform, false);
        dataManager.mMainUI = panel;
        BuildGamePlayPanel(panel, uiRoot, musicManager, prefabs);
    }

    static void BuildGamePlayPanel(GamePlay_Panel panel, GameObject uiRoot, GameMusicManager musicManager, Transform prefabs)
    {
        Transform t = panel.transform;
        NextYear_ActionManager actions = panel.gameObject.AddComponent<NextYear_ActionManager>();
        panel.uiRoot = uiRoot;
        panel.label_buluo_date = Node<UILabel>("Date_Label", t);
        Node<UILabel>("Buluo_News_Label", t).gameObject.AddComponent<Buluo_News_Label>();

        Transform incomes = Node("DepartmentIncome", t).transform;
        panel.label_buluo_departmentIncome = new UILabel[18];
        for (int i = 0; i < 18; i++)
        {
            // Department_0 to Department_17 each hold an Income_Label, e.g.
            // "DepartmentIncome/Department_7/Income_Label"; the array is filled here because Fill
            // does not handle arrays.
            panel.label_buluo_departmentIncome[i] = Node<UILabel>("Income_Label", Node("Department_" + i, incomes).transform);
        }

        UIButton nextYear = Node<UIButton>("NextYear_Button", t);
        // Fill adds children to this inactive object under the next-year button, so they stay
        // hidden until it is switched on.
        Fill(Node<NextYear_ZhanLueZhong>("NextYear_ZhanLueZhong", nextYear.transform, false));
        Node<UIButton>("Restart_Button", t);
        Node<UIButton>("Question_Button", t);
        Transform tabs = Node("GameInfo_panel", t).transform;
        for (int i = 1; i <= 4; i++) Node<UIButton>(i + "_Button", tabs);
        // These three, like the other fields set before Fill(panel) below, are kept by Fill, which
        // only fills fields that are still null.
        panel.panel_2 = Node("panel_2", t, false);
        panel.panel_3 = Node("panel_3", t, false);
        panel.panel_4 = Node("panel_4", t, false);

        Question_Panel question = Node<Question_Panel>("questionPanel", t, false);
        Node<UIButton>("OK_Button", question.transform);
        panel.questionPanel = question.gameObject;
        panel.questionPanel_money = Node<UILabel>("questionPanel_money", question.transform);
        panel.questionPanel_shengwang = Node<UILabel>("questionPanel_shengwang", question.transform);

        Transform events = Node("BuLuoEvents", t).transform;
        NextYear_Action_JuQingEnd_Panel end = Node<NextYear_Action_JuQingEnd_Panel>("NextYear_Action_JuQingEnd_Panel", events, false);
        Node<UIButton>("Return_Button", end.transform);
        Fill(end);

        BuildSystemMenu(panel, musicManager);

        // The wrapper object is what the rows get as notify; the panel inside is filled and then
        // given an OK_Button, reached through the wrapper by the panel's name.
        GameObject notify = Wrapper("GameEvenNotify", prefabs, out Transform notifyWrapper);
        Fill(Node<GameEvenNotify_Panel>("GameEvenNotify_Panel", notifyWrapper));
        Node<UIButton>("OK_Button", notifyWrapper.Find("GameEvenNotify_Panel"));

        GameObject remove = Wrapper("Department_people_remove", prefabs, out Transform removeWrapper);
        // Fill returns its argument, so the filled panel can receive its buttons on the next
        // lines.
        Department_people_remove_Panel removePanel = Fill(Node<Department_people_remove_Panel>("Department_people_remove_Panel", removeWrapper));
        Node<UIButton>("OK_Button", removePanel.transform);
        Node<UIButton>("No_Button", removePanel.transform);

        RestartWarning restart = Node<RestartWarning>("RestartWarning", prefabs);
        Node<UIButton>("Cancel_Button", restart.transform);
        Node<UIButton>("OK_Button", restart.transform);
        panel.restartPrefab = restart.gameObject;

        // Each row prefab is built and filled before its list panel, because the panel's
        // scroll_prefab must name a finished row; the people row in turn takes the remove wrapper,
        // so the chain runs remove, people row, people panel, department row, department panel.
        Department_people_InfoElement peopleRow = Node<Department_people_InfoElement>("Department_people_InfoElement", prefabs);
        peopleRow.department_people_remove_Panel = remove;
        Fill(peopleRow);
        Department_people_Info_Panel people = Node<Department_people_Info_Panel>("Department_people_Info_Panel", prefabs);
        people.scroll_prefab = peopleRow.gameObject;
        // Set before Fill so Fill leaves this field alone; rows go under the scroll view, not the
        // panel.
        people.scroll_prefab_parent = ScrollView(people.gameObject);
        Fill(people);

        Department_InfoElement departmentRow = Node<Department_InfoElement>("Department_InfoElement", prefabs);
        departmentRow.Department_people_Info_Panel = people.gameObject;
        departmentRow.gameEventNotify = notify;
        Fill(departmentRow);
        Department_Info_Panel department = Node<Department_Info_Panel>("Department_Info_Panel", prefabs);
        department.scroll_prefab = departmentRow.gameObject;
        department.scroll_prefab_parent = ScrollView(department.gameObject);
        Node<UIButton>("Question_Button", Node("Info_1_Sprite", department.transform).transform);
        // Fill makes its children active, so the question panel it supplies is switched off
        // afterwards; the hiring and building panels do the same.
        Fill(department).questionPanel.SetActive(false);
        panel.Department_Info_Panel = department.gameObject;

        ZhaoPin_InfoElement zhaoPinRow = Node<ZhaoPin_InfoElement>("ZhaoPin_InfoElement", prefabs);
        zhaoPinRow.gameEventNotify = notify;
        Fill(zhaoPinRow);
        ZhaoPin_Info_Panel zhaoPin = Node<ZhaoPin_Info_Panel>("ZhaoPin_Info_Panel", prefabs);
        zhaoPin.scroll_prefab = zhaoPinRow.gameObject;
        zhaoPin.scroll_prefab_parent = ScrollView(zhaoPin.gameObject);
        Node<UIButton>("btn_update_label", zhaoPin.transform);
        Node<UIButton>("Question_Button", zhaoPin.transform);
        Fill(zhaoPin).questionPanel.SetActive(false);
        panel.ZhaoPin_Info_Panel = zhaoPin.gameObject;

        Building_InfoElement buildingRow = Node<Building_InfoElement>("Building_InfoElement", prefabs);
        buildingRow.gameEventNotify = notify;
        Fill(buildingRow);
        Building_Info_Panel building = Node<Building_Info_Panel>("Building_Info_Panel", prefabs);
        building.scroll_prefab = buildingRow.gameObject;
        building.scroll_prefab_parent = ScrollView(building.gameObject);
        Transform buildingInfo = Node("Info_1_Sprite", building.transform).transform;
        Node<UIButton>("Question_Button", buildingInfo);
        Node<UIButton>("Close_Button", buildingInfo);
        Fill(building).questionPanel.SetActive(false);
        panel.Building_Info_Panel = building.gameObject;

        // Filled last, so every field set explicitly above survives and only the rest get children
        // named after themselves.
        Fill(panel);
        // The six event prefabs go to the action manager on the panel's object.
        actions.buluoEvents_prefab = BuildEventPrefabs(prefabs);
    }

    static void BuildSystemMenu(GamePlay_Panel panel, GameMusicManager musicManager)
    {
        UIButton xiTong = Node<UIButton>("XiTong_Button", Node("BuLuoZhanLi_Button", panel.transform).transform);
        // Wired by method name: EventDelegate looks ClickBtn_XiTong up on the panel only when the
        // button is clicked, and a name that does not resolve makes the click do nothing.
        xiTong.onClick.Add(new EventDelegate(panel, "ClickBtn_XiTong"));
        // The system menu starts inactive under its button, so its buttons appear in show only
        // once it is switched on.
        Transform menu = Node<XiTong_Info_Panel>("XiTong_Info_Panel", xiTong.transform, false).transform;
        Node<UIButton>("Close_Button", menu);
        foreach (string name in new[] { "SheZhi", "CunDang", "PaiHang", "JiHuo", "BanBen", "GengDuo", "FanHui", "TuiChu" })
        {
            UIButton button = Node<UIButton>(name + "_Button", menu);
            // Five of the eight buttons (SheZhi, CunDang, PaiHang, JiHuo, BanBen) get an inactive
            // info panel named after them; GengDuo, FanHui and TuiChu get none.
            if (name != "GengDuo" && name != "FanHui" && name != "TuiChu") Node(name + "_Info_Panel", button.transform, false);
        }
        // Relies on the loop's naming; the SheZhi info panel gets its SheZhi_Info_Panel component
        // only here, after it was made.
        GameObject settingsObject = menu.Find("SheZhi_Button/SheZhi_Info_Panel").gameObject;
        SheZhi_Info_Panel settings = settingsObject.AddComponent<SheZhi_Info_Panel>();
        settings.gameMusicManager = musicManager;
        Node<UIButton>("Close_Button", settingsObject.transform);
        // Game's toggle command flips value, whose setter runs these onChange delegates, calling
        // OnToggle_Music or OnToggle_Sound by name.
        Node<UIToggle>("Music_Toggle", settingsObject.transform).onChange.Add(new EventDelegate(settings, "OnToggle_Music"));
        Node<UIToggle>("Sound_Toggle", settingsObject.transform).onChange.Add(new EventDelegate(settings, "OnToggle_Sound"));
    }

    /// <summary>buluoEvents_prefab: 0 summary, 1 daily event, 2 cook-off, 3 leaderboard, 4 story, 5 quiz.</summary>
    static GameObject[] BuildEventPrefabs(Transform prefabs)
    {
        // Slots follow the order in the summary above; each holds a wrapper object, not the panel
        // inside it.
        GameObject[] events = new GameObject[6];

        events[0] = Wrapper("NextYear_Action_ZongJie", prefabs, out Transform summaryWrapper);
        NextYear_Action_ZongJie_Panel summary = Node<NextYear_Action_ZongJie_Panel>("NextYear_Action_ZongJie_Panel", summaryWrapper);
        Node<UIButton>("OK_Button", summary.transform);
        Node<UIButton>("WatchAds_Button", summary.transform);
        summary.watchAdsNotify_Panel = Node("WatchAdsNotify_Panel", summary.transform, false);
        Node<UIButton>("OK_Button", summary.watchAdsNotify_Panel.transform);
        summary.watchAdsNotify_money = Node<UILabel>("watchAdsNotify_money", summary.watchAdsNotify_Panel.transform);
        summary.watchAdsNotify_shengwang = Node<UILabel>("watchAdsNotify_shengwang", summary.watchAdsNotify_Panel.transform);
        Fill(summary);
        // The details panel is an inactive sibling of the summary panel inside the same wrapper
        // and is not filled.
        Transform details = Node<NextYear_Action_ZongJieDetails_Panel>("NextYear_Action_ZongJieDetails_Panel", summaryWrapper, false).transform;
        foreach (string name in new[] { "OK_Button", "Left_Button", "Right_Button" }) Node<UIButton>(name, details);

        events[1] = Wrapper("NextYear_Action_Shijian", prefabs, out Transform dailyWrapper);
        NextYear_Action_Shijian_Panel daily = Node<NextYear_Action_Shijian_Panel>("NextYear_Action_Shijian_Panel", dailyWrapper);
        daily.btn_1 = Node<UIButton>("Btn_1_Button", daily.transform);
        daily.btn_2 = Node<UIButton>("Btn_2_Button", daily.transform);
        daily.btn_3 = Node<UIButton>("Btn_3_Button", daily.transform);
        daily.label_1 = Node<UILabel>("Label", daily.btn_1.transform);
        daily.label_2 = Node<UILabel>("Label", daily.btn_2.transform);
        daily.label_3 = Node<UILabel>("Label", daily.btn_3.transform);
        Fill(daily);

        events[2] = Wrapper("NextYear_Action_Fight", prefabs, out Transform fightWrapper);
        NextYear_Action_Fight_Panel fight = Node<NextYear_Action_Fight_Panel>("NextYear_Action_Fight_Panel", fightWrapper);
        fight.result_panel = Node("result_panel", fight.transform, false);
        // Every public UILabel field whose name starts with result_ gets a same-named label under
        // result_panel; result_panel itself is a GameObject and so is skipped.
        foreach (FieldInfo field in typeof(NextYear_Action_Fight_Panel).GetFields())
        {
            if (field.Name.StartsWith("result_") && field.FieldType == typeof(UILabel)) field.SetValue(fight, Node<UILabel>(field.Name, fight.result_panel.transform));
        }
        // btn_result_OK is a button, so it is set separately, before Fill, which then leaves both
        // alone.
        fight.btn_result_OK = Node<UIButton>("btn_result_OK", fight.result_panel.transform);
        Fill(fight);

        events[3] = Wrapper("NextYear_Action_Leaderboard_Total", prefabs, out Transform boardWrapper);
        NextYear_Action_Leaderboard_Total_Panel board = Node<NextYear_Action_Leaderboard_Total_Panel>("NextYear_Action_Leaderboard_Total_Panel", boardWrapper);
        board.label_info_name = new UILabel[10];
        board.label_info_number = new UILabel[10];
        // Ten rows, Row_0 to Row_9, each with a name label and a number label, fill the two arrays
        // index by index.
        for (int i = 0; i < 10; i++)
        {
            Transform row = Node("Row_" + i, board.transform).transform;
            board.label_info_name[i] = Node<UILabel>("Name_Label", row);
            board.label_info_number[i] = Node<UILabel>("Number_Label", row);
        }
        board.panel_reward = Node("panel_reward", board.transform, false);
        board.label_reward_myNum = Node<UILabel>("label_reward_myNum", board.panel_reward.transform);
        board.label_reward_money = Node<UILabel>("label_reward_money", board.panel_reward.transform);
        board.label_reward_shengwang = Node<UILabel>("label_reward_shengwang", board.panel_reward.transform);
        Fill(board);

        events[4] = Wrapper("NextYear_Action_JuQing", prefabs, out Transform storyWrapper);
        Node<UIButton>("OK_Button", Node<NextYear_Action_JuQing_Panel>("NextYear_Action_JuQing_Panel", storyWrapper).transform);
        Transform result = Node<NextYear_Action_JuQingResult_Panel>("NextYear_Action_JuQingResult_Panel", storyWrapper, false).transform;
        Node<UIButton>("OK_Button", result);
        Node<UIButton>("Share_Button", result);

        events[5] = Wrapper("NextYear_Action_Question", prefabs, out Transform quizWrapper);
        NextYear_Action_Question_Panel quiz = Node<NextYear_Action_Question_Panel>("NextYear_Action_Question_Panel", quizWrapper);
        quiz.btn_1 = Node<UIButton>("Btn_1_Button", quiz.transform);
        quiz.btn_2 = Node<UIButton>("Btn_2_Button", quiz.transform);
        quiz.btn_3 = Node<UIButton>("Btn_3_Button", quiz.transform);
        quiz.label_btn = new[] { Node<UILabel>("Label", quiz.btn_1.transform), Node<UILabel>("Label", quiz.btn_2.transform), Node<UILabel>("Label", quiz.btn_3.transform) };
        quiz.result_panel = Node("result_panel", quiz.transform, false);
        // result_reward is active but sits under the inactive result_panel, so its labels stay
        // hidden with it.
        quiz.result_reward = Node("result_reward", quiz.result_panel.transform);
        quiz.result_money = Node<UILabel>("result_money", quiz.result_reward.transform);
        quiz.result_shengwang = Node<UILabel>("result_shengwang", quiz.result_reward.transform);
        quiz.result_answer = Node<UILabel>("result_answer", quiz.result_panel.transform);
        quiz.result_result = Node<UILabel>("result_result", quiz.result_panel.transform);
        quiz.btn_result_OK = Node<UIButton>("btn_result_OK", quiz.result_panel.transform);
        Fill(quiz);

        return events;
    }

    /// <summary>A prefab's wrapper object, whose child panel destroys it when done.</summary>
    static GameObject Wrapper(string name, Transform prefabs, out Transform wrapper)
    {
        // The returned object and the out transform are the same object; callers store the object
        // and parent the panel under the transform.
        GameObject obj = Node(name, prefabs);
        wrapper = obj.transform;
        return obj;
    }

    /// <summary>The list panels' scroll view; its rows sit under it, two levels below the panel.</summary>
    static GameObject ScrollView(GameObject panel)
    {
        GameObject scrollView = Node("Scroll View", panel.transform);
        Node("FirstElementPosition", scrollView.transform);
        // The collider's size has only a y of 450, so it is 450 units tall and flat in the other
        // two axes.
        Node<BoxCollider>("ScrollViewCollider_sprite", scrollView.transform).size = new Vector3(0, 450, 0);
        return scrollView;
    }

    static GameObject Node(string name, Transform parent, bool active = true)
    {
        GameObject obj = new GameObject(name);
        if (parent != null) obj.transform.parent = parent;
        // Deactivation happens after parenting; children added later under an inactive object keep
        // activeSelf true but are hidden by it.
        if (!active) obj.SetActive(false);
        return obj;
    }

    static T Node<T>(string name, Transform parent, bool active = true) where T : Component, new()
    {
        return Node(name, parent, active).AddComponent<T>();
    }

    /// <summary>Gives every unset UILabel, UIButton, UIInput and GameObject field a new child named after it.</summary>
    static T Fill<T>(T behaviour) where T : MonoBehaviour
    {
        foreach (FieldInfo field in behaviour.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            // Fields that are already set are skipped, which is why builders assign their own
            // objects before calling Fill.
            if (field.GetValue(behaviour) != null) continue;
            Type type = field.FieldType;
            // Each created child is named after its field and placed under the behaviour's object;
            // fields of other types, such as arrays and UIToggle, stay null.
            if (type == typeof(GameObject)) field.SetValue(behaviour, Node(field.Name, behaviour.transform));
            else if (type == typeof(UILabel)) field.SetValue(behaviour, Node<UILabel>(field.Name, behaviour.transform));
            else if (type == typeof(UIButton)) field.SetValue(behaviour, Node<UIButton>(field.Name, behaviour.transform));
            else if (type == typeof(UIInput)) field.SetValue(behaviour, Node<UIInput>(field.Name, behaviour.transform));
        }
        return behaviour;
    }
}
