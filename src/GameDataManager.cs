/*
 * Keeps the game's save state in the static gameData record and writes every change through
 * GameAntiCheatManager under string keys, so the in-memory copy and the stored copy move together.
 * Start seeds a fresh save on first launch, then LoadGameData rebuilds everything from storage,
 * runs one daily update and refreshes the main panel. Lists are stored as a count key plus one key
 * per field per index, in the form prefix_field_i, and the count key decides how many slots a load
 * reads back. Mutators build a new record from the old one, put it back in the list slot and
 * re-save all of its fields. UpdateDataInfo is the daily accounting step that turns buildings,
 * departments and staff into income, costs, money and reputation.
 */
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json.Linq;

/// <summary>
/// Scene component whose instance members only feed the static API; all game state and logic here
/// is static and reachable without a reference to this object.
/// </summary>
public class GameDataManager : MonoBehaviour
{
    /// <summary>
    /// Filled only by GetWWWGameData from a parsed JSON record.
    /// </summary>
    public static WWWGameData wwwGameData;
    /// <summary>
    /// Shared in-memory save state read and written by every method in this class; each setter
    /// pairs a field write with a SaveGameData call under the matching key.
    /// </summary>
    public static GameData gameData;

    /// <summary>
    /// Assigned in the inspector; Start copies it into the static mainUI so static methods can
    /// reach the panel.
    /// </summary>
    public GamePlay_Panel mMainUI;
    /// <summary>
    /// Read by UpdateUI_everyDay, so it must be set before LoadGameData runs.
    /// </summary>
    public static GamePlay_Panel mainUI;

    // Start is called before the first frame update
    void Start()
    {
        // Must come before LoadGameData, which ends by calling UpdateUI_everyDay through this
        // static reference.
        mainUI = mMainUI;
        if (!GetGameData<bool>("isFirstTime")) //如果isFirstTime不存在，那就是第一次游戏
        {
            // The flag is saved as true before the new save is built, so later launches skip this
            // branch; LoadGameData then runs on both paths, so a fresh save is read back the same
            // way as an old one.
            SaveGameData(true, "isFirstTime");
            CreateNewGameData();
        }
        LoadGameData();
    }

    //重新游戏
    public static void ReStart()
    {
        UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("GameRestart");
    }

    //开始一个新游戏
    public static void CreateNewGameData()
    {
        // Each value is set in memory and saved immediately under the key that LoadGameData later
        // reads, so the key strings here must stay identical to the ones there.
        gameData.player_name = "";
        SaveGameData(gameData.player_name, "player_name");
        gameData.player_ID = 0;
        SaveGameData(gameData.player_ID, "player_ID");

        gameData.gameMode = 1;
        SaveGameData(gameData.gameMode, "gameMode");

        // Reads back the player_name saved a few lines above, so the two fields start with the
        // same value.
        gameData.buluo_name = GetGameData<string>("player_name");
        SaveGameData(gameData.buluo_name, "buluo_name");

        gameData.year = 1;
        SaveGameData(gameData.year, "year");
        gameData.month = 1;
        SaveGameData(gameData.month, "month");
        gameData.day = 1;
        SaveGameData(gameData.day, "day");

        gameData.buluo_moneyTotal = 0;
        SaveGameData(gameData.buluo_moneyTotal, "buluo_moneyTotal");
        gameData.buluo_shengwang = 0;
        SaveGameData(gameData.buluo_shengwang, "buluo_shengwang");
        // The level must be set before the department, candidate and building loops below, because
        // GetNewDepartment, GetNewBuilding and GetRandomDepartmentIndex all compare against
        // gameData.buluo_level.
        gameData.buluo_level = 1;
        SaveGameData(gameData.buluo_level, "buluo_level");

        gameData.buluo_peopleTotal = 0;
        SaveGameData(gameData.buluo_peopleTotal, "buluo_peopleTotal");
        gameData.buluo_salaryTotal = 0;
        SaveGameData(gameData.buluo_salaryTotal, "buluo_salaryTotal");

        gameData.buluo_costTotal = 0;
        SaveGameData(gameData.buluo_costTotal, "buluo_costTotal");
        gameData.buluo_incomeTotal = 0;
        SaveGameData(gameData.buluo_incomeTotal, "buluo_incomeTotal");
        gameData.buluo_profitTotal = 0;
        SaveGameData(gameData.buluo_profitTotal, "buluo_profitTotal");

        gameData.buluo_peopleCured = 0;
        SaveGameData(gameData.buluo_peopleCured, "buluo_peopleCured");

        gameData.buluo_zhaolanDaily = 0;
        SaveGameData(gameData.buluo_zhaolanDaily, "buluo_zhaolanDaily");

        // Sized to the department table, one income slot per department; UpdateDataInfo adds to
        // these slots by department position.
        gameData.buluo_departmentIncome = new int[GameTextManager.departmentName.Count];
        for (int i = 0; i < gameData.buluo_departmentIncome.Length; i++)
        {
            gameData.buluo_departmentIncome[i] = 0;
            SaveGameData(gameData.buluo_departmentIncome[i], "buluo_departmentIncome_" + i);
        }

        gameData.buluo_department = new List<Department>();
        for (int i = 0; i < GameTextManager.departmentName.Count; i++)
        {
            // GetNewDepartment fills the record from the GameTextManager tables at position i;
            // every field is then saved under keys ending in _i.
            gameData.buluo_department.Add(GetNewDepartment(i));
            SaveGameData(gameData.buluo_department[i].name, "buluo_department_name_" + i);
            SaveGameData(gameData.buluo_department[i].departmentIndex, "buluo_department_departmentIndex_" + i);
            SaveGameData(gameData.buluo_department[i].level, "buluo_department_level_" + i);
            SaveGameData(gameData.buluo_department[i].price, "buluo_department_price_" + i);
            SaveGameData(gameData.buluo_department[i].peopleAmount, "buluo_department_peopleAmount_" + i);
            SaveGameData(gameData.buluo_department[i].totalSalary, "buluo_department_totalSalary_" + i);
            SaveGameData(gameData.buluo_department[i].earnPer, "buluo_department_earnPer_" + i);
            SaveGameData(gameData.buluo_department[i].isLocked, "buluo_department_isLocked_" + i);
            SaveGameData(gameData.buluo_department[i].need_level, "buluo_department_need_level_" + i);
            SaveGameData(gameData.buluo_department[i].need_money, "buluo_department_need_money_" + i);
            SaveGameData(gameData.buluo_department[i].need_shengWang, "buluo_department_need_shengWang_" + i);
        }
        // Saved after the per-index keys; LoadGameData loops up to this count, so only slots below
        // it are read.
        SaveGameData(gameData.buluo_department.Count, "buluo_department_count");


        // Builds and saves the candidate list before the two starting staff are drawn; both use
        // GetRandomZhaoPin, so departments are chosen from those allowed at level 1.
        GenerateZhaoPinList();
        gameData.buluo_department_people = new List<ZhaoPin>();
        for (int i = 0; i < 2; i++)//默认2人
        {
            gameData.buluo_department_people.Add(GetRandomZhaoPin());
            SaveGameData(gameData.buluo_department_people[i].name, "buluo_department_people_name_" + i);
            SaveGameData(gameData.buluo_department_people[i].skill, "buluo_department_people_skill_" + i);
            SaveGameData(gameData.buluo_department_people[i].gender, "buluo_department_people_gender_" + i);
            SaveGameData(gameData.buluo_department_people[i].department, "buluo_department_people_department_" + i);
            SaveGameData(gameData.buluo_department_people[i].departmentIndex, "buluo_department_people_departmentIndex_" + i);
            SaveGameData(gameData.buluo_department_people[i].salary, "buluo_department_people_salary_" + i);
            SaveGameData(gameData.buluo_department_people[i].ability, "buluo_department_people_ability_" + i);
        }
        // Stored count is 2 here; AddDepartmentPeopleList and RemoveDepartmentPeopleList keep it
        // in step with the list afterwards.
        SaveGameData(gameData.buluo_department_people.Count, "buluo_department_people_count");

        gameData.buluo_building = new List<Building>();
        for (int i = 0; i < GameTextManager.deviceName.Count; i++)
        {
            gameData.buluo_building.Add(GetNewBuilding(i));
            SaveGameData(gameData.buluo_building[i].name, "buluo_building_name_" + i);
            SaveGameData(gameData.buluo_building[i].departmentIndex, "buluo_building_departmentIndex_" + i);
            SaveGameData(gameData.buluo_building[i].level, "buluo_building_level_" + i);
            SaveGameData(gameData.buluo_building[i].earnPer, "buluo_building_earnPer_" + i);
            SaveGameData(gameData.buluo_building[i].costPer, "buluo_building_costPer_" + i);
            SaveGameData(gameData.buluo_building[i].price, "buluo_building_price_" + i);
            SaveGameData(gameData.buluo_building[i].isLocked, "buluo_building_isLocked_" + i);
            SaveGameData(gameData.buluo_building[i].need_level, "buluo_building_need_level_" + i);
            SaveGameData(gameData.buluo_building[i].need_money, "buluo_building_need_money_" + i);
            SaveGameData(gameData.buluo_building[i].need_shengWang, "buluo_building_need_shengWang_" + i);
        }
        SaveGameData(gameData.buluo_building.Count, "buluo_building_count");

        // Ten rival names are generated, each from a random pick in group_name_1 and group_name_2
        // followed by a fixed suffix.
        gameData.buluo_qiTa_name = new string[10];
        for (int j = 0; j < 10; j++)
        {
            // Random.Range with int arguments excludes the upper bound, so each index is a valid
            // position in its list.
            int randomFront = UnityEngine.Random.Range(0, GameTextManager.group_name_1.Count);
            int randomMiddle = UnityEngine.Random.Range(0, GameTextManager.group_name_2.Count);
            int randomLast = UnityEngine.Random.Range(0, GameTextManager.group_name_3.Count);
            string front = GameTextManager.group_name_1[randomFront];
            string middle = GameTextManager.group_name_2[randomMiddle];
            string last = GameTextManager.group_name_3[randomLast];
            gameData.buluo_qiTa_name[j] = front + middle + "大学食堂";

            SaveGameData(gameData.buluo_qiTa_name[j], "buluo_qiTa_name_" + j);
        }
        // Saves 10, the array length, which LoadGameData uses as the loop bound when reading the
        // names back.
        SaveGameData(gameData.buluo_qiTa_name.Length, "buluo_qiTa_name_count");
    }

    //读取游戏数据（游戏持续进行版）
    public static void LoadGameData()
    {
        // Scalars are read back under the same keys CreateNewGameData and the setters write.
        gameData.player_name = GetGameData<string>("player_name");
        gameData.player_ID = GetGameData<int>("player_ID");

        gameData.gameMode = GetGameData<int>("gameMode");

        gameData.buluo_name = GetGameData<string>("buluo_name");

        gameData.year = GetGameData<int>("year");
        gameData.month = GetGameData<int>("month");
        gameData.day = GetGameData<int>("day");

        gameData.buluo_moneyTotal = GetGameData<int>("buluo_moneyTotal");
        gameData.buluo_shengwang = GetGameData<int>("buluo_shengwang");
        gameData.buluo_level = GetGameData<int>("buluo_level");
        gameData.buluo_peopleTotal = GetGameData<int>("buluo_peopleTotal");
        gameData.buluo_salaryTotal = GetGameData<int>("buluo_salaryTotal");
        gameData.buluo_costTotal = GetGameData<int>("buluo_costTotal");
        gameData.buluo_incomeTotal = GetGameData<int>("buluo_incomeTotal");
        gameData.buluo_profitTotal = GetGameData<int>("buluo_profitTotal");
        gameData.buluo_peopleCured = GetGameData<int>("buluo_peopleCured");
        gameData.buluo_zhaolanDaily = GetGameData<int>("buluo_zhaolanDaily");

        // The income array is always resized to the department table, not to a stored count, and
        // each slot is read from its own key.
        gameData.buluo_departmentIncome = new int[GameTextManager.departmentName.Count];
        for (int i = 0; i < gameData.buluo_departmentIncome.Length; i++)
        {
            gameData.buluo_departmentIncome[i] = GetGameData<int>("buluo_departmentIncome_" + i);
        }

        gameData.buluo_department = new List<Department>();
        // The loop bound re-reads the stored count on every pass; records are rebuilt field by
        // field and appended in index order, so list positions match key suffixes.
        for (int i = 0; i < GetGameData<int>("buluo_department_count"); i++)
        {
            Department newDepartment = new Department();
            newDepartment.name = GetGameData<string>("buluo_department_name_" + i);
            newDepartment.departmentIndex = GetGameData<int>("buluo_department_departmentIndex_" + i);
            newDepartment.level = GetGameData<int>("buluo_department_level_" + i);
            newDepartment.price = GetGameData<int>("buluo_department_price_" + i);
            newDepartment.peopleAmount = GetGameData<int>("buluo_department_peopleAmount_" + i);
            newDepartment.totalSalary = GetGameData<int>("buluo_department_totalSalary_" + i);
            newDepartment.earnPer = GetGameData<int>("buluo_department_earnPer_" + i);
            newDepartment.isLocked = GetGameData<bool>("buluo_department_isLocked_" + i);
            newDepartment.need_level = GetGameData<int>("buluo_department_need_level_" + i);
            newDepartment.need_money = GetGameData<int>("buluo_department_need_money_" + i);
            newDepartment.need_shengWang = GetGameData<int>("buluo_department_need_shengWang_" + i);
            gameData.buluo_department.Add(newDepartment);
        }

        gameData.buluo_department_people = new List<ZhaoPin>();
        // Staff come back in saved order, which matters because RemoveDepartmentPeopleList
        // re-saves by position.
        for (int i = 0; i < GetGameData<int>("buluo_department_people_count"); i++)
        {
            ZhaoPin newZhaoPin = new ZhaoPin();
            newZhaoPin.name = GetGameData<string>("buluo_department_people_name_" + i);
            newZhaoPin.skill = GetGameData<string>("buluo_department_people_skill_" + i);
            newZhaoPin.gender = GetGameData<int>("buluo_department_people_gender_" + i);
            newZhaoPin.department = GetGameData<string>("buluo_department_people_department_" + i);
            newZhaoPin.departmentIndex = GetGameData<int>("buluo_department_people_departmentIndex_" + i);
            newZhaoPin.salary = GetGameData<int>("buluo_department_people_salary_" + i);
            newZhaoPin.ability = GetGameData<int>("buluo_department_people_ability_" + i);
            gameData.buluo_department_people.Add(newZhaoPin);
        }

        gameData.buluo_zhaopin = new List<ZhaoPin>();
        // Candidates use their own key prefix, so the candidate list and the staff list never
        // share slots.
        for (int i = 0; i < GetGameData<int>("buluo_zhaopin_count"); i++)
        {
            ZhaoPin newZhaoPin = new ZhaoPin();
            newZhaoPin.name = GetGameData<string>("buluo_zhaopin_name_" + i);
            newZhaoPin.departmentIndex = GetGameData<int>("buluo_zhaopin_departmentIndex_" + i);
            newZhaoPin.skill = GetGameData<string>("buluo_zhaopin_skill_" + i);
            newZhaoPin.gender = GetGameData<int>("buluo_zhaopin_gender_" + i);
            newZhaoPin.department = GetGameData<string>("buluo_zhaopin_department_" + i);
            newZhaoPin.salary = GetGameData<int>("buluo_zhaopin_salary_" + i);
            newZhaoPin.ability = GetGameData<int>("buluo_zhaopin_ability_" + i);
            gameData.buluo_zhaopin.Add(newZhaoPin);
        }

        gameData.buluo_building = new List<Building>();
        for (int i = 0; i < GetGameData<int>("buluo_building_count"); i++)
        {
            Building newBuilding = new Building();
            newBuilding.name = GetGameData<string>("buluo_building_name_" + i);
            newBuilding.departmentIndex = GetGameData<int>("buluo_building_departmentIndex_" + i);
            newBuilding.level = GetGameData<int>("buluo_building_level_" + i);
            newBuilding.earnPer = GetGameData<int>("buluo_building_earnPer_" + i);
            newBuilding.costPer = GetGameData<int>("buluo_building_costPer_" + i);
            newBuilding.price = GetGameData<int>("buluo_building_price_" + i);
            newBuilding.isLocked = GetGameData<bool>("buluo_building_isLocked_" + i);
            newBuilding.need_level = GetGameData<int>("buluo_building_need_level_" + i);
            newBuilding.need_money = GetGameData<int>("buluo_building_need_money_" + i);
            newBuilding.need_shengWang = GetGameData<int>("buluo_building_need_shengWang_" + i);
            gameData.buluo_building.Add(newBuilding);
        }

        // The array has a fixed size of 10, matching the ten names CreateNewGameData writes, while
        // the loop is bounded by the stored count.
        gameData.buluo_qiTa_name = new string[10];
        for (int i = 0; i < GetGameData<int>("buluo_qiTa_name_count"); i++)
        {
            gameData.buluo_qiTa_name[i] = GetGameData<string>("buluo_qiTa_name_" + i);
        }

        // The two settings are read here but not written anywhere in this class.
        gameData.setting_music = GetGameData<int>("setting_music");
        gameData.setting_soundEffect = GetGameData<int>("setting_soundEffect");

        // Looks the music object up by name, so the scene must contain an object called
        // GameMusicManager with that component.
        GameObject.Find("GameMusicManager").GetComponent<GameMusicManager>().SetGameMusic();

        // Each load runs one accounting pass and then redraws the main panel; UpdateDataInfo
        // returns early on day 1 of year 1 month 1.
        UpdateDataEveryday();
        UpdateUI_everyDay();
    }

    /// <summary>
    /// Converts the JSON object with Json.NET ToObject and copies three of its fields into the
    /// static wwwGameData.
    /// </summary>
    public static void GetWWWGameData(JObject obj)
    {
        // The record has the shape of Monster, whose field names are the JSON keys.
        Monster monster = obj.ToObject<Monster>();
        wwwGameData.guaiWu = monster.怪物;
        wwwGameData.dengJi = monster.等级;
        wwwGameData.shengMing = monster.生命;
    }

    //获取游戏存档
    public static T GetGameData<T>(string saveName)
    {
        // Dispatches on T at runtime and boxes through object, because a generic T cannot be cast
        // directly to or from int, string, float or bool.
        if (typeof(T) == typeof(int))
        {
            return (T)(object)GameAntiCheatManager.GetGameData<int>(saveName);
        }
        else if (typeof(T) == typeof(string))
        {
            return (T)(object)GameAntiCheatManager.GetGameData<string>(saveName);
        }
        else if (typeof(T) == typeof(float))
        {
            return (T)(object)GameAntiCheatManager.GetGameData<float>(saveName);
        }
        else if (typeof(T) == typeof(bool))
        {
            return (T)(object)GameAntiCheatManager.GetGameData<bool>(saveName);
        }
        else
        {
            // Any T other than the four handled types reaches this branch; the cast of a string to
            // T throws InvalidCastException unless T is a type a string can be assigned to.
            return (T)(object)"";
        }
    }

    //存储游戏存档
    public static void SaveGameData(int data, string saveName)
    {
        // The four overloads only forward to GameAntiCheatManager; the compiler picks one by the
        // static type of data, so a List Count or an array Length goes to the int overload.
        GameAntiCheatManager.SaveGameData(data, saveName);
    }
    public static void SaveGameData(string data, string saveName)
    {
        GameAntiCheatManager.SaveGameData(data, saveName);
    }
    public static void SaveGameData(float data, string saveName)
    {
        GameAntiCheatManager.SaveGameData(data, saveName);
    }
    public static void SaveGameData(bool data, string saveName)
    {
        GameAntiCheatManager.SaveGameData(data, saveName);
    }






    //年月日的存储
    public static int GetDate()
    {
        // Counts days from year 1 month 1 day 1 as day 0, with 30-day months and 360-day years;
        // for example year 2, month 3, day 5 gives 360 + 60 + 4 = 424.
        return (GetYear() - 1) * 360 + (GetMonth() - 1) * 30 + (GetDay() - 1);
    }

    public static int GetYear()
    {
        return gameData.year;
    }
    /// <summary>
    /// The date setters write the field and save it right away, keeping memory and storage in step.
    /// </summary>
    public static void SetYear(int num)
    {
        gameData.year = num;
        SaveGameData(gameData.year, "year");
    }

    public static int GetMonth()
    {
        return gameData.month;
    }
    public static void SetMonth(int num)
    {
        gameData.month = num;
        SaveGameData(gameData.month, "month");
    }

    public static int GetDay()
    {
        return gameData.day;
    }
    public static void SetDay(int num)
    {
        gameData.day = num;
        SaveGameData(gameData.day, "day");
    }

    public static int GetMoneyTotal()
    {
        return gameData.buluo_moneyTotal;
    }
    public static void SetMoneyTotal(int num)
    {
        // Negative amounts are clamped, so a balance of 40 asked to drop by 100 is stored as 0,
        // not as -60.
        if (num < 0) num = 0;
        gameData.buluo_moneyTotal = num;
        SaveGameData(gameData.buluo_moneyTotal, "buluo_moneyTotal");
    }

    public static int GetShengWang()
    {
        return gameData.buluo_shengwang;
    }
    public static void SetShengWang(int num)
    {
        // Reputation is clamped at zero the same way as money.
        if (num < 0) num = 0;
        gameData.buluo_shengwang = num;
        SaveGameData(gameData.buluo_shengwang, "buluo_shengwang");
    }
    
    //部门的信息获取

    //获得该部门的管理者
    public static ZhaoPin GetDepartmentLeader(int index)
    {
        // Candidates are people whose department name equals the table name at this position, as
        // matched by Get_department_peopleList.
        List<ZhaoPin> departmentPeopleList = Get_department_peopleList(index);
        ZhaoPin leader = new ZhaoPin();
        // Starts at 0 and replaces only on a strictly greater ability, so ties keep the earlier
        // person; if the list is empty or no one has ability above 0, the freshly constructed
        // ZhaoPin is returned.
        int maxAbility = 0;
        for (int i = 0; i < departmentPeopleList.Count; i++)
        {
            if (departmentPeopleList[i].ability > maxAbility)
            {
                maxAbility = departmentPeopleList[i].ability;
                leader = departmentPeopleList[i];
            }
        }
        return leader;
    }

    //更新主界面UI
    public static void UpdateUI_everyDay()
    {
        // Relies on mainUI having been set in Start.
        mainUI.UpdateUI();
    }

    //更新部门解锁情况
    public static void UpdateDepartmentLockStatus()
    {
        // Unlocking here goes by list position and level only; need_level is copied but not
        // consulted.
        int level = gameData.buluo_level;
        for (int i = 0; i < gameData.buluo_department.Count; i++)
        {
            // A new record is built from the old one's fields and assigned back into the slot,
            // then all its fields are re-saved even though only isLocked can change.
            Department newDepartment = new Department();
            newDepartment.name = gameData.buluo_department[i].name;
            newDepartment.departmentIndex = gameData.buluo_department[i].departmentIndex;
            newDepartment.level = gameData.buluo_department[i].level;
            newDepartment.price = gameData.buluo_department[i].price;
            newDepartment.peopleAmount = gameData.buluo_department[i].peopleAmount;
            newDepartment.totalSalary = gameData.buluo_department[i].totalSalary;
            newDepartment.earnPer = gameData.buluo_department[i].earnPer;
            newDepartment.need_level = gameData.buluo_department[i].need_level;
            newDepartment.need_money = gameData.buluo_department[i].need_money;
            newDepartment.need_shengWang = gameData.buluo_department[i].need_shengWang;
            // Two departments per level: at level 2, positions 0 to 3 are unlocked and position 4
            // onward is locked.
            if (i < level * 2)
            {
                newDepartment.isLocked = false;
            }
            else
            {
                newDepartment.isLocked = true;
            }

            gameData.buluo_department[i] = newDepartment;
            SaveGameData(gameData.buluo_department[i].name, "buluo_department_name_" + i);
            SaveGameData(gameData.buluo_department[i].departmentIndex, "buluo_department_departmentIndex_" + i);
            SaveGameData(gameData.buluo_department[i].level, "buluo_department_level_" + i);
            SaveGameData(gameData.buluo_department[i].price, "buluo_department_price_" + i);
            SaveGameData(gameData.buluo_department[i].peopleAmount, "buluo_department_peopleAmount_" + i);
            SaveGameData(gameData.buluo_department[i].totalSalary, "buluo_department_totalSalary_" + i);
            SaveGameData(gameData.buluo_department[i].earnPer, "buluo_department_earnPer_" + i);
            SaveGameData(gameData.buluo_department[i].isLocked, "buluo_department_isLocked_" + i);
            SaveGameData(gameData.buluo_department[i].need_level, "buluo_department_need_level_" + i);
            SaveGameData(gameData.buluo_department[i].need_money, "buluo_department_need_money_" + i);
            SaveGameData(gameData.buluo_department[i].need_shengWang, "buluo_department_need_shengWang_" + i);
        }
    }
    //更新建筑解锁情况
    public static void UpdateBuildingLockStatus()
    {
        int level = gameData.buluo_level;
        for (int i = 0; i < gameData.buluo_building.Count; i++)
        {
            Building newBuilding = new Building();
            newBuilding.name = gameData.buluo_building[i].name;
            newBuilding.departmentIndex = gameData.buluo_building[i].departmentIndex;
            newBuilding.level = gameData.buluo_building[i].level;
            newBuilding.earnPer = gameData.buluo_building[i].earnPer;
            newBuilding.costPer = gameData.buluo_building[i].costPer;
            newBuilding.price = gameData.buluo_building[i].price;
            newBuilding.need_level = gameData.buluo_building[i].need_level;
            newBuilding.need_money = gameData.buluo_building[i].need_money;
            newBuilding.need_shengWang = gameData.buluo_building[i].need_shengWang;
            // Three buildings per level: at level 2, positions 0 to 5 are unlocked and position 6
            // onward is locked.
            if (i < level * 3)
            {
                newBuilding.isLocked = false;
            }
            else
            {
                newBuilding.isLocked = true;
            }

            gameData.buluo_building[i] = newBuilding;
            SaveGameData(gameData.buluo_building[i].name, "buluo_building_name_" + i);
            SaveGameData(gameData.buluo_building[i].departmentIndex, "buluo_building_departmentIndex_" + i);
            SaveGameData(gameData.buluo_building[i].level, "buluo_building_level_" + i);
            SaveGameData(gameData.buluo_building[i].earnPer, "buluo_building_earnPer_" + i);
            SaveGameData(gameData.buluo_building[i].costPer, "buluo_building_costPer_" + i);
            SaveGameData(gameData.buluo_building[i].price, "buluo_building_price_" + i);
            SaveGameData(gameData.buluo_building[i].isLocked, "buluo_building_isLocked_" + i);
            SaveGameData(gameData.buluo_building[i].need_level, "buluo_building_need_level_" + i);
            SaveGameData(gameData.buluo_building[i].need_money, "buluo_building_need_money_" + i);
            SaveGameData(gameData.buluo_building[i].need_shengWang, "buluo_building_need_shengWang_" + i);
        }
    }

    //招聘后添加班底
    public static void AddDepartmentPeopleList(int index)
    {
        // The count before adding is the index the new person takes, so only that slot's keys and
        // the count need writing; earlier slots are unchanged.
        int mCount = gameData.buluo_department_people.Count;
        // index is a position in the candidate list; this method does not remove the candidate
        // from buluo_zhaopin.
        ZhaoPin zhaoPin = gameData.buluo_zhaopin[index];
        gameData.buluo_department_people.Add(zhaoPin);

        SaveGameData(gameData.buluo_department_people[mCount].name, "buluo_department_people_name_" + mCount);
        SaveGameData(gameData.buluo_department_people[mCount].skill, "buluo_department_people_skill_" + mCount);
        SaveGameData(gameData.buluo_department_people[mCount].gender, "buluo_department_people_gender_" + mCount);
        SaveGameData(gameData.buluo_department_people[mCount].department, "buluo_department_people_department_" + mCount);
        SaveGameData(gameData.buluo_department_people[mCount].departmentIndex, "buluo_department_people_departmentIndex_" + mCount);
        SaveGameData(gameData.buluo_department_people[mCount].salary, "buluo_department_people_salary_" + mCount);
        SaveGameData(gameData.buluo_department_people[mCount].ability, "buluo_department_people_ability_" + mCount);
        SaveGameData(gameData.buluo_department_people.Count, "buluo_department_people_count");
    }

    //删除班底
    public static void RemoveDepartmentPeopleList(int mDepartmentIndex, int mSubIndex)
    {
        // subIndex counts only people in that department, so the filtered list turns it into the
        // actual person.
        ZhaoPin zhaoPin = Get_department_people(mDepartmentIndex, mSubIndex);
        // List.Remove drops the first entry that Equals the found person.
        gameData.buluo_department_people.Remove(zhaoPin);

        // Removal shifts every later person down one position, so all slots are re-saved; keys
        // left at the old last index stay in storage but fall outside the new count, so
        // LoadGameData never reads them.
        for (int i = 0; i < gameData.buluo_department_people.Count; i++)
        {
            SaveGameData(gameData.buluo_department_people[i].name, "buluo_department_people_name_" + i);
            SaveGameData(gameData.buluo_department_people[i].skill, "buluo_department_people_skill_" + i);
            SaveGameData(gameData.buluo_department_people[i].gender, "buluo_department_people_gender_" + i);
            SaveGameData(gameData.buluo_department_people[i].department, "buluo_department_people_department_" + i);
            SaveGameData(gameData.buluo_department_people[i].departmentIndex, "buluo_department_people_departmentIndex_" + i);
            SaveGameData(gameData.buluo_department_people[i].salary, "buluo_department_people_salary_" + i);
            SaveGameData(gameData.buluo_department_people[i].ability, "buluo_department_people_ability_" + i);
        }
        SaveGameData(gameData.buluo_department_people.Count, "buluo_department_people_count");
    }

    //更新招聘列表
    public static void UpdateZhaoPinList()
    {
        // Re-saves the whole current candidate list and its count, for use after the in-memory
        // list has been changed.
        for (int i = 0; i < gameData.buluo_zhaopin.Count; i++)
        {
            SaveGameData(gameData.buluo_zhaopin[i].name, "buluo_zhaopin_name_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].departmentIndex, "buluo_zhaopin_departmentIndex_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].skill, "buluo_zhaopin_skill_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].gender, "buluo_zhaopin_gender_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].department, "buluo_zhaopin_department_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].salary, "buluo_zhaopin_salary_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].ability, "buluo_zhaopin_ability_" + i);
        }
        SaveGameData(gameData.buluo_zhaopin.Count, "buluo_zhaopin_count");
    }
    //生成招聘列表
    public static void GenerateZhaoPinList()
    {
        // Replaces the candidate list with a new one whose length is the first entry of
        // zhaoPinListAmount; each candidate is saved as soon as it is added.
        gameData.buluo_zhaopin = new List<ZhaoPin>();
        for (int i = 0; i < GameTextManager.zhaoPinListAmount[0]; i++)
        {
            gameData.buluo_zhaopin.Add(GetRandomZhaoPin());
            SaveGameData(gameData.buluo_zhaopin[i].name, "buluo_zhaopin_name_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].departmentIndex, "buluo_zhaopin_departmentIndex_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].skill, "buluo_zhaopin_skill_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].gender, "buluo_zhaopin_gender_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].department, "buluo_zhaopin_department_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].salary, "buluo_zhaopin_salary_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].ability, "buluo_zhaopin_ability_" + i);
        }
        // Slots beyond the new count from an earlier, longer list stay stored but are not read
        // back.
        SaveGameData(gameData.buluo_zhaopin.Count, "buluo_zhaopin_count");
    }

    //升级部门
    public static void AddDepartmentLevel(int i)
    {
        //保存现有数据
        Department newDepartment = new Department();
        newDepartment.name = gameData.buluo_department[i].name;
        newDepartment.departmentIndex = gameData.buluo_department[i].departmentIndex;
        // Level goes up by one and price and earnPer grow by per-position table amounts; for
        // example price 100 with an increase of 50 becomes 150.
        newDepartment.level = gameData.buluo_department[i].level + 1;
        newDepartment.price = gameData.buluo_department[i].price + GameTextManager.departmentEarnPer_increasePrice[i];
        newDepartment.peopleAmount = gameData.buluo_department[i].peopleAmount;
        newDepartment.totalSalary = gameData.buluo_department[i].totalSalary;
        newDepartment.earnPer = gameData.buluo_department[i].earnPer + GameTextManager.departmentEarnPer_increaseAmount[i];
        // Lock state and unlock requirements are carried over unchanged.
        newDepartment.isLocked = gameData.buluo_department[i].isLocked;
        newDepartment.need_level = gameData.buluo_department[i].need_level;
        newDepartment.need_money = gameData.buluo_department[i].need_money;
        newDepartment.need_shengWang = gameData.buluo_department[i].need_shengWang;
        gameData.buluo_department[i] = newDepartment;
        SaveGameData(gameData.buluo_department[i].name, "buluo_department_name_" + i);
        SaveGameData(gameData.buluo_department[i].departmentIndex, "buluo_department_departmentIndex_" + i);
        SaveGameData(gameData.buluo_department[i].level, "buluo_department_level_" + i);
        SaveGameData(gameData.buluo_department[i].price, "buluo_department_price_" + i);
        SaveGameData(gameData.buluo_department[i].peopleAmount, "buluo_department_peopleAmount_" + i);
        SaveGameData(gameData.buluo_department[i].totalSalary, "buluo_department_totalSalary_" + i);
        SaveGameData(gameData.buluo_department[i].earnPer, "buluo_department_earnPer_" + i);
        SaveGameData(gameData.buluo_department[i].isLocked, "buluo_department_isLocked_" + i);
        SaveGameData(gameData.buluo_department[i].need_level, "buluo_department_need_level_" + i);
        SaveGameData(gameData.buluo_department[i].need_money, "buluo_department_need_money_" + i);
        SaveGameData(gameData.buluo_department[i].need_shengWang, "buluo_department_need_shengWang_" + i);
    }

    //升级设施
    public static void AddBuildingLevel(int i)
    {
        //保存现有数据
        Building newBuilding = new Building();
        newBuilding.name = gameData.buluo_building[i].name;
        newBuilding.departmentIndex = gameData.buluo_building[i].departmentIndex;
        // Same pattern as AddDepartmentLevel, with costPer also growing by its own per-position
        // table entry.
        newBuilding.level = gameData.buluo_building[i].level + 1;
        newBuilding.earnPer = gameData.buluo_building[i].earnPer + GameTextManager.deviceEarnPer_increaseAmount[i];
        newBuilding.costPer = gameData.buluo_building[i].costPer + GameTextManager.deviceCostPer_increaseAmount[i];
        newBuilding.price = gameData.buluo_building[i].price + GameTextManager.deviceEarnPer_increasePrice[i];
        newBuilding.isLocked = gameData.buluo_building[i].isLocked;
        newBuilding.need_level = gameData.buluo_building[i].need_level;
        newBuilding.need_money = gameData.buluo_building[i].need_money;
        newBuilding.need_shengWang = gameData.buluo_building[i].need_shengWang;
        gameData.buluo_building[i] = newBuilding;
        SaveGameData(gameData.buluo_building[i].name, "buluo_building_name_" + i);
        SaveGameData(gameData.buluo_building[i].departmentIndex, "buluo_building_departmentIndex_" + i);
        SaveGameData(gameData.buluo_building[i].level, "buluo_building_level_" + i);
        SaveGameData(gameData.buluo_building[i].earnPer, "buluo_building_earnPer_" + i);
        SaveGameData(gameData.buluo_building[i].costPer, "buluo_building_costPer_" + i);
        SaveGameData(gameData.buluo_building[i].price, "buluo_building_price_" + i);
        SaveGameData(gameData.buluo_building[i].isLocked, "buluo_building_isLocked_" + i);
        SaveGameData(gameData.buluo_building[i].need_level, "buluo_building_need_level_" + i);
        SaveGameData(gameData.buluo_building[i].need_money, "buluo_building_need_money_" + i);
        SaveGameData(gameData.buluo_building[i].need_shengWang, "buluo_building_need_shengWang_" + i);
    }


    //根据能力值获得姓名的颜色
    public static string GetAbilityColor(int number)
    {
        // The five bands cover every int, so the default is always replaced by one of the table
        // colours.
        string color = "FFFFFF";
        // Bands are below 30, 30 to 49, 50 to 69, 70 to 89 and 90 and up, mapping to colour slots
        // 0 to 4; for example 65 falls in slot 2.
        if (number < 30)
        {
            color = GameTextManager.abilityColor[0];
        }
        else if (number >= 30 && number < 50)
        {
            color = GameTextManager.abilityColor[1];
        }
        else if (number >= 50 && number < 70)
        {
            color = GameTextManager.abilityColor[2];
        }
        else if (number >= 70 && number < 90)
        {
            color = GameTextManager.abilityColor[3];
        }
        else if (number >= 90)
        {
            color = GameTextManager.abilityColor[4];
        }
        return color;
    }

    //获得技能的数序
    public static int GetSkillIndex(string skillName)
    {
        // Six known skill names map to 0 to 5; an unknown name also returns 0, the same as the
        // first skill.
        int res = 0;
        if (skillName == "莽撞")
        {
            res = 0;
        }
        else if (skillName == "暴躁")
        {
            res = 1;
        }
        else if (skillName == "正常")
        {
            res = 2;
        }
        else if (skillName == "温柔")
        {
            res = 3;
        }
        else if (skillName == "佳肴")
        {
            res = 4;
        }
        else if (skillName == "厨神")
        {
            res = 5;
        }
        return res;
    }

    //根据技能返回名字的颜色
    public static string GetSkillColor(string skillName)
    {
        string color = "FFFFFF";
        // The first two skills share colour slot 0, so six skills use five colour slots; an
        // unknown name keeps the default.
        if (skillName == "莽撞" || skillName == "暴躁")
        {
            color = GameTextManager.skillColor[0];
        }
        else if (skillName == "正常")
        {
            color = GameTextManager.skillColor[1];
        }
        else if (skillName == "温柔")
        {
            color = GameTextManager.skillColor[2];
        }
        else if (skillName == "佳肴")
        {
            color = GameTextManager.skillColor[3];
        }
        else if (skillName == "厨神")
        {
            color = GameTextManager.skillColor[4];
        }
        return color;
    }

    //生成随机的人物名称
    public static string GetRandomRenWuName()
    {
        // The name is one random entry from name_1 followed by one from name_2.
        int random_name_1 = UnityEngine.Random.Range(0, GameTextManager.name_1.Count);
        int random_name_2 = UnityEngine.Random.Range(0, GameTextManager.name_2.Count);

        string name_1 = GameTextManager.name_1[random_name_1];
        string name_2 = GameTextManager.name_2[random_name_2];
        return name_1 + name_2;
    }

    //生成随机的技能的数序
    public static int GetRandomSkillIndex()
    {
        // Weighted pick: a roll from 0 to 99 is reduced by each weight in turn and the first index
        // that takes it below zero wins; with weights 10 then 20, a roll of 25 becomes 15, then
        // -5, giving index 1.
        int randomNum = UnityEngine.Random.Range(0, 100);
        int randomSkill = 0;
        for (int i = 0; i < GameTextManager.skillRatio.Count; i++)
        {
            randomNum -= GameTextManager.skillRatio[i];
            if (randomNum < 0)
            {
                randomSkill = i;
                break;
            }
        }
        // If the weights add up to less than 100 and the roll is not used up, the result stays 0.
        return randomSkill;
    }
    //生成随机的技能的名称
    public static string GetRandomSkillName()
    {
        int randomSkill = GetRandomSkillIndex();
        return GameTextManager.skillName[randomSkill];
    }

    //生成技能随机的部门的数序
    public static int GetRandomDepartmentIndex()
    {
        int whichDepartmentNum = 0;
        // Counts departments whose required level is met anywhere in the table, then draws from
        // the first that many positions.
        for (int i = 0; i < GameTextManager.departmentNeedLevel.Count; i++)
        {
            if (gameData.buluo_level >= GameTextManager.departmentNeedLevel[i])
            {
                whichDepartmentNum += 1;
            }
        }
        // When the count is 0, Random.Range(0, 0) returns 0.
        return UnityEngine.Random.Range(0, whichDepartmentNum);
    }

    //生成随机的招聘的人
    public static ZhaoPin GetRandomZhaoPin()
    {
        ZhaoPin mZhaoPin = new ZhaoPin();
        mZhaoPin.name = GetRandomRenWuName();
        mZhaoPin.skill = GetRandomSkillName();
        // Gender is 1 or 2, since the upper bound is excluded.
        mZhaoPin.gender = UnityEngine.Random.Range(1, 3);
        int randomDepartmentIndex = GetRandomDepartmentIndex();
        // The department name and index come from the same draw, so the two fields match.
        mZhaoPin.department = GameTextManager.departmentName[randomDepartmentIndex];
        mZhaoPin.departmentIndex = randomDepartmentIndex;
        // Salary ranges from salary[0] up to but not including salary[1].
        mZhaoPin.salary = UnityEngine.Random.Range(GameTextManager.salary[0], GameTextManager.salary[1]);
        // Ability is one entry chosen at random from the abilityNum array, not a value computed
        // from a range.
        mZhaoPin.ability = GameTextManager.abilityNum[UnityEngine.Random.Range(0, GameTextManager.abilityNum.Length)];
        return mZhaoPin;
    }

    //生成部门
    public static Department GetNewDepartment(int index)
    {
        Department newDepartment = new Department();
        newDepartment.name = GameTextManager.departmentName[index];
        // Integer division groups table positions in pairs: positions 4 and 5 both get
        // departmentIndex 2.
        newDepartment.departmentIndex = index / 2;
        newDepartment.level = 1;
        newDepartment.price = GameTextManager.departmentPrice[index];
        newDepartment.peopleAmount = 0;
        newDepartment.totalSalary = 0;
        newDepartment.earnPer = GameTextManager.departmentEarnPer[index];
        newDepartment.need_level = GameTextManager.departmentNeedLevel[index];
        newDepartment.need_money = 0;
        newDepartment.need_shengWang = 0;
        // Locked only when the required level is above the current tribe level, so buluo_level
        // must be set before this is called.
        if (newDepartment.need_level > gameData.buluo_level)
        {
            newDepartment.isLocked = true;
        }
        else
        {
            newDepartment.isLocked = false;
        }
        return newDepartment;
    }

    //根据部门数序返回班底
    public static List<ZhaoPin> Get_department_peopleList(int departmentIndex)
    {
        List<ZhaoPin> mList = new List<ZhaoPin>();
        for (int i = 0; i < gameData.buluo_department_people.Count; i++)
        {
            // Membership is decided by comparing the stored department name with the table name,
            // not by departmentIndex.
            if (gameData.buluo_department_people[i].department == GameTextManager.departmentName[departmentIndex])
            {
                mList.Add(gameData.buluo_department_people[i]);
            }
        }
        // Returns a new list each call; adding to or removing from it does not change gameData.
        return mList;
    }

    //返回具体班底的
    public static ZhaoPin Get_department_people(int departmentIndex, int subIndex)
    {
        List<ZhaoPin> mList = Get_department_peopleList(departmentIndex);
        // subIndex is a position within the department's filtered list; a value outside it throws
        // ArgumentOutOfRangeException.
        return mList[subIndex];
    }

    //生成设施
    public static Building GetNewBuilding(int index)
    {
        Building newBuilding = new Building();
        newBuilding.name = GameTextManager.deviceName[index];
        // Integer division groups table positions in threes: positions 6, 7 and 8 all get
        // departmentIndex 2.
        newBuilding.departmentIndex = index / 3;
        newBuilding.level = 1;
        newBuilding.price = GameTextManager.devicePrice[index];
        newBuilding.earnPer = GameTextManager.deviceEarnPer[index];
        newBuilding.costPer = GameTextManager.deviceCostPer[index];
        newBuilding.need_level = GameTextManager.deviceNeedLevel[index];
        if (newBuilding.need_level > gameData.buluo_level)
        {
            newBuilding.isLocked = true;
        }
        else
        {
            newBuilding.isLocked = false;
        }
        return newBuilding;
    }

    //更新数据
    public static void UpdateDataInfo()
    {
        // No accounting runs on the starting date.
        if (GetYear() == 1 && GetMonth() == 1 && GetDay() == 1) return;
        //统计人口
        gameData.buluo_peopleTotal = gameData.buluo_department_people.Count;
        SaveGameData(gameData.buluo_peopleTotal, "buluo_peopleTotal");

        int buluo_salaryTotal_thisMonth = 0;
        for (int i = 0; i < gameData.buluo_department_people.Count; i++)
        {
            // Each salary is divided by 30 with integer division before summing, so 95 adds 3 and
            // anything under 30 adds 0; the sum is added to a running total.
            buluo_salaryTotal_thisMonth += gameData.buluo_department_people[i].salary / 30;
        }
        gameData.buluo_salaryTotal += buluo_salaryTotal_thisMonth;
        SaveGameData(gameData.buluo_salaryTotal, "buluo_salaryTotal");

        int buluo_zhaolanDaily_new = 0;
        for (int i = 0; i < gameData.buluo_building.Count; i++)
        {
            if (!gameData.buluo_building[i].isLocked)
            {
                // Only unlocked buildings count; this figure replaces the previous daily value
                // instead of adding to it.
                buluo_zhaolanDaily_new += gameData.buluo_building[i].earnPer;
            }
        }
        gameData.buluo_zhaolanDaily = buluo_zhaolanDaily_new;
        SaveGameData(gameData.buluo_zhaolanDaily, "buluo_zhaolanDaily");

        int mCostTotalDaily = 0;
        for (int i = 0; i < gameData.buluo_building.Count; i++)
        {
            if (!gameData.buluo_building[i].isLocked)
            {
                mCostTotalDaily += gameData.buluo_building[i].costPer;
            }
        }
        // Only the summed total is divided by 30, so unlocked buildings with costPer 20 and 25 add
        // 45 / 30 = 1.
        gameData.buluo_costTotal = gameData.buluo_costTotal + (mCostTotalDaily / 30);
        SaveGameData(gameData.buluo_costTotal, "buluo_costTotal");

        // The loop covers the first level*2 departments, so level*2 must not exceed the department
        // list and income array lengths, otherwise indexing throws.
        int departmentTotal = gameData.buluo_level * 2;
        float buluo_incomeTotal_new = 0;
        for (int i = 0; i < departmentTotal; i++)
        {
            // The building figure is split evenly across the counted departments; with a daily
            // figure of 60 at level 1, each of the 2 departments gets 30.
            float outsideContribution = ((float)gameData.buluo_zhaolanDaily / departmentTotal);
            float insideContributionA = gameData.buluo_department[i].earnPer;
            float insideContributionB = 0;
            List<ZhaoPin> mList = Get_department_peopleList(i);
            for (int j = 0; j < mList.Count; j++)
            {
                // Each staff member adds a tenth of their ability, using float division, so
                // abilities 50 and 70 add 12.
                insideContributionB = insideContributionB + (mList[j].ability / 10f);
            }
            // Continuing the example, earnPer 2 plus 12 times 30 gives 420 for that department.
            float mDepartmentIncomeTotalDaily = outsideContribution * (insideContributionA + insideContributionB);
            buluo_incomeTotal_new = buluo_incomeTotal_new + mDepartmentIncomeTotalDaily;
            // Per-department slots are truncated one by one while the total is truncated once
            // below, so two departments at 10.6 each store 10 apiece but add 21 to the total.
            gameData.buluo_departmentIncome[i] = gameData.buluo_departmentIncome[i] + (int)mDepartmentIncomeTotalDaily;
        }
        gameData.buluo_incomeTotal = gameData.buluo_incomeTotal + (int)buluo_incomeTotal_new;
        // Adds a static amount from NextYear_Action_Shijian_Panel on every pass.
        gameData.buluo_incomeTotal += NextYear_Action_Shijian_Panel.incomeThisMonth;
        SaveGameData(gameData.buluo_incomeTotal, "buluo_incomeTotal");

        int oldProfitTotal = gameData.buluo_profitTotal;
        // Profit is recomputed from the three running totals, not accumulated directly.
        gameData.buluo_profitTotal = (gameData.buluo_incomeTotal - gameData.buluo_costTotal - gameData.buluo_salaryTotal);
        SaveGameData(gameData.buluo_profitTotal, "buluo_profitTotal");

        gameData.buluo_peopleCured += buluo_zhaolanDaily_new;
        SaveGameData(gameData.buluo_peopleCured, "buluo_peopleCured");

        // Money moves by the change in profit, which equals what this pass added to income minus
        // what it added to costs and salaries; if profit goes from 500 to 620, money rises by 120,
        // and SetMoneyTotal keeps the result from going below zero.
        SetMoneyTotal(gameData.buluo_moneyTotal + (gameData.buluo_profitTotal - oldProfitTotal));
        // Reputation grows by a tenth of the daily building figure with integer division, so 57
        // adds 5.
        SetShengWang(GetShengWang() + (buluo_zhaolanDaily_new / 10));
    }

    //每日更新数据
    public static void UpdateDataEveryday()
    {
        // The only daily step is UpdateDataInfo; LoadGameData reaches it through this method.
        UpdateDataInfo();
    }
}
