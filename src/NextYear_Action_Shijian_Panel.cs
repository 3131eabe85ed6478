using UnityEngine;
using UnityEngine.SceneManagement;

public class NextYear_Action_Shijian_Panel : MonoBehaviour
{
    public UIButton btn_1;
    public UILabel label_1;
    public UIButton btn_2;
    public UILabel label_2;
    public UIButton btn_3;
    public UILabel label_3;
    public UILabel label_info;

    int mode;

    public static int incomeThisMonth;
    // Start is called before the first frame update
    void Start()
    {
        btn_1 = transform.Find("Btn_1_Button").GetComponent<UIButton>();
        EventDelegate openDelegate = new EventDelegate(this, "ClickBtn_1");
        btn_1.onClick.Add(openDelegate);

        btn_2 = transform.Find("Btn_2_Button").GetComponent<UIButton>();
        openDelegate = new EventDelegate(this, "ClickBtn_2");
        btn_2.onClick.Add(openDelegate);

        btn_3 = transform.Find("Btn_3_Button").GetComponent<UIButton>();
        openDelegate = new EventDelegate(this, "ClickBtn_3");
        btn_3.onClick.Add(openDelegate);

        incomeThisMonth = 0;
    }

    private void OnEnable()
    {
        SetUI();
    }

    void SetUI()
    {
        int level = GameDataManager.gameData.buluo_level;

        int money = UnityEngine.Random.Range(level * 10, level * 500);
        int shengwang = UnityEngine.Random.Range(level, level * 5);

        int dpm = UnityEngine.Random.Range(1, (level * 2) + 1) - 1; 
        if(dpm < 0)
        {
            dpm = 0;
        }
        ZhaoPin whichLeader = GameDataManager.GetDepartmentLeader(dpm);

        int whichEvent = UnityEngine.Random.Range(0, 50);

        int eventType = 0;
        string ccol = GameTextManager.abilityColor[1];
        if (whichEvent == 0) {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "在城市的大学食堂评级中，我食堂脱颖而出，荣获最洁厕所奖，提高了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 1)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "在城市的大学食堂厨艺大赛中，我食堂脱颖而出，荣获最暗黑料理奖，提高了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 2)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "我食堂的耗子尾汁受到了学生们的好评，提高了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 3)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "瓜子哥常年嗑瓜子，舌头上犯了痔疮。在吃了我食堂的暗黑料理，耗子尾汁之后，获得了治愈。我食堂提高了" + ccol + shengwang + "声望。";
            eventType = 1;

        }else if (whichEvent == 4)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
            label_info.text = "我食堂从蒙古学成归来的老厨师，选用长白山的野人参做汤引子，分兵七路找到你，喝一个拉一个。我食堂降低了" + ccol + shengwang + "声望。";
            eventType = 2;
        }
        else if (whichEvent == 5)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
            label_info.text = "我食堂最新研发的大蒜果汁，学生普遍反映味道太冲。我院降低了" + ccol + shengwang + "声望。";
            eventType = 2;
        }
        else if (whichEvent == 6)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
            label_info.text = "发生什么事了？目前市面上无法抓到足够的耗子来做尾汁，造成学生们的怨声载道。我院降低了" + ccol + shengwang + "声望。";
            eventType = 2;
        }
        else if (whichEvent == 7)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "发生什么事了？一看，哦，原来是200多斤的英国大力士留学生，在饮用了我食堂研发的减肥果汁后成功腹泻减肥。我院提高了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 8)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "我食堂的新菜炭烤母猪蹄受到了学生的好评。我院提高了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 9)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "乱世巨星王X泽光临我食堂，并品尝了招牌菜葱爆羊肉饭。哎呀，真香！我院提高了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 10)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "今天的主菜西湖醋鱼得到了学生的热捧，获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 11)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "为了取得更好的业绩，今日我食堂大妈一律着水手服为同学盛菜，获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 12)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "光头吴克光临我食堂，由葛厨师亲自主厨，获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 13)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "使用熊氏老方来做汤引子，钱就像是大风刮来的，获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 14)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "使用熊氏老方来做汤引子，如果不加价，那还是人吗？获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 15)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "郭老师莅临我食堂，对刺梅汁赞不绝口。获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if(whichEvent == 16)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "今日的主菜猪肉白菜炖粉条，获得了学生们的热捧。获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 17)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() - money);
            label_info.text = "今日的主菜是鲱鱼罐头，学生们来到食堂闻见味道扭头就走。损失了" + ccol + "¥" + money + "金钱。";
            eventType = 4;
        }
        else if (whichEvent == 18)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "今日的主菜是大盘鸡，经济实惠量又足，受到学生们的热捧。获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 19)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() - money);
            label_info.text = "今日的主菜是猪血炖猪肺，那万夫莫开的腥臭，每个学生都是喊着眼泪在吃。损失了" + ccol + "¥" + money + "金钱。";
            eventType = 4;
        }
        else if (whichEvent == 20)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() - money);
            label_info.text = "著名歌手波澜哥莅临我食堂，不幸遇见了韩师傅主厨。请离开这个舞台，韩师傅如是说。损失了" + ccol + "¥" + money + "金钱。";
            eventType = 4;
        }
        else if (whichEvent == 21)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "著名歌手面筋哥来我食堂品尝烤面筋，香香的口味，很多很多，可带劲啦。获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 22)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() - money);
            label_info.text = "今日食堂的主菜，黄连蒸豆腐，吃一口，苦到爆炸。损失了" + ccol + "¥" + money + "金钱。";
            eventType = 4;
        }
        else if (whichEvent == 23)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "今日食堂的主菜是爱斯基摩人的海豹腌海盐，同学们品尝后一致捐钱请求拆除大学食堂。获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 24)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() - money);
            label_info.text = "隔壁的二仙桥大学食堂不讲武德，压低餐饮价格，导致我食堂的学生流失。损失了" + ccol + "¥" + money + "金钱。";
            eventType = 4;
        }
        else if (whichEvent == 25)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "今日食堂的主菜，西红柿炖牛腩，获得了同学们的高度评价。获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 26)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "我食堂通过提高菜谱的价格，成功获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 27)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "我院采用手机app预约私房菜的方法，大大提高了学生们的点菜效率，成功获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 28)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "我食堂尝试在菜中添加金坷垃作为佐料，将食物的热量提高到了一千八。成功获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 29)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() - money);
            label_info.text = "两个体重80公斤的年轻人不讲武德，来我食堂乞讨，来，骗，来，偷袭，我食堂著名厨师马师傅。这好吗？这不好。损失了" + ccol + "¥" + money + "金钱。";
            eventType = 4;
        }
        else if (whichEvent == 30)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() - money);
            label_info.text = "发生什么事了？隔壁的二仙桥大学不讲武德，从我食堂挖走了很多学生。做饭，要以和为贵，不要搞窝里斗。损失了" + ccol + "¥" + money + "金钱。";
            eventType = 4;
        }
        else if (whichEvent == 31)
        {
            GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
            label_info.text = "我食堂举办耗子尾汁的试吃大会，成功从隔壁的二仙桥大学挖来了多名学生。获得了" + ccol + "¥" + money + "金钱。";
            eventType = 3;
        }
        else if (whichEvent == 32)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "我食堂的盛菜大妈，普遍对待患者认真温柔，获得了良好的风评。提高了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 33)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "今日的新菜，蛤蟆炖土豆，作为一道美容菜，获得了女生们的集体欢迎。提高了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 34)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
            label_info.text = "食堂取消了一次性筷子和餐巾纸，导致学生有所抱怨。我院损失了" + ccol + shengwang + "声望。";
            eventType = 2;
        }
        else if (whichEvent == 35)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "今日的主菜是臭鳜鱼，这种纯粹的臭，令人回味无穷。我院获得了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 36)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
            label_info.text = "今日的主菜是西瓜炖苦瓜，学生们普遍表示只有瓜娃子才吃。损失了" + ccol + shengwang + "声望。";
            eventType = 2;
        }
        else if (whichEvent == 37)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "我食堂的盛饭阿姨，德艺双馨，盛饭时从来手不抖。获得了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 38)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "今日的主菜是，火龙果莴笋炒鸡肉，学生们普遍表示真香。获得了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 39)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
            label_info.text = "今日的主菜是，橘子炒西兰花，学生们普遍表示垃圾桶在哪里？损失了" + ccol + shengwang + "声望。";
            eventType = 2;
        }
        else if (whichEvent == 40)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "清洁的洗手间，提供了良好的就餐环境。获得了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 41)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "清洁的洗手间，绿色的植物，美貌的护士，提供了良好的就医环境。我院获得了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 42)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
            label_info.text = "垃圾桶不足，导致很学生无法及时倒掉今日的主菜，草莓炒芹菜。我院损失了" + ccol + shengwang + "声望。";
            eventType = 2;
        }
        else if (whichEvent == 43)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
            label_info.text = "很多学生没有品味，无法欣赏今日的新菜，蚂蚁蒸鸡蛋，导致我食堂风评变差。损失了" + ccol + shengwang + "声望。";
            eventType = 2;
        }
        else if (whichEvent == 44)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
            label_info.text = "很多学生没有品味，无法欣赏今日的新菜，橘子炒尖椒，导致我食堂风评变差。损失了" + ccol + shengwang + "声望。";
            eventType = 2;
        }
        else if (whichEvent == 45)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
            label_info.text = "有学生抱怨我食堂的膳食价格过于昂贵，菜多肉少，导致风评变差。损失了" + ccol + shengwang + "声望。";
            eventType = 2;
        }
        else if (whichEvent == 46)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "良好的管理，出色的烹饪水平，使我食堂登上了头条新闻。提升了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 47)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "生活的滋味不仅有苦，还有甜，我食堂的这道新菜，哈密瓜炒苦瓜，让学生品尝到了人生百味。提升了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 48)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
            label_info.text = "我食堂的新菜，橙子炖排骨，补充了排骨的维生素C，酸酸甜甜，橙子味十足，学生吃后赞不绝口。提升了" + ccol + shengwang + "声望。";
            eventType = 1;
        }
        else if (whichEvent == 49)
        {
            GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
            label_info.text = "很多学生表示，在吃了我食堂的今日新菜，土豆泥炒南瓜泥后，上厕所解不出来。我院损失了" + ccol + shengwang + "声望。";
            eventType = 2;
        }


        //技能
        string skillCol = GameDataManager.GetSkillColor(whichLeader.skill);
        if (skillCol == GameTextManager.abilityColor[0])
        {
            skillCol = GameTextManager.abilityColor[1];
        }

        if (eventType == 1)
        {
            if (whichLeader.skill != null)
            {
                if (whichLeader.skill == GameTextManager.skillName[5] || whichLeader.skill == GameTextManager.skillName[3])
                {
                    label_info.text += "\r\n\r\n" + "[ffffff]并且，我食堂的" + whichLeader.department + "的" + whichLeader.name + "厨师发动"+ skillCol + whichLeader.skill  +"[ffffff]技能，额外增加了" + "双倍的声望。";

                    GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
                }
            }
        }else if(eventType == 2)
        {
            if (whichLeader.skill != null)
            {
                if (whichLeader.skill == GameTextManager.skillName[5])
                {
                    label_info.text += "\r\n\r\n[ffffff]还好我食堂的" + whichLeader.department + "的" + whichLeader.name + "厨师发动" + skillCol + whichLeader.skill + "[ffffff]技能，化解了这场危机。声望不降低。";

                    GameDataManager.SetShengWang(GameDataManager.GetShengWang() + shengwang);
                }
            }

            if (whichLeader.skill != null)
            {
                if (whichLeader.skill == GameTextManager.skillName[0])
                {
                    label_info.text += "\r\n\r\n[ffffff]额，" + whichLeader.department + "的" + whichLeader.name + "厨师的" + skillCol + whichLeader.skill + "[ffffff]性格恶化了事件，导致声望双倍降低。";

                    GameDataManager.SetShengWang(GameDataManager.GetShengWang() - shengwang);
                }
            }
        }else if(eventType == 3)
        {
            if (whichLeader.skill != null)
            {
                if (whichLeader.skill == GameTextManager.skillName[5] || whichLeader.skill == GameTextManager.skillName[4])
                {
                    label_info.text += "\r\n\r\n" + "[ffffff]并且，我食堂的" + whichLeader.department + "的" + whichLeader.name + "厨师发动" + skillCol + whichLeader.skill + "[ffffff]技能，额外增加了" + "双倍的金钱。";

                    GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() +  money);
                }
            }
        }else if(eventType == 4)
        {
            if (whichLeader.skill != null)
            {
                if (whichLeader.skill == GameTextManager.skillName[5])
                {
                    label_info.text += "\r\n\r\n[ffffff]还好我食堂的" + whichLeader.department + "的" + whichLeader.name + "厨师发动" + skillCol + whichLeader.skill + "[ffffff]技能，化解了这场危机。金钱不降低。";

                    GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + money);
                }
            }

            if (whichLeader.skill != null)
            {
                if (whichLeader.skill == GameTextManager.skillName[1])
                {
                    label_info.text += "\r\n\r\n[ffffff]额，" + whichLeader.department + "的" + whichLeader.name + "厨师的" + skillCol + whichLeader.skill + "[ffffff]性格恶化了事件，导致金钱双倍降低。";

                    GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() - money);
                }
            }
        }


        if (eventType == 3)
        {
            incomeThisMonth = money;
        }else if (eventType == 4)
        {
            incomeThisMonth = -money;
        }

        GameDataManager.mainUI.UpdateUI();
    }

    void ClickBtn_1()
    {
#if UNITY_EDITOR
        Debug.Log("选项1被点击");
#endif
        if(GameDataManager.GetMoneyTotal() <= 0)
        {
            GameObject qingsuanResult = GameObject.Find("BuLuoEvents").transform.Find("NextYear_Action_JuQingEnd_Panel").gameObject;
            qingsuanResult.SetActive(true);
            qingsuanResult.GetComponent<NextYear_Action_JuQingEnd_Panel>().SetInfo(0);
            Destroy(gameObject.transform.parent.gameObject);
            return;
        }

        GameDataManager.mainUI.UpdateUI();
        NextYear_ActionManager.GetInstance().MonthPlanContinue();
        Destroy(gameObject.transform.parent.gameObject);
    }

    void ClickBtn_2()
    {
#if UNITY_EDITOR
        Debug.Log("选项2被点击");
#endif
        if (GameDataManager.GetMoneyTotal() <= 0)
        {
            GameObject qingsuanResult = GameObject.Find("BuLuoEvents").transform.Find("NextYear_Action_JuQingEnd_Panel").gameObject;
            qingsuanResult.SetActive(true);
            qingsuanResult.GetComponent<NextYear_Action_JuQingEnd_Panel>().SetInfo(0);
            Destroy(gameObject.transform.parent.gameObject);
            return;
        }

        GameDataManager.mainUI.UpdateUI();
        NextYear_ActionManager.GetInstance().MonthPlanContinue();
        Destroy(gameObject.transform.parent.gameObject);
    }

    void ClickBtn_3()
    {
#if UNITY_EDITOR
        Debug.Log("选项3被点击");
#endif
        if (GameDataManager.GetMoneyTotal() <= 0)
        {
            GameObject qingsuanResult = GameObject.Find("BuLuoEvents").transform.Find("NextYear_Action_JuQingEnd_Panel").gameObject;
            qingsuanResult.SetActive(true);
            qingsuanResult.GetComponent<NextYear_Action_JuQingEnd_Panel>().SetInfo(0);
            Destroy(gameObject.transform.parent.gameObject);
            return;
        }

        GameDataManager.mainUI.UpdateUI();
        NextYear_ActionManager.GetInstance().MonthPlanContinue();
        Destroy(gameObject.transform.parent.gameObject);
    }
}
