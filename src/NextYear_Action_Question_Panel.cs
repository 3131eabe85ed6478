/*
 * Runs a one-question quiz popup with three answer buttons. Each time the panel is enabled, it
 * picks one of 101 hard-coded questions at random and fills the question label and the three
 * button labels. A click on any answer button opens the result view and shows the correct choice.
 * A correct click also adds the money and reputation rewards from GameTextManager.questionReward
 * to GameDataManager and stores the money amount in the static incomeThisMonth. The OK button
 * refreshes the main UI, lets NextYear_ActionManager continue the month plan, and destroys the
 * popup's parent object, so each popup instance handles one question.
 */
using System;
using UnityEngine;

/// <summary>
/// The inspector-assigned references (labels, result objects and the OK button) must be set on the
/// prefab. Only the three answer buttons are looked up by child name in Start.
/// </summary>
public class NextYear_Action_Question_Panel : MonoBehaviour
{
	/// <summary>
	/// The three answer buttons are overwritten in Start with components found under children named
	/// Btn_1_Button, Btn_2_Button and Btn_3_Button, so inspector values for them are replaced.
	/// </summary>
	public UIButton btn_1;
	public UIButton btn_2;
	public UIButton btn_3;
	/// <summary>
	/// The texts of the three answer buttons, in button order. SetUI writes indices 0 to 2, so the
	/// array needs at least three entries.
	/// </summary>
	public UILabel[] label_btn;
	/// <summary>
	/// Shows the question text chosen by SetUI.
	/// </summary>
	public UILabel label_info;
	/// <summary>
	/// The result view that every answer click activates, whether the answer was right or wrong.
	/// </summary>
	public GameObject result_panel;
	/// <summary>
	/// The reward display, shown only after a correct answer and hidden after a wrong one.
	/// </summary>
	public GameObject result_reward;
	/// <summary>
	/// Always shows the text of the correct choice, not the one the player clicked.
	/// </summary>
	public UILabel result_answer;
	public UILabel result_result;
	public UILabel result_money;
	public UILabel result_shengwang;
	/// <summary>
	/// Must be assigned in the inspector. Start does not look this button up, it only attaches the
	/// OK handler to it.
	/// </summary>
	public UIButton btn_result_OK;
	/// <summary>
	/// Number of the correct button, from 1 to 3, so it lines up with ClickBtn_1..3. It is used as
	/// answerStr[answerIndex - 1] to reach the zero-based text array.
	/// </summary>
	private int answerIndex;
	/// <summary>
	/// Holds the three choice texts of the current question. SetUI replaces it with a new array on
	/// every enable.
	/// </summary>
	private string[] answerStr;
	/// <summary>
	/// Static, so other code can read it without a reference to this panel. Start resets it to 0,
	/// and a correct answer sets it to questionReward[0] rather than adding to it.
	/// </summary>
	public static int incomeThisMonth;
	/// <summary>
	/// Called once by Unity, after the first OnEnable. The first question is therefore already on
	/// screen when the handlers are attached and the reward labels are filled.
	/// </summary>
	private void Start()
	{
		// transform.Find only searches direct children by name. If a child is renamed, Find
		// returns null and GetComponent throws.
		btn_1 = transform.Find("Btn_1_Button").GetComponent<UIButton>();
		// NGUI's EventDelegate binds the handler by method name. Renaming ClickBtn_1 without
		// updating this string leaves the button with nothing to call.
		EventDelegate eventDelegate = new EventDelegate(this, "ClickBtn_1");
		btn_1.onClick.Add(eventDelegate);
		btn_2 = transform.Find("Btn_2_Button").GetComponent<UIButton>();
		eventDelegate = new EventDelegate(this, "ClickBtn_2");
		btn_2.onClick.Add(eventDelegate);
		btn_3 = transform.Find("Btn_3_Button").GetComponent<UIButton>();
		eventDelegate = new EventDelegate(this, "ClickBtn_3");
		btn_3.onClick.Add(eventDelegate);
		// The OK handler is attached the same way, but to the inspector-assigned btn_result_OK.
		eventDelegate = new EventDelegate(this, "ClickBtn_result_OK");
		btn_result_OK.onClick.Add(eventDelegate);
		// Clears any income left from an earlier popup. Without this, a wrong answer would leave
		// the previous correct answer's amount in place.
		NextYear_Action_Question_Panel.incomeThisMonth = 0;
		// Index 0 of questionReward is the money reward, so if it is 100, the label reads ¥100.
		// The click handlers add this same value to the money total.
		result_money.text = "¥" + GameTextManager.questionReward[0].ToString();
		// Index 1 is the reputation reward, which the click handlers add through SetShengWang.
		result_shengwang.text = GameTextManager.questionReward[1].ToString();
	}
	/// <summary>
	/// Runs every time the panel becomes active, so each re-enable of the same instance draws a
	/// fresh question.
	/// </summary>
	private void OnEnable()
	{
		this.SetUI();
	}
	/// <summary>
	/// Picks a question by a random number and fills label_info, answerStr and answerIndex, then
	/// copies the three choices onto the buttons. Every value from 0 to 100 has its own branch, so
	/// answerStr is always fully filled before it is read.
	/// </summary>
	private void SetUI()
	{
		// A new array each call, so no text from the previous question remains.
		this.answerStr = new string[3];
		// The int overload of Random.Range excludes the upper bound, so num is 0 to 100, and each
		// of the 101 questions has the same chance.
		int num = UnityEngine.Random.Range(0, 101);
		// In each branch, answerIndex is the 1-based number of the choice marked correct. For
		// example, 2 means the second button and answerStr[1].
		if (num == 0)
		{
			this.label_info.text = "广东话中的'老豆'是指普通话里的哪种称谓?";
			this.answerStr[0] = "A. 母亲";
			this.answerStr[1] = "B. 父亲";
			this.answerStr[2] = "C. 大哥";
			this.answerIndex = 2;
		}
		else if (num == 1)
		{
			this.label_info.text = "传说为关羽刮骨疗伤的额是哪一位名医?";
			this.answerStr[0] = "A. 扁鹊";
			this.answerStr[1] = "B. 李时珍";
			this.answerStr[2] = "C. 华佗";
			this.answerIndex = 3;
		}
		else if (num == 2)
		{
			this.label_info.text = "我国国家大剧院最终采用了哪国设计师的方案?";
			this.answerStr[0] = "A. 法国";
			this.answerStr[1] = "B. 美国";
			this.answerStr[2] = "C. 意大利";
			this.answerIndex = 1;
		}
		else if (num == 3)
		{
			this.label_info.text = "世界第一枚邮票出现在哪个国家?";
			this.answerStr[0] = "A. 法国";
			this.answerStr[1] = "B. 德国";
			this.answerStr[2] = "C. 英国";
			this.answerIndex = 3;
		}
		else if (num == 4)
		{
			this.label_info.text = "假设你在宇宙飞船上烧一壶水，烧多少时间才会烧开?";
			this.answerStr[0] = "A. 1天";
			this.answerStr[1] = "B. 1个月";
			this.answerStr[2] = "C. 不会烧开";
			this.answerIndex = 3;
		}
		else if (num == 5)
		{
			this.label_info.text = "在草-兔-狼-虎这条食物链中，虎属于?";
			this.answerStr[0] = "A. 一级消费者";
			this.answerStr[1] = "B. 三级消费者";
			this.answerStr[2] = "C. 四级消费者";
			this.answerIndex = 2;
		}
		else if (num == 6)
		{
			this.label_info.text = "边缘比中央厚的透镜叫?";
			this.answerStr[0] = "A. 凹透镜";
			this.answerStr[1] = "B. 凸透镜";
			this.answerStr[2] = "C. 放大镜";
			this.answerIndex = 1;
		}
		else if (num == 7)
		{
			this.label_info.text = "以下哪一种鱼是胎生?";
			this.answerStr[0] = "A. 鲨鱼";
			this.answerStr[1] = "B. 比目鱼";
			this.answerStr[2] = "C. 黄花鱼";
			this.answerIndex = 1;
		}
		else if (num == 8)
		{
			this.label_info.text = "固态二氧化碳俗称干冰，它有什么作用?";
			this.answerStr[0] = "A. 人工降雨";
			this.answerStr[1] = "B. 净化空气";
			this.answerStr[2] = "C. 降温保鲜";
			this.answerIndex = 1;
		}
		else if (num == 9)
		{
			this.label_info.text = "某人去年买一种股票，当年下跌了20%，今年应上涨百分之几，才能保持原值?";
			this.answerStr[0] = "A. 20%";
			this.answerStr[1] = "B. 25%";
			this.answerStr[2] = "C. 40%";
			// Trace: if num is 9, answerIndex becomes 2. A click on button 2 then takes the
			// correct path in ClickBtn_2, and result_answer shows answerStr[1].
			this.answerIndex = 2;
		}
		else if (num == 10)
		{
			this.label_info.text = "计算机硬件能直接执行的只有?";
			this.answerStr[0] = "A. C语言";
			this.answerStr[1] = "B. 高级语言";
			this.answerStr[2] = "C. 机器语言";
			this.answerIndex = 3;
		}
		else if (num == 11)
		{
			this.label_info.text = "北极星在哪个星座中?";
			this.answerStr[0] = "A. 蛇夫座";
			this.answerStr[1] = "B. 大熊座";
			this.answerStr[2] = "C. 小熊座";
			this.answerIndex = 3;
		}
		else if (num == 12)
		{
			this.label_info.text = "世界水日是哪一天?";
			this.answerStr[0] = "A. 3月23日";
			this.answerStr[1] = "B. 3月24日";
			this.answerStr[2] = "C. 3月25日";
			this.answerIndex = 1;
		}
		else if (num == 13)
		{
			this.label_info.text = "眉毛的生长周期约为?";
			this.answerStr[0] = "A. 一周";
			this.answerStr[1] = "B. 一个月";
			this.answerStr[2] = "C. 二个月";
			this.answerIndex = 2;
		}
		else if (num == 14)
		{
			this.label_info.text = "丝绸之路的开辟可追溯到?";
			this.answerStr[0] = "A. 西汉";
			this.answerStr[1] = "B. 唐朝";
			this.answerStr[2] = "C. 宋朝";
			this.answerIndex = 1;
		}
		else if (num == 15)
		{
			this.label_info.text = "黄河流经几个省?";
			this.answerStr[0] = "A. 8个省";
			this.answerStr[1] = "B. 9个省";
			this.answerStr[2] = "C. 10个省";
			this.answerIndex = 2;
		}
		else if (num == 16)
		{
			this.label_info.text = "古代被人遵奉为火神的是?";
			this.answerStr[0] = "A. 祝融";
			this.answerStr[1] = "B. 太上老君";
			this.answerStr[2] = "C. 后裔";
			this.answerIndex = 1;
		}
		else if (num == 17)
		{
			this.label_info.text = "当你被大火困在屋内，又无法迅速逃生时，哪一个房间相对安全?";
			this.answerStr[0] = "A. 卧室";
			this.answerStr[1] = "B. 厨房";
			this.answerStr[2] = "C. 卫生间";
			this.answerIndex = 3;
		}
		else if (num == 18)
		{
			this.label_info.text = "咖啡的故乡在哪里?";
			this.answerStr[0] = "A. 欧洲";
			this.answerStr[1] = "B. 非洲";
			this.answerStr[2] = "C. 南美洲";
			this.answerIndex = 2;
		}
		else if (num == 19)
		{
			this.label_info.text = "看鱼鳞能识别鱼龄，鱼鳞上的一圈是表示?";
			this.answerStr[0] = "A. 半岁";
			this.answerStr[1] = "B. 一岁";
			this.answerStr[2] = "C. 两岁";
			this.answerIndex = 1;
		}
		else if (num == 20)
		{
			this.label_info.text = "建国后，我国发行的第一枚生肖邮票的图案是哪种动物?";
			this.answerStr[0] = "A. 龙";
			this.answerStr[1] = "B. 鼠";
			this.answerStr[2] = "C. 猴";
			this.answerIndex = 3;
		}
		else if (num == 21)
		{
			this.label_info.text = "诗鬼是哪位诗人的称号?";
			this.answerStr[0] = "A. 李贺";
			this.answerStr[1] = "B. 孟浩然";
			this.answerStr[2] = "C. 陶渊明";
			this.answerIndex = 1;
		}
		else if (num == 22)
		{
			this.label_info.text = "甩掉中国贫油帽子的人是谁?";
			this.answerStr[0] = "A. 钱学森";
			this.answerStr[1] = "B. 李四光";
			this.answerStr[2] = "C. 钱三强";
			this.answerIndex = 2;
		}
		else if (num == 23)
		{
			this.label_info.text = "郁金香是哪个国家的国花?";
			this.answerStr[0] = "A. 德国";
			this.answerStr[1] = "B. 荷兰";
			this.answerStr[2] = "C. 比利时";
			this.answerIndex = 2;
		}
		else if (num == 24)
		{
			this.label_info.text = "泰国的国花是什么?";
			this.answerStr[0] = "A. 紫金花";
			this.answerStr[1] = "B. 睡莲";
			this.answerStr[2] = "C. 榴莲";
			this.answerIndex = 2;
		}
		else if (num == 25)
		{
			this.label_info.text = "业精于勤荒于嬉，是我国谁提出来的思想?";
			this.answerStr[0] = "A. 韩愈";
			this.answerStr[1] = "B. 苏轼";
			this.answerStr[2] = "C. 杜甫";
			this.answerIndex = 1;
		}
		else if (num == 26)
		{
			this.label_info.text = "五岳之首是哪座名山?";
			this.answerStr[0] = "A. 泰山";
			this.answerStr[1] = "B. 嵩山";
			this.answerStr[2] = "C. 华山";
			this.answerIndex = 1;
		}
		else if (num == 27)
		{
			this.label_info.text = "我们吃的马铃薯，实际上是它的?";
			this.answerStr[0] = "A. 根";
			this.answerStr[1] = "B. 果实";
			this.answerStr[2] = "C. 茎";
			this.answerIndex = 3;
		}
		else if (num == 28)
		{
			this.label_info.text = "唐朝的开国皇帝是?";
			this.answerStr[0] = "A. 李世民";
			this.answerStr[1] = "B. 李渊";
			this.answerStr[2] = "C. 李隆基";
			this.answerIndex = 2;
		}
		else if (num == 29)
		{
			this.label_info.text = "卧薪尝胆是哪位君王的故事?";
			this.answerStr[0] = "A. 越王勾践";
			this.answerStr[1] = "B. 吴王夫差";
			this.answerStr[2] = "C. 秦王嬴政";
			this.answerIndex = 1;
		}
		else if (num == 30)
		{
			this.label_info.text = "下列位置中，有极昼极夜现象的是?";
			this.answerStr[0] = "A. 赤道";
			this.answerStr[1] = "B. 南纬25度";
			this.answerStr[2] = "C. 南纬70度";
			this.answerIndex = 3;
		}
		else if (num == 31)
		{
			this.label_info.text = "厂商利用各种手段把竞争对手的顾客争取过来，使其购买本企业的产品，这种做法是什么策略?";
			this.answerStr[0] = "A. 市场渗透";
			this.answerStr[1] = "B. 哄抬物价";
			this.answerStr[2] = "C. 商业欺诈";
			this.answerIndex = 1;
		}
		else if (num == 32)
		{
			this.label_info.text = "鸡尾酒会最早出现于?";
			this.answerStr[0] = "A. 拉美";
			this.answerStr[1] = "B. 北美";
			this.answerStr[2] = "C. 欧洲";
			this.answerIndex = 1;
		}
		else if (num == 33)
		{
			this.label_info.text = "公元230年，孙权派卫温率船队到达夷洲。夷洲今是何地?";
			this.answerStr[0] = "A. 台湾";
			this.answerStr[1] = "B. 四川";
			this.answerStr[2] = "C. 上海";
			this.answerIndex = 1;
		}
		else if (num == 34)
		{
			this.label_info.text = "旧时妇女的发髻上喜插一支银簪，簪子的最初作用是?";
			this.answerStr[0] = "A. 梳子";
			this.answerStr[1] = "B. 笛子";
			this.answerStr[2] = "C. 防身武器";
			this.answerIndex = 3;
		}
		else if (num == 35)
		{
			this.label_info.text = "中国第一座佛教寺院是哪一座?";
			this.answerStr[0] = "A. 少林寺";
			this.answerStr[1] = "B. 洛阳白马寺";
			this.answerStr[2] = "C. 大昭寺";
			this.answerIndex = 2;
		}
		else if (num == 36)
		{
			this.label_info.text = "甲骨文是写在什么上面的?";
			this.answerStr[0] = "A. 鱼骨";
			this.answerStr[1] = "B. 石壁上";
			this.answerStr[2] = "C. 龟骨";
			this.answerIndex = 3;
		}
		else if (num == 37)
		{
			this.label_info.text = "以'无字碑'名扬天下的是?";
			this.answerStr[0] = "A. 成吉思汗";
			this.answerStr[1] = "B. 乾隆";
			this.answerStr[2] = "C. 武则天";
			this.answerIndex = 3;
		}
		else if (num == 38)
		{
			this.label_info.text = "哪个国家有千湖国的称号?";
			this.answerStr[0] = "A. 威尼斯";
			this.answerStr[1] = "B. 俄罗斯";
			this.answerStr[2] = "C. 芬兰";
			this.answerIndex = 3;
		}
		else if (num == 39)
		{
			this.label_info.text = "美国的国花是什么花?";
			this.answerStr[0] = "A. 玫瑰";
			this.answerStr[1] = "B. 牡丹";
			this.answerStr[2] = "C. 满天星";
			this.answerIndex = 1;
		}
		else if (num == 40)
		{
			this.label_info.text = "'匈奴未灭，何以家为'是谁的豪言?";
			this.answerStr[0] = "A. 岳飞";
			this.answerStr[1] = "B. 霍去病";
			this.answerStr[2] = "C. 卫青";
			this.answerIndex = 2;
		}
		else if (num == 41)
		{
			this.label_info.text = "以谁为代表的出海求仙药的方士是我国历史上最早的航海探险家?";
			this.answerStr[0] = "A. 徐福";
			this.answerStr[1] = "B. 郑成功";
			this.answerStr[2] = "C. 唐玄奘";
			this.answerIndex = 1;
		}
		else if (num == 42)
		{
			this.label_info.text = "哪个国家设立了海底打捞博物馆?";
			this.answerStr[0] = "A. 新西兰";
			this.answerStr[1] = "B. 中国";
			this.answerStr[2] = "C. 日本";
			this.answerIndex = 1;
		}
		else if (num == 43)
		{
			this.label_info.text = "唐高祖即位以后，李世民被封为?";
			this.answerStr[0] = "A. 秦王";
			this.answerStr[1] = "B. 文王";
			this.answerStr[2] = "C. 武王";
			this.answerIndex = 1;
		}
		else if (num == 44)
		{
			this.label_info.text = "夏启死后，太康即位后，政事不修，沉湎于酒色之中，谁乘机夺取了政权?";
			this.answerStr[0] = "A. 羿";
			this.answerStr[1] = "B. 禹";
			this.answerStr[2] = "C. 舜";
			this.answerIndex = 1;
		}
		else if (num == 45)
		{
			this.label_info.text = "股票交易里面通常说成交多少多少手，这一手是指多少股?";
			this.answerStr[0] = "A. 100";
			this.answerStr[1] = "B. 200";
			this.answerStr[2] = "C. 1000";
			this.answerIndex = 1;
		}
		else if (num == 46)
		{
			this.label_info.text = "紫土地是指我国哪个地形区域的土地?";
			this.answerStr[0] = "A. 四川盆地";
			this.answerStr[1] = "B. 塔里木盆地";
			this.answerStr[2] = "C. 呼伦贝尔草原";
			this.answerIndex = 1;
		}
		else if (num == 47)
		{
			this.label_info.text = "中国的尼姑最早是何时出现的?";
			this.answerStr[0] = "A. 唐朝";
			this.answerStr[1] = "B. 宋朝";
			this.answerStr[2] = "C. 南北朝";
			this.answerIndex = 3;
		}
		else if (num == 48)
		{
			this.label_info.text = "长江三峡最长的一峡是?";
			this.answerStr[0] = "A. 瞿塘峡";
			this.answerStr[1] = "B. 巫峡";
			this.answerStr[2] = "C. 西陵峡";
			this.answerIndex = 3;
		}
		else if (num == 49)
		{
			this.label_info.text = "中国野生动物保护协会的会徽是?";
			this.answerStr[0] = "A. 丹顶鹤";
			this.answerStr[1] = "B. 大熊猫";
			this.answerStr[2] = "C. 骆驼";
			this.answerIndex = 2;
		}
		else if (num == 50)
		{
			this.label_info.text = "橄榄球起源于?";
			this.answerStr[0] = "A. 英国";
			this.answerStr[1] = "B. 美国";
			this.answerStr[2] = "C. 加拿大";
			this.answerIndex = 1;
		}
		else if (num == 51)
		{
			this.label_info.text = "牛、马的年轮长在?";
			this.answerStr[0] = "A. 蹄上";
			this.answerStr[1] = "B. 牙齿上";
			this.answerStr[2] = "C. 鼻子上";
			this.answerIndex = 2;
		}
		else if (num == 52)
		{
			this.label_info.text = "蚊子吸血是为了什么?";
			this.answerStr[0] = "A. 发育";
			this.answerStr[1] = "B. 交配";
			this.answerStr[2] = "C. 产卵";
			this.answerIndex = 3;
		}
		else if (num == 53)
		{
			this.label_info.text = "中国人均寿命最长的城市?";
			this.answerStr[0] = "A. 天津市";
			this.answerStr[1] = "B. 上海市";
			this.answerStr[2] = "C. 南京市";
			this.answerIndex = 2;
		}
		else if (num == 54)
		{
			this.label_info.text = "中国最浅的海?";
			this.answerStr[0] = "A. 渤海";
			this.answerStr[1] = "B. 东海";
			this.answerStr[2] = "C. 南海";
			this.answerIndex = 1;
		}
		else if (num == 55)
		{
			this.label_info.text = "中国最大的淡水湖?";
			this.answerStr[0] = "A. 鄱阳湖";
			this.answerStr[1] = "B. 太湖";
			this.answerStr[2] = "C. 南北湖";
			this.answerIndex = 1;
		}
		else if (num == 56)
		{
			this.label_info.text = "打蛇打七寸的七寸是指?";
			this.answerStr[0] = "A. 心脏";
			this.answerStr[1] = "B. 大肠";
			this.answerStr[2] = "C. 胆";
			this.answerIndex = 1;
		}
		else if (num == 57)
		{
			this.label_info.text = "俗称四不象的动物是?";
			this.answerStr[0] = "A. 大象";
			this.answerStr[1] = "B. 麋鹿";
			this.answerStr[2] = "C. 胆";
			// Each branch sets all three entries and answerIndex together. A new question must do
			// the same, or the button text and the correct index fall out of step.
			this.answerIndex = 2;
		}
		else if (num == 58)
		{
			this.label_info.text = "被称为我国瓷都的是指哪一城市?";
			this.answerStr[0] = "A. 德化";
			this.answerStr[1] = "B. 武汉";
			this.answerStr[2] = "C. 景德镇";
			this.answerIndex = 3;
		}
		else if (num == 59)
		{
			this.label_info.text = "飞流直下三千尺，疑是银河落九天。指的是哪个风景区?";
			this.answerStr[0] = "A. 黄山";
			this.answerStr[1] = "B. 庐山";
			this.answerStr[2] = "C. 恒山";
			this.answerIndex = 2;
		}
		else if (num == 60)
		{
			this.label_info.text = "红娘由来是出自下列哪部古典名剧?";
			this.answerStr[0] = "A. 琵琶记";
			this.answerStr[1] = "B. 西厢记";
			this.answerStr[2] = "C. 桃花扇";
			this.answerIndex = 2;
		}
		else if (num == 61)
		{
			this.label_info.text = "我国第一部有声影片是?";
			this.answerStr[0] = "A. 歌女红牡丹";
			this.answerStr[1] = "B. 定军山";
			this.answerStr[2] = "C. 玉人何处";
			this.answerIndex = 1;
		}
		else if (num == 62)
		{
			this.label_info.text = "下列哪座山不属于我国四大佛山之一?";
			this.answerStr[0] = "A. 雁荡山";
			this.answerStr[1] = "B. 九华山";
			this.answerStr[2] = "C. 普陀山";
			this.answerIndex = 1;
		}
		else if (num == 63)
		{
			this.label_info.text = "北京大学的第一位校长是?";
			this.answerStr[0] = "A. 严复";
			this.answerStr[1] = "B. 蔡元培";
			this.answerStr[2] = "C. 胡适";
			this.answerIndex = 1;
		}
		else if (num == 64)
		{
			this.label_info.text = "大汶口文化遗址在我国的什么地方?";
			this.answerStr[0] = "A. 湖南";
			this.answerStr[1] = "B. 广西";
			this.answerStr[2] = "C. 山东";
			this.answerIndex = 3;
		}
		else if (num == 65)
		{
			this.label_info.text = "被誉为'浑身都是音乐'的著名指挥家是?";
			this.answerStr[0] = "A. 伯恩施坦";
			this.answerStr[1] = "B. 卡拉扬";
			this.answerStr[2] = "C. 小泽征尔";
			this.answerIndex = 3;
		}
		else if (num == 66)
		{
			this.label_info.text = "洲际导弹一般射程在多少公里以上?";
			this.answerStr[0] = "A. 一百";
			this.answerStr[1] = "B. 一千";
			this.answerStr[2] = "C. 一万";
			this.answerIndex = 3;
		}
		else if (num == 67)
		{
			this.label_info.text = "'民为贵,社稷次之,君为轻'这句话出自?";
			this.answerStr[0] = "A. 孔子";
			this.answerStr[1] = "B. 孟子";
			this.answerStr[2] = "C. 庄子";
			this.answerIndex = 2;
		}
		else if (num == 68)
		{
			this.label_info.text = "钙的吸收和哪种维生素有关?";
			this.answerStr[0] = "A. 维生素A";
			this.answerStr[1] = "B. 维生素C";
			this.answerStr[2] = "C. 维生素D";
			this.answerIndex = 3;
		}
		else if (num == 69)
		{
			this.label_info.text = "莎士比亚四大悲剧中哪部又'王子复仇记'?";
			this.answerStr[0] = "A. 奥赛罗";
			this.answerStr[1] = "B. 哈姆雷特";
			this.answerStr[2] = "C. 麦克白斯";
			this.answerIndex = 2;
		}
		else if (num == 70)
		{
			this.label_info.text = "味精的主要成分是?";
			this.answerStr[0] = "A. 氯化钠";
			this.answerStr[1] = "B. 谷氨酸钠";
			this.answerStr[2] = "C. 醋酸";
			this.answerIndex = 2;
		}
		else if (num == 71)
		{
			this.label_info.text = "世界上最大的宫殿是?";
			this.answerStr[0] = "A. 故宫";
			this.answerStr[1] = "B. 爱丽舍宫";
			this.answerStr[2] = "C. 克里姆林宫";
			this.answerIndex = 1;
		}
		else if (num == 72)
		{
			this.label_info.text = "破釜沉舟这个成语出于哪次战争?";
			this.answerStr[0] = "A. 赤壁之战";
			this.answerStr[1] = "B. 长平之战";
			this.answerStr[2] = "C. 巨鹿之战";
			this.answerIndex = 3;
		}
		else if (num == 73)
		{
			this.label_info.text = "地核内部的温度在多少度以上?";
			this.answerStr[0] = "A. 3000";
			this.answerStr[1] = "B. 4000";
			this.answerStr[2] = "C. 5000";
			this.answerIndex = 3;
		}
		else if (num == 74)
		{
			this.label_info.text = "一般而言，肥胖是指超过理想体重的百分之多少?";
			this.answerStr[0] = "A. 10%";
			this.answerStr[1] = "B. 20%";
			this.answerStr[2] = "C. 30%";
			this.answerIndex = 2;
		}
		else if (num == 75)
		{
			this.label_info.text = "下列著名作家哪位不是19世纪英国诗坛三大巨星之一?";
			this.answerStr[0] = "A. 笛福";
			this.answerStr[1] = "B. 济慈";
			this.answerStr[2] = "C. 拜伦";
			this.answerIndex = 1;
		}
		else if (num == 76)
		{
			this.label_info.text = "发烧时不宜喝什么饮料?";
			this.answerStr[0] = "A. 果汁";
			this.answerStr[1] = "B. 白开水";
			this.answerStr[2] = "C. 浓茶";
			this.answerIndex = 2;
		}
		else if (num == 77)
		{
			this.label_info.text = "按照宇宙大爆炸理论，宇宙的年龄估计有?";
			this.answerStr[0] = "A. 200亿年";
			this.answerStr[1] = "B. 120亿年";
			this.answerStr[2] = "C. 150亿年";
			this.answerIndex = 2;
		}
		else if (num == 78)
		{
			this.label_info.text = "巴黎凯旋门是为纪念谁而建?";
			this.answerStr[0] = "A. 丘吉尔";
			this.answerStr[1] = "B. 拿破仑";
			this.answerStr[2] = "C. 哥伦布";
			this.answerIndex = 2;
		}
		else if (num == 79)
		{
			this.label_info.text = "下列哪个是真正的鱼?";
			this.answerStr[0] = "A. 海马";
			this.answerStr[1] = "B. 鲸鱼";
			this.answerStr[2] = "C. 章鱼";
			this.answerIndex = 1;
		}
		else if (num == 80)
		{
			this.label_info.text = "足球共有多少块补丁组成?";
			this.answerStr[0] = "A. 32";
			this.answerStr[1] = "B. 36";
			this.answerStr[2] = "C. 28";
			this.answerIndex = 1;
		}
		else if (num == 81)
		{
			this.label_info.text = "下列哪部著作是世界上第一部用纸印刷的书籍?";
			this.answerStr[0] = "A. 三国志";
			this.answerStr[1] = "B. 禽经";
			this.answerStr[2] = "C. 金刚经";
			this.answerIndex = 3;
		}
		else if (num == 82)
		{
			this.label_info.text = "下列哪个不属于我国民间四大传说之一?";
			this.answerStr[0] = "A. 牛郎织女";
			this.answerStr[1] = "B. 嫦娥奔月";
			this.answerStr[2] = "C. 白蛇传";
			this.answerIndex = 2;
		}
		else if (num == 83)
		{
			this.label_info.text = "下列世界奇迹哪个位于伊拉克?";
			this.answerStr[0] = "A. 空中花园";
			this.answerStr[1] = "B. 宙斯神像";
			this.answerStr[2] = "C. 太阳神像";
			this.answerIndex = 1;
		}
		else if (num == 84)
		{
			this.label_info.text = "下列袋类动物中哪一种的育儿袋是朝后开的?";
			this.answerStr[0] = "A. 袋狸";
			this.answerStr[1] = "B. 袋熊";
			this.answerStr[2] = "C. 袋鼠";
			this.answerIndex = 2;
		}
		else if (num == 85)
		{
			this.label_info.text = "根据有关规定，职工的试用期最长不得超过?";
			this.answerStr[0] = "A. 3个月";
			this.answerStr[1] = "B. 6个月";
			this.answerStr[2] = "C. 12个月";
			this.answerIndex = 2;
		}
		else if (num == 86)
		{
			this.label_info.text = "一度电可供一只50瓦的灯泡照明几小时?";
			this.answerStr[0] = "A. 5";
			this.answerStr[1] = "B. 20";
			this.answerStr[2] = "C. 36";
			this.answerIndex = 2;
		}
		else if (num == 87)
		{
			this.label_info.text = "不锈钢中的什么元素使这种合金钢不生锈?";
			this.answerStr[0] = "A. 钨";
			this.answerStr[1] = "B. 钼";
			this.answerStr[2] = "C. 铬";
			this.answerIndex = 3;
		}
		else if (num == 88)
		{
			this.label_info.text = "弱冠指的是多少岁?";
			this.answerStr[0] = "A. 二十岁";
			this.answerStr[1] = "B. 十岁";
			this.answerStr[2] = "C.  十五岁";
			this.answerIndex = 1;
		}
		else if (num == 89)
		{
			this.label_info.text = "'风声雨声读书声声声入耳，家事国事天下事事事关心'对联是在?";
			this.answerStr[0] = "A. 东林书院";
			this.answerStr[1] = "B. 岳麓书院";
			this.answerStr[2] = "C.  白鹿书院";
			this.answerIndex = 1;
		}
		else if (num == 90)
		{
			this.label_info.text = "'中国古代的青铜器主要成分是?";
			this.answerStr[0] = "A. 铜与铁";
			this.answerStr[1] = "B. 铜与锡";
			this.answerStr[2] = "C.  铜与钢";
			this.answerIndex = 2;
		}
		else if (num == 91)
		{
			this.label_info.text = "'以下历史事件中，与关羽无关的是?";
			this.answerStr[0] = "A. 单刀赴会";
			this.answerStr[1] = "B. 水淹七军";
			this.answerStr[2] = "C.  七擒七纵";
			this.answerIndex = 3;
		}
		else if (num == 92)
		{
			this.label_info.text = "下列科学家中哪位是犹太人?";
			this.answerStr[0] = "A. 培根";
			this.answerStr[1] = "B. 牛顿";
			this.answerStr[2] = "C.  爱因斯坦";
			this.answerIndex = 3;
		}
		else if (num == 93)
		{
			this.label_info.text = "下列哪个概念不符合温带沙漠环境特征?";
			this.answerStr[0] = "A. 日温差大";
			this.answerStr[1] = "B. 年降雨量少";
			this.answerStr[2] = "C.  年温差小";
			this.answerIndex = 3;
		}
		else if (num == 94)
		{
			this.label_info.text = "世界哪一个国家的茶叶产量最多?";
			this.answerStr[0] = "A. 中国";
			this.answerStr[1] = "B. 日本";
			this.answerStr[2] = "C.  印度";
			this.answerIndex = 3;
		}
		else if (num == 95)
		{
			this.label_info.text = "世界上有很多种语言，大约有多少种?";
			this.answerStr[0] = "A. 近1000种";
			this.answerStr[1] = "B. 近2000种";
			this.answerStr[2] = "C.  近3000种";
			this.answerIndex = 3;
		}
		else if (num == 96)
		{
			this.label_info.text = "一般钢琴是以一连串八度音程的区间所构成，请问同一音程中有几个黑阶?";
			this.answerStr[0] = "A. 五个";
			this.answerStr[1] = "B. 七个";
			this.answerStr[2] = "C.  六个";
			this.answerIndex = 1;
		}
		else if (num == 97)
		{
			this.label_info.text = "从蹲位突然站起时，往往出现头晕、眼前发黑?";
			this.answerStr[0] = "A. 贫血";
			this.answerStr[1] = "B. 饥饿";
			this.answerStr[2] = "C.  直立性高血压";
			this.answerIndex = 2;
		}
		else if (num == 98)
		{
			this.label_info.text = "六弦琴是什么乐器的别称?";
			this.answerStr[0] = "A. 吉他";
			this.answerStr[1] = "B. 小提琴";
			this.answerStr[2] = "C.  古筝";
			this.answerIndex = 1;
		}
		else if (num == 99)
		{
			this.label_info.text = "奥运会旗五色环旗,其中黄色环代表?";
			this.answerStr[0] = "A. 亚洲";
			this.answerStr[1] = "B. 欧洲";
			this.answerStr[2] = "C.  非洲";
			this.answerIndex = 1;
		}
		else if (num == 100)
		{
			this.label_info.text = "没有在入海口形成三角洲的河流是?";
			this.answerStr[0] = "A. 长江";
			this.answerStr[1] = "B. 珠江";
			this.answerStr[2] = "C.  钱塘江";
			// Entry 3 points at the third choice, so only button 3 counts as correct for this
			// question.
			this.answerIndex = 3;
		}
		// The buttons show answerStr in order, which ties label_btn[i] to ClickBtn_(i+1). That
		// pairing is what makes answerIndex match the clicked button.
		this.label_btn[0].text = this.answerStr[0];
		this.label_btn[1].text = this.answerStr[1];
		this.label_btn[2].text = this.answerStr[2];
	}
	/// <summary>
	/// Handler for the first answer button. Its flow matches ClickBtn_2 and ClickBtn_3, differing
	/// only in the number compared with answerIndex.
	/// </summary>
	private void ClickBtn_1()
	{
		// result_panel is already a GameObject, so .gameObject returns the same object. The result
		// view opens before either branch runs.
		this.result_panel.gameObject.SetActive(true);
		// The first button is correct only when answerIndex is 1.
		if (this.answerIndex == 1)
		{
			this.result_reward.SetActive(true);
			// On both paths the shown text is the correct choice, answerStr[answerIndex - 1]. For
			// answerIndex 1, that is answerStr[0].
			this.result_answer.text = this.answerStr[this.answerIndex - 1];
			this.result_result.text = "回答正确！";
			// Sets the income instead of adding to it, so it holds exactly one reward after a
			// correct answer and stays 0 after a wrong one.
			NextYear_Action_Question_Panel.incomeThisMonth = GameTextManager.questionReward[0];
			// Read-modify-write on the stored total. If the total is 500 and questionReward[0] is
			// 100, the new total is 600.
			GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + GameTextManager.questionReward[0]);
			// Reputation is raised by questionReward[1] in the same way. The amount is the value
			// Start put on result_shengwang.
			GameDataManager.SetShengWang(GameDataManager.GetShengWang() + GameTextManager.questionReward[1]);
		}
		else
		{
			// Hides the reward display, and no money or reputation is changed on this path.
			this.result_reward.SetActive(false);
			// Still shows the correct choice, so the player sees the right answer after a miss.
			this.result_answer.text = this.answerStr[this.answerIndex - 1];
			this.result_result.text = "回答错误！";
		}
	}
	/// <summary>
	/// Handler for the second answer button. The answer counts as correct only when answerIndex is
	/// 2.
	/// </summary>
	private void ClickBtn_2()
	{
		this.result_panel.gameObject.SetActive(true);
		if (this.answerIndex == 2)
		{
			this.result_reward.SetActive(true);
			this.result_answer.text = this.answerStr[this.answerIndex - 1];
			this.result_result.text = "回答正确！";
			// Same reward steps as the first button: the income is set, then money and reputation
			// are added.
			NextYear_Action_Question_Panel.incomeThisMonth = GameTextManager.questionReward[0];
			GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + GameTextManager.questionReward[0]);
			GameDataManager.SetShengWang(GameDataManager.GetShengWang() + GameTextManager.questionReward[1]);
		}
		else
		{
			// A wrong pick on the second button hides the reward and reveals the correct text.
			this.result_reward.SetActive(false);
			this.result_answer.text = this.answerStr[this.answerIndex - 1];
			this.result_result.text = "回答错误！";
		}
	}
	/// <summary>
	/// Handler for the third answer button. The answer counts as correct only when answerIndex is
	/// 3.
	/// </summary>
	private void ClickBtn_3()
	{
		this.result_panel.gameObject.SetActive(true);
		if (this.answerIndex == 3)
		{
			this.result_reward.SetActive(true);
			this.result_answer.text = this.answerStr[this.answerIndex - 1];
			this.result_result.text = "回答正确！";
			// Same reward steps as the other buttons, so any change to rewards must be made in all
			// three handlers.
			NextYear_Action_Question_Panel.incomeThisMonth = GameTextManager.questionReward[0];
			GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + GameTextManager.questionReward[0]);
			GameDataManager.SetShengWang(GameDataManager.GetShengWang() + GameTextManager.questionReward[1]);
		}
		else
		{
			// A wrong pick on the third button hides the reward and reveals the correct text.
			this.result_reward.SetActive(false);
			this.result_answer.text = this.answerStr[this.answerIndex - 1];
			this.result_result.text = "回答错误！";
		}
	}
	/// <summary>
	/// Closes the popup. It must run after an answer click, because only the answer handlers change
	/// the stored money and reputation that the UI refresh reads.
	/// </summary>
	private void ClickBtn_result_OK()
	{
		// Refreshes the main UI so the new money and reputation totals show before the month plan
		// goes on.
		GameDataManager.mainUI.UpdateUI();
		// Hands control back to the manager so the month plan continues after the quiz.
		NextYear_ActionManager.GetInstance().MonthPlanContinue();
		// Removes the whole popup hierarchy, this panel included. Unity defers Destroy until the
		// end of the current frame, so the calls above have already finished.
		Destroy(gameObject.transform.parent.gameObject);
	}
}
