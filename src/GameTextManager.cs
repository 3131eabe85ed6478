/*
 * Builds fixed lookup tables of game text and balance numbers, each held in a public static field
 * so any script can read it through the type name. Each Set_ method creates a new Dictionary, or
 * an array for abilityNum, fills it with literal entries under consecutive int keys starting at 0,
 * and then assigns it to its field. Awake calls the Set_ methods, so the fields stay null until an
 * instance of this component has woken, and any reader that runs earlier gets a
 * NullReferenceException. No Set_ method reads another table, so the order of calls inside Awake
 * does not change the results. Several tables share a key range and line up entry for entry: the
 * department tables, the nine department level tables and the device tables.
 */
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;


/// <summary>
/// A MonoBehaviour so that Unity's Awake hook can fill the static tables. It keeps no instance
/// state of its own.
/// </summary>
public class GameTextManager : MonoBehaviour
{
    /// <summary>
    /// Unity calls Awake once per component instance when it loads. Each call replaces every static
    /// field with a newly built table, so a second instance in a scene rebuilds identical data. A
    /// reader that kept an earlier dictionary still holds that old object, while the field now
    /// points at the new one.
    /// </summary>
    private void Awake()
    {
        Set_name();
        Set_group_name();
        Set_leaderboardStep();
        Set_leaderboardMoney();
        Set_leaderboardShengwang();
        Set_group_name();
        Set_skillName();
        Set_skillRatio();
        Set_skillColor();
        Set_abilityColor();
        // departmentLevelName, departmentLevelNeed_money, departmentLevelNeed_shengwang and
        // departmentPeopleLimit all cover keys 0–8, one entry per department level.
        Set_departmentLevelName();
        Set_departmentLevelNeed_money();
        Set_departmentLevelNeed_shengwang();
        Set_departmentPeopleLimit();
        Set_zhaoPinListAmount();
        Set_salary();
        Set_eventRatio();
        Set_departmentName();
        Set_departmentPrice();
        Set_departmentEarnPer();
        Set_departmentEarnPer_increaseAmount();
        Set_departmentEarnPer_increasePrice();
        Set_departmentNeedLevel();
        Set_deviceName();
        Set_devicePrice();
        Set_deviceEarnPer();
        Set_deviceEarnPer_increaseAmount();
        Set_deviceEarnPer_increasePrice();
        Set_deviceCostPer();
        Set_deviceCostPer_increaseAmount();
        Set_deviceNeedLevel();
        Set_gameAds_monthEnd();
        Set_questionReward();
        Set_fightReward();
        Set_abilityNum();
    }

    /// <summary>
    /// name_1 receives 60 entries under keys 0–59 and name_2 receives 100 entries under keys 0–99.
    /// A caller picking a key must stay within 0–59 for name_1 and 0–99 for name_2, because the
    /// Dictionary indexer throws KeyNotFoundException for any other key.
    /// </summary>
    public static Dictionary<int, string> name_1; public static Dictionary<int, string> name_2; public static void Set_name()
    {
        // Add is used rather than indexer assignment, so a repeated key throws ArgumentException
        // here at startup instead of silently overwriting an entry.
        Dictionary<int, string> dict = new Dictionary<int, string>();
        dict.Add(0, "李");
        dict.Add(1, "王");
        dict.Add(2, "张");
        dict.Add(3, "刘");
        dict.Add(4, "陈");
        dict.Add(5, "杨");
        dict.Add(6, "赵");
        dict.Add(7, "黄");
        dict.Add(8, "周");
        dict.Add(9, "吴");
        dict.Add(10, "徐");
        dict.Add(11, "孙");
        dict.Add(12, "胡");
        dict.Add(13, "朱");
        dict.Add(14, "高");
        dict.Add(15, "林");
        dict.Add(16, "何");
        dict.Add(17, "郭");
        dict.Add(18, "马");
        dict.Add(19, "罗");
        dict.Add(20, "梁");
        dict.Add(21, "宋");
        dict.Add(22, "郑");
        dict.Add(23, "谢");
        dict.Add(24, "韩");
        dict.Add(25, "唐");
        dict.Add(26, "冯");
        dict.Add(27, "于");
        dict.Add(28, "董");
        dict.Add(29, "萧");
        dict.Add(30, "程");
        dict.Add(31, "柴");
        dict.Add(32, "袁");
        dict.Add(33, "邓");
        dict.Add(34, "许");
        dict.Add(35, "傅");
        dict.Add(36, "沈");
        dict.Add(37, "曾");
        dict.Add(38, "彭");
        dict.Add(39, "吕");
        dict.Add(40, "苏");
        dict.Add(41, "卢");
        dict.Add(42, "蒋");
        dict.Add(43, "蔡");
        dict.Add(44, "贾");
        dict.Add(45, "丁");
        dict.Add(46, "魏");
        dict.Add(47, "薛");
        dict.Add(48, "叶");
        dict.Add(49, "阎");
        dict.Add(50, "余");
        dict.Add(51, "潘");
        dict.Add(52, "杜");
        dict.Add(53, "戴");
        dict.Add(54, "夏");
        dict.Add(55, "钟");
        dict.Add(56, "汪");
        dict.Add(57, "田");
        dict.Add(58, "任");
        dict.Add(59, "姜");
        // The field is assigned only after the dictionary is filled, so on this thread the field
        // never points at a half-built table.
        name_1 = dict;

        // Values in name_2 are not unique; the same text appears under keys 1 and 34, for example.
        // A uniform pick over keys is therefore not a uniform pick over distinct texts.
        Dictionary<int, string> dict2 = new Dictionary<int, string>();
        dict2.Add(0, "俊杰");
        dict2.Add(1, "波");
        dict2.Add(2, "广亮");
        dict2.Add(3, "济");
        dict2.Add(4, "月");
        dict2.Add(5, "俊");
        dict2.Add(6, "勇");
        dict2.Add(7, "楠");
        dict2.Add(8, "杰");
        dict2.Add(9, "瑞宣");
        dict2.Add(10, "亮");
        dict2.Add(11, "宇");
        dict2.Add(12, "建永");
        dict2.Add(13, "睿明");
        dict2.Add(14, "宗山");
        dict2.Add(15, "斌");
        dict2.Add(16, "靖宇");
        dict2.Add(17, "超");
        dict2.Add(18, "嘉");
        dict2.Add(19, "阳");
        dict2.Add(20, "洁");
        dict2.Add(21, "文东");
        dict2.Add(22, "佳");
        dict2.Add(23, "海");
        dict2.Add(24, "晶");
        dict2.Add(25, "永");
        dict2.Add(26, "鹏飞");
        dict2.Add(27, "雅");
        dict2.Add(28, "林");
        dict2.Add(29, "健");
        dict2.Add(30, "珂");
        dict2.Add(31, "文玉");
        dict2.Add(32, "洋");
        dict2.Add(33, "卓");
        dict2.Add(34, "波");
        dict2.Add(35, "希平");
        dict2.Add(36, "立峰");
        dict2.Add(37, "嘉琪");
        dict2.Add(38, "云");
        dict2.Add(39, "志强");
        dict2.Add(40, "小艺");
        dict2.Add(41, "骏");
        dict2.Add(42, "鹏");
        dict2.Add(43, "磊");
        dict2.Add(44, "哲");
        dict2.Add(45, "松");
        dict2.Add(46, "玉玲");
        dict2.Add(47, "丹");
        dict2.Add(48, "启明");
        dict2.Add(49, "佳");
        dict2.Add(50, "余");
        dict2.Add(51, "大方");
        dict2.Add(52, "玉华");
        dict2.Add(53, "芬");
        dict2.Add(54, "江波");
        dict2.Add(55, "琪");
        dict2.Add(56, "宏");
        dict2.Add(57, "田");
        dict2.Add(58, "文文");
        dict2.Add(59, "姜");
        dict2.Add(60, "向辉");
        dict2.Add(61, "清洋");
        dict2.Add(62, "燕红");
        dict2.Add(63, "金月");
        dict2.Add(64, "景阳");
        dict2.Add(65, "子涵");
        dict2.Add(66, "正浩");
        dict2.Add(67, "新开");
        dict2.Add(68, "小菲");
        dict2.Add(69, "海燕");
        dict2.Add(70, "洋洋");
        dict2.Add(71, "蕾");
        dict2.Add(72, "凌云");
        dict2.Add(73, "万里");
        dict2.Add(74, "辉");
        dict2.Add(75, "兆君");
        dict2.Add(76, "源");
        dict2.Add(77, "柔");
        dict2.Add(78, "少飞");
        dict2.Add(79, "明");
        dict2.Add(80, "小双");
        dict2.Add(81, "心远");
        dict2.Add(82, "小龙");
        dict2.Add(83, "一飞");
        dict2.Add(84, "诚诚");
        dict2.Add(85, "仲文");
        dict2.Add(86, "宪君");
        dict2.Add(87, "珠霞");
        dict2.Add(88, "晓天");
        dict2.Add(89, "元庆");
        dict2.Add(90, "林良");
        dict2.Add(91, "红霞");
        dict2.Add(92, "仲礼");
        dict2.Add(93, "雅春");
        dict2.Add(94, "日胜");
        dict2.Add(95, "春城");
        dict2.Add(96, "雯雯");
        dict2.Add(97, "雅彤");
        dict2.Add(98, "秋燕");
        dict2.Add(99, "一峰");
        name_2 = dict2;
    }
    /// <summary>
    /// Builds three tables of different sizes: 17 entries (keys 0–16), 18 entries (keys 0–17) and
    /// 11 entries (keys 0–10). Each must be indexed within its own range, so one shared key cannot
    /// serve all three.
    /// </summary>
    public static Dictionary<int, string> group_name_1; public static Dictionary<int, string> group_name_2; public static Dictionary<int, string> group_name_3; public static void Set_group_name()
    {
        Dictionary<int, string> dict = new Dictionary<int, string>();
        dict.Add(0, "东");
        dict.Add(1, "西");
        dict.Add(2, "南");
        dict.Add(3, "北");
        dict.Add(4, "中");
        dict.Add(5, "红");
        dict.Add(6, "白");
        dict.Add(7, "大");
        dict.Add(8, "双");
        dict.Add(9, "天");
        dict.Add(10, "汉");
        dict.Add(11, "长");
        dict.Add(12, "沙");
        dict.Add(13, "沧");
        dict.Add(14, "平");
        dict.Add(15, "高");
        dict.Add(16, "百");
        group_name_1 = dict;

        // The same value is stored under keys 14 and 16. Under a uniform key pick, that text comes
        // up twice as often as any other in this table.
        Dictionary<int, string> dict2 = new Dictionary<int, string>();
        dict2.Add(0, "庆");
        dict2.Add(1, "门");
        dict2.Add(2, "河");
        dict2.Add(3, "山");
        dict2.Add(4, "台");
        dict2.Add(5, "江");
        dict2.Add(6, "石");
        dict2.Add(7, "兰");
        dict2.Add(8, "城");
        dict2.Add(9, "庄");
        dict2.Add(10, "溪");
        dict2.Add(11, "原");
        dict2.Add(12, "峰");
        dict2.Add(13, "州");
        dict2.Add(14, "阳");
        dict2.Add(15, "川");
        dict2.Add(16, "阳");
        dict2.Add(17, "湖");
        group_name_2 = dict2;

        Dictionary<int, string> dict3 = new Dictionary<int, string>();
        dict3.Add(0, "第一");
        dict3.Add(1, "第二");
        dict3.Add(2, "第三");
        dict3.Add(3, "第四");
        dict3.Add(4, "第五");
        dict3.Add(5, "第六");
        dict3.Add(6, "第七");
        dict3.Add(7, "第八");
        dict3.Add(8, "第九");
        dict3.Add(9, "人民");
        dict3.Add(10, "中心");
        group_name_3 = dict3;
    }

    /// <summary>
    /// Holds ten values under keys 0–9, strictly decreasing from 35640 to 24480. Neighbouring
    /// entries differ by 1080, except between keys 0 and 1 (1440) and between keys 8 and 9 (2160).
    /// </summary>
    public static Dictionary<int, int> leaderboardStep; public static void Set_leaderboardStep()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 35640);
        dict.Add(1, 34200);
        dict.Add(2, 33120);
        dict.Add(3, 32040);
        dict.Add(4, 30960);
        dict.Add(5, 29880);
        dict.Add(6, 28800);
        dict.Add(7, 27720);
        dict.Add(8, 26640);
        dict.Add(9, 24480);
        leaderboardStep = dict;

    }
    /// <summary>
    /// Holds eleven values under keys 0–10, decreasing from 100000 at key 0 to 100 at key 10. The
    /// table has one key more than leaderboardStep, so key 10 has a money value but no step value.
    /// </summary>
    public static Dictionary<int, int> leaderboardMoney; public static void Set_leaderboardMoney()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 100000);
        dict.Add(1, 50000);
        dict.Add(2, 30000);
        dict.Add(3, 20000);
        dict.Add(4, 10000);
        dict.Add(5, 8000);
        dict.Add(6, 6000);
        dict.Add(7, 4000);
        dict.Add(8, 2000);
        dict.Add(9, 1000);
        dict.Add(10, 100);
        leaderboardMoney = dict;
    }
    /// <summary>
    /// Uses the same key range 0–10 as leaderboardMoney. Values fall by 100 per key from 1000 at
    /// key 0 to 100 at key 9, then drop to 5 at key 10.
    /// </summary>
    public static Dictionary<int, int> leaderboardShengwang; public static void Set_leaderboardShengwang()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 1000);
        dict.Add(1, 900);
        dict.Add(2, 800);
        dict.Add(3, 700);
        dict.Add(4, 600);
        dict.Add(5, 500);
        dict.Add(6, 400);
        dict.Add(7, 300);
        dict.Add(8, 200);
        dict.Add(9, 100);
        dict.Add(10, 5);
        leaderboardShengwang = dict;
    }

    /// <summary>
    /// Holds a single entry, 15 under key 0, so key 0 is the only valid lookup.
    /// </summary>
    public static Dictionary<int, int> zhaoPinListAmount; public static void Set_zhaoPinListAmount()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 15);
        zhaoPinListAmount = dict;
    }



    /// <summary>
    /// Keys 0–8 map to key + 5, so key 0 gives 5 and key 8 gives 13.
    /// </summary>
    public static Dictionary<int, int> departmentPeopleLimit; public static void Set_departmentPeopleLimit()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 5);
        dict.Add(1, 6);
        dict.Add(2, 7);
        dict.Add(3, 8);
        dict.Add(4, 9);
        dict.Add(5, 10);
        dict.Add(6, 11);
        dict.Add(7, 12);
        dict.Add(8, 13);

        departmentPeopleLimit = dict;
    }

    /// <summary>
    /// Nine names under keys 0–8. Key 8 is the last entry, so any key above 8 has no name, people
    /// limit or level requirement in these tables.
    /// </summary>
    public static Dictionary<int, string> departmentLevelName; public static void Set_departmentLevelName()
    {
        Dictionary<int, string> dict = new Dictionary<int, string>();
        dict.Add(0, "初级食堂");
        dict.Add(1, "二级食堂");
        dict.Add(2, "三级食堂");
        dict.Add(3, "四级食堂");
        dict.Add(4, "五级食堂");
        dict.Add(5, "六级食堂");
        dict.Add(6, "七级食堂");
        dict.Add(7, "八级食堂");
        dict.Add(8, "满级食堂");

        departmentLevelName = dict;
    }
    /// <summary>
    /// Values rise with the key: 10000 at key 0, 1000000 at key 4 and 10000000 at key 8. All of
    /// them fit in int; the largest is under 0.5% of int.MaxValue.
    /// </summary>
    public static Dictionary<int, int> departmentLevelNeed_money; public static void Set_departmentLevelNeed_money()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 10000);
        dict.Add(1, 50000);
        dict.Add(2, 100000);
        dict.Add(3, 500000);
        dict.Add(4, 1000000);
        dict.Add(5, 2000000);
        dict.Add(6, 4000000);
        dict.Add(7, 7000000);
        dict.Add(8, 10000000);

        departmentLevelNeed_money = dict;
    }
    /// <summary>
    /// Also uses keys 0–8, rising from 1000 to 50000000. Growth is uneven: key 3 to key 4 doubles
    /// (100000 to 200000), while key 4 to key 5 is a fivefold jump (200000 to 1000000).
    /// </summary>
    public static Dictionary<int, int> departmentLevelNeed_shengwang; public static void Set_departmentLevelNeed_shengwang()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 1000);
        dict.Add(1, 5000);
        dict.Add(2, 10000);
        dict.Add(3, 100000);
        dict.Add(4, 200000);
        dict.Add(5, 1000000);
        dict.Add(6, 5000000);
        dict.Add(7, 10000000);
        dict.Add(8, 50000000);
        
        departmentLevelNeed_shengwang = dict;
    }



    /// <summary>
    /// Two entries, 100 under key 0 and 900 under key 1. Any key outside 0–1 throws.
    /// </summary>
    public static Dictionary<int, int> salary; public static void Set_salary()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 100);
        dict.Add(1, 900);

        salary = dict;
    }


    /// <summary>
    /// Three entries under keys 0–2 (10, 70 and 50). They sum to 130, so they cannot all be shares
    /// of a single 100-point total.
    /// </summary>
    public static Dictionary<int, int> eventRatio; public static void Set_eventRatio()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 10);
        dict.Add(1, 70);
        dict.Add(2, 50);
        eventRatio = dict;
    }
    




    /// <summary>
    /// Five strings under keys 0–4, each six hexadecimal digits in square brackets in RRGGBB order,
    /// from FFFFFF at key 0 to FF0000 at key 4. skillName and skillRatio use keys 0–5, so key 5 has
    /// a name and a ratio but no colour here.
    /// </summary>
    public static Dictionary<int, string> skillColor; public static void Set_skillColor()
    {
        Dictionary<int, string> dict = new Dictionary<int, string>();
        dict.Add(0, "[FFFFFF]");
        dict.Add(1, "[FCFD0B]");
        dict.Add(2, "[1CFF00]");
        dict.Add(3, "[FF9400]");
        dict.Add(4, "[FF0000]");
        skillColor = dict;
    }
    /// <summary>
    /// Holds the same five strings under the same keys as skillColor, but in a separate dictionary,
    /// so editing one table leaves the other unchanged.
    /// </summary>
    public static Dictionary<int, string> abilityColor; public static void Set_abilityColor()
    {
        Dictionary<int, string> dict = new Dictionary<int, string>();
        dict.Add(0, "[FFFFFF]");
        dict.Add(1, "[FCFD0B]");
        dict.Add(2, "[1CFF00]");
        dict.Add(3, "[FF9400]");
        dict.Add(4, "[FF0000]");
        abilityColor = dict;
    }
    /// <summary>
    /// Six names under keys 0–5, lining up key for key with skillRatio.
    /// </summary>
    public static Dictionary<int, string> skillName; public static void Set_skillName()
    {
        Dictionary<int, string> dict = new Dictionary<int, string>();
        dict.Add(0, "莽撞");
        dict.Add(1, "暴躁");
        dict.Add(2, "正常");
        dict.Add(3, "温柔");
        dict.Add(4, "佳肴");
        dict.Add(5, "厨神");
        skillName = dict;
    }
    /// <summary>
    /// The six weights sum to exactly 100 (20 × 4 + 19 + 1), so key 5 holds 1 of every 100 points
    /// and key 4 holds 19. Changing one entry without rebalancing another changes that total.
    /// </summary>
    public static Dictionary<int, int> skillRatio; public static void Set_skillRatio()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 20);
        dict.Add(1, 20);
        dict.Add(2, 20);
        dict.Add(3, 20);
        dict.Add(4, 19);
        dict.Add(5, 1);
        skillRatio = dict;
    }

    /// <summary>
    /// Eighteen names under keys 0–17. departmentPrice, departmentEarnPer,
    /// departmentEarnPer_increaseAmount, departmentEarnPer_increasePrice and departmentNeedLevel
    /// use the same 0–17 keys, so one department is one key across all six tables. Adding a
    /// department means adding that key to each table.
    /// </summary>
    public static Dictionary<int, string> departmentName; public static void Set_departmentName()
    {
        Dictionary<int, string> dict = new Dictionary<int, string>();
        dict.Add(0, "早餐区");
        dict.Add(1, "主食区");
        dict.Add(2, "快餐区");
        dict.Add(3, "套餐区");
        dict.Add(4, "小吃区");
        dict.Add(5, "甜品区");
        dict.Add(6, "奶茶区");
        dict.Add(7, "水果区");
        dict.Add(8, "清真区");
        dict.Add(9, "素食区");
        dict.Add(10, "冷饮区");
        dict.Add(11, "小炒区");
        dict.Add(12, "超市区");
        dict.Add(13, "夜宵区");
        dict.Add(14, "西餐区");
        dict.Add(15, "海鲜区");
        dict.Add(16, "烧烤区");
        dict.Add(17, "精品区");
        departmentName = dict;
    }
    /// <summary>
    /// Prices step by 500 from 1000 at key 0 to 7000 at key 17. One value is held for an extra key
    /// at each of the pairs 2–3, 5–6, 8–9, 11–12 and 14–15; for example, keys 2 and 3 both give
    /// 2000.
    /// </summary>
    public static Dictionary<int, int> departmentPrice; public static void Set_departmentPrice()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 1000);
        dict.Add(1, 1500);
        dict.Add(2, 2000);
        dict.Add(3, 2000);
        dict.Add(4, 2500);
        dict.Add(5, 3000);
        dict.Add(6, 3000);
        dict.Add(7, 3500);
        dict.Add(8, 4000);
        dict.Add(9, 4000);
        dict.Add(10, 4500);
        dict.Add(11, 5000);
        dict.Add(12, 5000);
        dict.Add(13, 5500);
        dict.Add(14, 6000);
        dict.Add(15, 6000);
        dict.Add(16, 6500);
        dict.Add(17, 7000);

        departmentPrice = dict;

    }
    /// <summary>
    /// Holds the same 18 values as departmentPrice, entry for entry, but in a separate dictionary,
    /// so either table can be edited without touching the other.
    /// </summary>
    public static Dictionary<int, int> departmentEarnPer_increasePrice; public static void Set_departmentEarnPer_increasePrice()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 1000);
        dict.Add(1, 1500);
        dict.Add(2, 2000);
        dict.Add(3, 2000);
        dict.Add(4, 2500);
        dict.Add(5, 3000);
        dict.Add(6, 3000);
        dict.Add(7, 3500);
        dict.Add(8, 4000);
        dict.Add(9, 4000);
        dict.Add(10, 4500);
        dict.Add(11, 5000);
        dict.Add(12, 5000);
        dict.Add(13, 5500);
        dict.Add(14, 6000);
        dict.Add(15, 6000);
        dict.Add(16, 6500);
        dict.Add(17, 7000);

        departmentEarnPer_increasePrice = dict;
    }
    /// <summary>
    /// Keys 0–17 map to key + 5, from 5 at key 0 to 22 at key 17.
    /// </summary>
    public static Dictionary<int, int> departmentEarnPer; public static void Set_departmentEarnPer()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 5);
        dict.Add(1, 6);
        dict.Add(2, 7);
        dict.Add(3, 8);
        dict.Add(4, 9);
        dict.Add(5, 10);
        dict.Add(6, 11);
        dict.Add(7, 12);
        dict.Add(8, 13);
        dict.Add(9, 14);
        dict.Add(10, 15);
        dict.Add(11, 16);
        dict.Add(12, 17);
        dict.Add(13, 18);
        dict.Add(14, 19);
        dict.Add(15, 20);
        dict.Add(16, 21);
        dict.Add(17, 22);

        departmentEarnPer = dict;
    }
    /// <summary>
    /// All 18 entries are 1.
    /// </summary>
    public static Dictionary<int, int> departmentEarnPer_increaseAmount; public static void Set_departmentEarnPer_increaseAmount()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 1);
        dict.Add(1, 1);
        dict.Add(2, 1);
        dict.Add(3, 1);
        dict.Add(4, 1);
        dict.Add(5, 1);
        dict.Add(6, 1);
        dict.Add(7, 1);
        dict.Add(8, 1);
        dict.Add(9, 1);
        dict.Add(10, 1);
        dict.Add(11, 1);
        dict.Add(12, 1);
        dict.Add(13, 1);
        dict.Add(14, 1);
        dict.Add(15, 1);
        dict.Add(16, 1);
        dict.Add(17, 1);

        departmentEarnPer_increaseAmount = dict;
    }
    /// <summary>
    /// Each value is key / 2 + 1 using integer division: keys 0 and 1 give 1, and keys 16 and 17
    /// give 9. Two departments therefore share each value from 1 to 9. That is nine distinct
    /// values, as many as the department level tables have keys (0–8).
    /// </summary>
    public static Dictionary<int, int> departmentNeedLevel; public static void Set_departmentNeedLevel()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 1);
        dict.Add(1, 1);
        dict.Add(2, 2);
        dict.Add(3, 2);
        dict.Add(4, 3);
        dict.Add(5, 3);
        dict.Add(6, 4);
        dict.Add(7, 4);
        dict.Add(8, 5);
        dict.Add(9, 5);
        dict.Add(10, 6);
        dict.Add(11, 6);
        dict.Add(12, 7);
        dict.Add(13, 7);
        dict.Add(14, 8);
        dict.Add(15, 8);
        dict.Add(16, 9);
        dict.Add(17, 9);

        departmentNeedLevel = dict;
    }


    /// <summary>
    /// Twenty-seven names under keys 0–26. The other seven device tables use the same 0–26 keys, so
    /// one device is one key across all eight.
    /// </summary>
    public static Dictionary<int, string> deviceName; public static void Set_deviceName()
    {
        Dictionary<int, string> dict = new Dictionary<int, string>();
        dict.Add(0, "餐具");
        dict.Add(1, "炊具");
        dict.Add(2, "灶台");
        dict.Add(3, "座椅");
        dict.Add(4, "餐桌");
        dict.Add(5, "小炒炉");
        dict.Add(6, "抽油烟机");
        dict.Add(7, "冰激凌机");
        dict.Add(8, "电冰箱");
        dict.Add(9, "奶茶机");
        dict.Add(10, "榨汁机");
        dict.Add(11, "咖啡机");
        dict.Add(12, "消毒柜");
        dict.Add(13, "垃圾粉碎器");
        dict.Add(14, "切削机具");
        dict.Add(15, "排水设备");
        dict.Add(16, "洗物柜");
        dict.Add(17, "冷热水系统");
        dict.Add(18, "冷藏柜");
        dict.Add(19, "微波炉");
        dict.Add(20, "自动洗碗机");
        dict.Add(21, "西餐刀叉");
        dict.Add(22, "海鲜蒸柜");
        dict.Add(23, "沙拉雪柜");
        dict.Add(24, "烧烤架");
        dict.Add(25, "无烟烧烤机");
        dict.Add(26, "微波烧烤炉");
        deviceName = dict;
    }
    /// <summary>
    /// Extends the departmentPrice pattern to 27 keys. Keys 0–17 hold the same values as
    /// departmentPrice; the values then continue up to 10000 at key 26. One value repeats again at
    /// the pairs 17–18, 20–21 and 23–24.
    /// </summary>
    public static Dictionary<int, int> devicePrice; public static void Set_devicePrice()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 1000);
        dict.Add(1, 1500);
        dict.Add(2, 2000);
        dict.Add(3, 2000);
        dict.Add(4, 2500);
        dict.Add(5, 3000);
        dict.Add(6, 3000);
        dict.Add(7, 3500);
        dict.Add(8, 4000);
        dict.Add(9, 4000);
        dict.Add(10, 4500);
        dict.Add(11, 5000);
        dict.Add(12, 5000);
        dict.Add(13, 5500);
        dict.Add(14, 6000);
        dict.Add(15, 6000);
        dict.Add(16, 6500);
        dict.Add(17, 7000);
        dict.Add(18, 7000);
        dict.Add(19, 7500);
        dict.Add(20, 8000);
        dict.Add(21, 8000);
        dict.Add(22, 8500);
        dict.Add(23, 9000);
        dict.Add(24, 9000);
        dict.Add(25, 9500);
        dict.Add(26, 10000);

        devicePrice = dict;
    }
    /// <summary>
    /// Holds the same 27 values as devicePrice, in a separate dictionary.
    /// </summary>
    public static Dictionary<int, int> deviceEarnPer_increasePrice; public static void Set_deviceEarnPer_increasePrice()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 1000);
        dict.Add(1, 1500);
        dict.Add(2, 2000);
        dict.Add(3, 2000);
        dict.Add(4, 2500);
        dict.Add(5, 3000);
        dict.Add(6, 3000);
        dict.Add(7, 3500);
        dict.Add(8, 4000);
        dict.Add(9, 4000);
        dict.Add(10, 4500);
        dict.Add(11, 5000);
        dict.Add(12, 5000);
        dict.Add(13, 5500);
        dict.Add(14, 6000);
        dict.Add(15, 6000);
        dict.Add(16, 6500);
        dict.Add(17, 7000);
        dict.Add(18, 7000);
        dict.Add(19, 7500);
        dict.Add(20, 8000);
        dict.Add(21, 8000);
        dict.Add(22, 8500);
        dict.Add(23, 9000);
        dict.Add(24, 9000);
        dict.Add(25, 9500);
        dict.Add(26, 10000);

        deviceEarnPer_increasePrice = dict;
    }
    /// <summary>
    /// Cycles through 5, 7 and 9 every three keys, which is 5 + 2 × (key % 3). For example, key 3
    /// gives 5 and key 25 gives 5 + 2 × 1 = 7.
    /// </summary>
    public static Dictionary<int, int> deviceEarnPer; public static void Set_deviceEarnPer()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 5);
        dict.Add(1, 7);
        dict.Add(2, 9);
        dict.Add(3, 5);
        dict.Add(4, 7);
        dict.Add(5, 9);
        dict.Add(6, 5);
        dict.Add(7, 7);
        dict.Add(8, 9);
        dict.Add(9, 5);
        dict.Add(10, 7);
        dict.Add(11, 9);
        dict.Add(12, 5);
        dict.Add(13, 7);
        dict.Add(14, 9);
        dict.Add(15, 5);
        dict.Add(16, 7);
        dict.Add(17, 9);
        dict.Add(18, 5);
        dict.Add(19, 7);
        dict.Add(20, 9);
        dict.Add(21, 5);
        dict.Add(22, 7);
        dict.Add(23, 9);
        dict.Add(24, 5);
        dict.Add(25, 7);
        dict.Add(26, 9);

        deviceEarnPer = dict;
    }
    /// <summary>
    /// All 27 entries are 1.
    /// </summary>
    public static Dictionary<int, int> deviceEarnPer_increaseAmount; public static void Set_deviceEarnPer_increaseAmount()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 1);
        dict.Add(1, 1);
        dict.Add(2, 1);
        dict.Add(3, 1);
        dict.Add(4, 1);
        dict.Add(5, 1);
        dict.Add(6, 1);
        dict.Add(7, 1);
        dict.Add(8, 1);
        dict.Add(9, 1);
        dict.Add(10, 1);
        dict.Add(11, 1);
        dict.Add(12, 1);
        dict.Add(13, 1);
        dict.Add(14, 1);
        dict.Add(15, 1);
        dict.Add(16, 1);
        dict.Add(17, 1);
        dict.Add(18, 1);
        dict.Add(19, 1);
        dict.Add(20, 1);
        dict.Add(21, 1);
        dict.Add(22, 1);
        dict.Add(23, 1);
        dict.Add(24, 1);
        dict.Add(25, 1);
        dict.Add(26, 1);

        deviceEarnPer_increaseAmount = dict;
    }
    /// <summary>
    /// Follows 52 + 53 × (key % 3) + 150 × (key / 3) using integer division. Key 0 gives 52, key 4
    /// gives 52 + 53 + 150 = 255, and key 26 gives 52 + 106 + 1200 = 1358. Values rise with every
    /// key: by 53 within a group of three and by 44 across a group boundary, as from 158 to 202.
    /// </summary>
    public static Dictionary<int, int> deviceCostPer; public static void Set_deviceCostPer()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 52);
        dict.Add(1, 105);
        dict.Add(2, 158);
        dict.Add(3, 202);
        dict.Add(4, 255);
        dict.Add(5, 308);
        dict.Add(6, 352);
        dict.Add(7, 405);
        dict.Add(8, 458);
        dict.Add(9, 502);
        dict.Add(10, 555);
        dict.Add(11, 608);
        dict.Add(12, 652);
        dict.Add(13, 705);
        dict.Add(14, 758);
        dict.Add(15, 802);
        dict.Add(16, 855);
        dict.Add(17, 908);
        dict.Add(18, 952);
        dict.Add(19, 1005);
        dict.Add(20, 1058);
        dict.Add(21, 1102);
        dict.Add(22, 1155);
        dict.Add(23, 1208);
        dict.Add(24, 1252);
        dict.Add(25, 1305);
        dict.Add(26, 1358);

        deviceCostPer = dict;
    }
    /// <summary>
    /// Holds the same 27 values as deviceCostPer, in a separate dictionary.
    /// </summary>
    public static Dictionary<int, int> deviceCostPer_increaseAmount; public static void Set_deviceCostPer_increaseAmount()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 52);
        dict.Add(1, 105);
        dict.Add(2, 158);
        dict.Add(3, 202);
        dict.Add(4, 255);
        dict.Add(5, 308);
        dict.Add(6, 352);
        dict.Add(7, 405);
        dict.Add(8, 458);
        dict.Add(9, 502);
        dict.Add(10, 555);
        dict.Add(11, 608);
        dict.Add(12, 652);
        dict.Add(13, 705);
        dict.Add(14, 758);
        dict.Add(15, 802);
        dict.Add(16, 855);
        dict.Add(17, 908);
        dict.Add(18, 952);
        dict.Add(19, 1005);
        dict.Add(20, 1058);
        dict.Add(21, 1102);
        dict.Add(22, 1155);
        dict.Add(23, 1208);
        dict.Add(24, 1252);
        dict.Add(25, 1305);
        dict.Add(26, 1358);

        deviceCostPer_increaseAmount = dict;
    }
    /// <summary>
    /// Each value is key / 3 + 1 using integer division, so every value from 1 to 9 covers three
    /// consecutive keys: keys 0–2 give 1 and keys 24–26 give 9. These are the same groups of three
    /// that deviceEarnPer and deviceCostPer follow.
    /// </summary>
    public static Dictionary<int, int> deviceNeedLevel; public static void Set_deviceNeedLevel()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 1);
        dict.Add(1, 1);
        dict.Add(2, 1);
        dict.Add(3, 2);
        dict.Add(4, 2);
        dict.Add(5, 2);
        dict.Add(6, 3);
        dict.Add(7, 3);
        dict.Add(8, 3);
        dict.Add(9, 4);
        dict.Add(10, 4);
        dict.Add(11, 4);
        dict.Add(12, 5);
        dict.Add(13, 5);
        dict.Add(14, 5);
        dict.Add(15, 6);
        dict.Add(16, 6);
        dict.Add(17, 6);
        dict.Add(18, 7);
        dict.Add(19, 7);
        dict.Add(20, 7);
        dict.Add(21, 8);
        dict.Add(22, 8);
        dict.Add(23, 8);
        dict.Add(24, 9);
        dict.Add(25, 9);
        dict.Add(26, 9);

        deviceNeedLevel = dict;
    }



    /// <summary>
    /// Two entries, 2000 under key 0 and 100 under key 1, a 20-to-1 ratio between the two keys.
    /// </summary>
    public static Dictionary<int, int> gameAds_monthEnd; public static void Set_gameAds_monthEnd()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 2000);
        dict.Add(1, 100);
        gameAds_monthEnd = dict;
    }
    /// <summary>
    /// Two entries, 200 under key 0 and 10 under key 1. This is the same 20-to-1 ratio as
    /// gameAds_monthEnd, at one tenth the size.
    /// </summary>
    public static Dictionary<int, int> questionReward; public static void Set_questionReward()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 200);
        dict.Add(1, 10);
        questionReward = dict;
    }

    /// <summary>
    /// Six entries under keys 0–5, read in three pairs. Keys 2 and 3 are exactly double keys 0 and
    /// 1 (4000 and 200 against 2000 and 100). Keys 4 and 5 are 400 and 10, a 40-to-1 ratio where
    /// the first two pairs are 20 to 1.
    /// </summary>
    public static Dictionary<int, int> fightReward; public static void Set_fightReward()
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        dict.Add(0, 2000);
        dict.Add(1, 100);
        dict.Add(2, 4000);
        dict.Add(3, 200);
        dict.Add(4, 400);
        dict.Add(5, 10);
        fightReward = dict;
    }

    /// <summary>
    /// An array rather than a dictionary, holding 179 values at indices 0–178; how often a value
    /// repeats sets how often it occurs. Each ten-value group from 23–38 appears twice, 41–59 three
    /// times, 61–70 four times, 71–80 five times, 81–90 three times and 91–99 once. That gives 20 +
    /// 30 + 40 + 50 + 30 + 9 = 179 entries.
    /// </summary>
    public static int[] abilityNum; public static void Set_abilityNum()
    {
        // The number of copies of a ten-value block decides its weight, not the block's position.
        // An index chosen uniformly lands in 71–80 with probability 50/179, about 28%, and in
        // 91–99 with 9/179, about 5%.
        int[] arr = { 23, 25, 26, 27, 29, 31, 32, 34, 35, 38,23, 25, 26, 27, 29, 31, 32, 34, 35, 38,
            41, 42, 45, 47, 49, 51, 52, 56, 58, 59,41, 42, 45, 47, 49, 51, 52, 56, 58, 59,41, 42, 45, 47, 49, 51, 52, 56, 58, 59,
            61, 62, 63, 64, 65, 66, 67, 68, 69, 70,61, 62, 63, 64, 65, 66, 67, 68, 69, 70,61, 62, 63, 64, 65, 66, 67, 68, 69, 70,
            61, 62, 63, 64, 65, 66, 67, 68, 69, 70,71, 72, 73, 74, 75, 76, 77, 78, 79, 80,71, 72, 73, 74, 75, 76, 77, 78, 79, 80,
            71, 72, 73, 74, 75, 76, 77, 78, 79, 80,71, 72, 73, 74, 75, 76, 77, 78, 79, 80,71, 72, 73, 74, 75, 76, 77, 78, 79, 80,
            81, 82, 83, 84, 85, 86, 87, 88, 89, 90,81, 82, 83, 84, 85, 86, 87, 88, 89, 90,81, 82, 83, 84, 85, 86, 87, 88, 89, 90,
        91, 92, 93, 94, 95, 96, 97, 98, 99 };
        // Changing a group's values means editing every repeated copy of it; otherwise the
        // weighting described above shifts.
        abilityNum = arr;
    }
}
