/*
 * Gives a Windows Forms screen a two-level province and city picker and opens weather pages for
 * the chosen city. Init fills the province ComboBox. Passing the selected province's text to
 * ChangeCityArray clears the city ComboBox, and the private ChangeCity then fills it from a
 * hard-coded array picked by a number from 1 to 34. A city name from that list goes to ShowWeather
 * or ShowNumber, which turn it into a code through CityToCode, build a page address from it and
 * show the page in a new modal window that holds a docked WebBrowser, while ShowWeatherA puts the
 * name into its address directly. The class has no fields, so the only state shared between calls
 * lives in the ComboBoxes the caller passes in, and the same names must match character for
 * character across the province list, both switches and the city arrays.
 */
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    /// <summary>
    /// Fills the province and city drop-downs, turns a city name into a weather page code, and
    /// shows the page in a modal window that holds an embedded browser.
    /// </summary>
    public class Weather
    {
        /// <summary>
        /// 城市省份列表数据绑定
        /// </summary>
        public void Init(ref ComboBox proName)
        {
            // The order here only sets the display order and the default selection. Cities are
            // looked up by province name in ChangeCityArray, not by position in this array.
            string[] province = { "北京市", "上海市", "天津市", "重庆市", "香港", "澳门", "台湾省", "云南省", "内蒙古", "吉林省", "四川省", "宁夏", "安徽省", "山东省", "山西省", "广东省", "广西省", "新疆", "江苏省", "江西省", "河北省", "河南省", "浙江省", "海南省", "湖北省", "湖南省", "甘肃省", "福建省", "西藏", "贵州省", "辽宁省", "陕西省", "青海省", "黑龙江省" };
            // The loop walks all 34 entries by index. The province at position i is the one that
            // ChangeCityArray later sends to ChangeCity as number i + 1: 北京市 at index 0 pairs with
            // case 1, 云南省 at index 7 with case 8 and 黑龙江省 at index 33 with case 34. The lookup
            // itself still goes by name. The ref parameter is never reassigned, so every change
            // reaches the caller through the same control's Items and SelectedIndex. Setting
            // SelectedIndex below raises the control's SelectedIndexChanged event, so any handler
            // the caller has attached already runs inside Init.
            for (int i = 0; i < province.Length; i++)
            {
                // Items are appended without clearing the list first, so calling Init twice on the
                // same control lists every province twice.
                proName.Items.Add(province[i]);
            }
            // This selects the first province, 北京市. Init always adds a non-empty array, so index 0
            // exists.
            proName.SelectedIndex = 0;
        }
        /// <summary>
        /// 城市列表数组通过代码获取数据并显示
        /// </summary>
        /// <param name="proCode">省份代码</param>
        /// <param name="cityName">城市列表控件</param>
        private void ChangeCity(int proCode, ref ComboBox cityName)
        {
            //省直辖市
            string[] chengde = { "北京市" };
            // The arrays are locals, so all 34 are built again on every call even though the
            // switch uses only one. The array just above, chengde, is the list used for 北京市 under
            // case 1. Like this one for 上海市, it holds a single name, so that province shows one
            // city, which is also the preselected one.
            string[] shanghai = { "上海市" };
            // This is the list for 天津市 under case 3, with two entries. 天津市 comes first and is
            // preselected, and CityToCode gives it "127". The second entry, 塘沽区, gives "132", so
            // picking it opens a different page.
            string[] tianjin = { "天津市", "塘沽区" };
            // The first element becomes the default selection for this province, so reordering
            // changes which city is preselected.
            string[] chongqin = { "奉节区", "重庆市", "涪陵区" };
            // 香港 and 澳门 each get a one-item list. The same string serves as a province label in
            // ChangeCityArray and as a city label in CityToCode, where they map to "1" and "2".
            string[] xianggang = { "香港" };
            // This is the single-entry list for 澳门, used by case 6.
            string[] aomen = { "澳门" };
            // 台湾省 is a province label, but its only city is 台北市, and CityToCode maps that name to
            // "280". The province string itself is not a CityToCode case.
            string[] taiwan = { "台北市" };
            //省份
            string[] yunnan = { "昭通市", "丽江市", "曲靖市", "保山市", "大理州", "楚雄州", "昆明市", "瑞丽市", "玉溪市", "临沧市", "思茅市", "红河州", "文山州", "西双版纳州", "德宏州", "怒江州", "迪庆州" };
            // This is the list for 内蒙古 under case 9, with 12 names. Its first entry, 呼伦贝尔市 ("4"),
            // becomes the default, not 呼和浩特市 ("69"), which sits sixth.
            string[] neimenggu = { "呼伦贝尔市", "兴安盟", "锡林郭勒盟", "巴彦淖尔市", "包头市", "呼和浩特市", "锡林浩特市", "通辽市", "赤峰市", "乌海市", "鄂尔多斯市", "乌兰察布市" };
            // This is the list for 吉林省 under case 10. The province label 吉林省 and the city 吉林市 are
            // different strings, so only 吉林市 is a CityToCode case, and it maps to "104".
            string[] jilin = { "辽源市", "通化市", "白城市", "松原市", "长春市", "吉林市", "桦甸市", "延边州", "集安市", "白山市", "四平市" };
            // This is the list for 四川省 under case 11, with 22 names. The default is 甘孜州 ("162"),
            // and 成都市 ("166") is third.
            string[] sichuan = { "甘孜州", "阿坝州", "成都市", "绵阳市", "雅安市", "峨眉山市", "乐山市", "宜宾市", "巴中市", "达州市", "遂宁市", "南充市", "泸州市", "自贡市", "攀枝花市", "德阳市", "广元市", "内江市", "广安市", "眉山市", "资阳市", "凉山州" };
            // ningxin is the list for 宁夏 under case 12. It has four cities, and the default is
            // 石嘴山市 with code "54".
            string[] ningxin = { "石嘴山市", "银川市", "吴忠市", "固原市" };
            // This is the list for 安徽省 under case 13, with 17 names. 合肥市 is fourteenth, so the
            // preselected city is 淮南市 ("75").
            string[] anhui = { "淮南市", "马鞍山市", "淮北市", "铜陵市", "滁州市", "巢湖市", "池州市", "宣城市", "亳州市", "宿州市", "阜阳市", "六安市", "蚌埠市", "合肥市", "芜湖市", "安庆市", "黄山市" };
            // This is the list for 山东省 under case 14. Both 泰安市 ("141") and 泰山市 ("156") are listed,
            // and each is its own CityToCode case, so they lead to different pages.
            string[] shandong = { "德州市", "滨州市", "烟台市", "聊城市", "济南市", "泰安市", "淄博市", "潍坊市", "青岛市", "济宁市", "日照市", "泰山市", "枣庄市", "东营市", "威海市", "莱芜市", "临沂市", "菏泽市" };
            // Despite its name, this is the 山西省 list used by case 15. The 陕西省 list is shanxi1
            // under case 32, so swapping the two arrays in the switch would show each province the
            // other's cities.
            string[] shanxi = { "长治市", "晋中市", "朔州市", "大同市", "吕梁市", "忻州市", "太原市", "阳泉市", "临汾市", "运城市", "晋城市", "五台山市" };
            // This is the list for 广东省 under case 16, the largest at 25 names. The default is 南雄市
            // ("235"), and 广州市 ("292") is sixth.
            string[] guangdong = { "南雄市", "韶关市", "清远市", "梅州市", "肇庆市", "广州市", "河源市", "汕头市", "深圳市", "汕尾市", "湛江市", "阳江市", "茂名市", "佛冈市", "梅县市", "电白市", "高要市", "珠海市", "佛山市", "江门市", "东莞市", "中山市", "潮州市", "揭阳市", "云浮市" };
            // This is the list for the province label 广西省 under case 17. Its first entry, 桂林市,
            // maps to "232".
            string[] guangxi = { "桂林市", "河池市", "柳州市", "百色市", "贵港市", "梧州市", "南宁市", "钦州市", "北海市", "防城港市", "玉林市", "贺州市", "来宾市", "崇左市" };
            // This is the list for 新疆 under case 18. CityToCode matches the long entry 克孜勒苏柯尔克孜自治州
            // in full and gives "20", so a shortened spelling would fall to its default and yield
            // "".
            string[] xinjiang = { "昌吉州", "克孜勒苏柯尔克孜自治州", "伊犁州", "阿拉尔市", "克拉玛依市", "博尔塔拉州", "乌鲁木齐市", "吐鲁番市", "阿克苏市", "石河子市", "喀什市", "和田市", "哈密市", "奇台市" };
            // This is the list for 江苏省 under case 19. The default is 无锡市 ("43"), and 南京市 ("244")
            // is thirteenth.
            string[] jiangsu = { "无锡市", "苏州市", "盱眙市", "赣榆市", "东台市", "高邮市", "镇江市", "泰州市", "宿迁市", "徐州市", "连云港市", "淮安市", "南京市", "扬州市", "盐城市", "南通市", "常州市" };
            // This is the list for 江西省 under case 20. The default is 庐山市 ("111").
            string[] jiangxi = { "庐山市", "玉山市", "贵溪市", "广昌市", "萍乡市", "新余市", "宜春市", "赣州市", "九江市", "景德镇市", "南昌市", "鹰潭市", "上饶市", "抚州市" };
            // This is the list for 河北省 under case 21. The default is 邯郸市, whose code "3" has a
            // single digit.
            string[] hebei = { "邯郸市", "衡水市", "石家庄市", "邢台市", "张家口市", "承德市", "秦皇岛市", "廊坊市", "唐山市", "保定市", "沧州市" };
            // This is the list for 河南省 under case 22. The default is 安阳市 ("89").
            string[] henan = { "安阳市", "三门峡市", "郑州市", "南阳市", "周口市", "驻马店市", "信阳市", "开封市", "洛阳市", "平顶山市", "焦作市", "鹤壁市", "新乡市", "濮阳市", "许昌市", "漯河市", "商丘市", "济源市" };
            // This is the list for 浙江省 under case 23. The default is 湖州市 ("65").
            string[] zhejiang = { "湖州市", "嵊州市", "平湖市", "石浦市", "宁海市", "洞头市", "舟山市", "杭州市", "嘉兴市", "定海市", "金华市", "绍兴市", "宁波市", "衢州市", "丽水市", "台州市", "温州市" };
            // This is the list for 海南省 under case 24, with 16 names, the last five ending in 自治县
            // and mapping to "354" through "358". 海南省 is unrelated to 海南州 in the 青海省 list, which
            // maps to "55".
            string[] hainan = { "海口市", "三亚市", "屯昌市", "琼海市", "儋州市", "文昌市", "万宁市", "东方市", "澄迈市", "定安市", "临高市", "白沙黎族自治县", "乐东黎族自治县", "陵水黎族自治县", "保亭黎族苗族自治县", "琼中黎族苗族自治县" };
            // This is the list for 湖北省 under case 25. The default is 襄樊市 ("196").
            string[] hubei = { "襄樊市", "荆门市", "黄冈市", "恩施州", "武汉市", "黄石市", "鄂州市", "孝感市", "咸宁市", "随州市", "仙桃市", "天门市", "潜江市", "神农架市" };
            // This is the list for 湖南省 under case 26. The default is 张家界市 ("214"), and the last
            // entry, 常德市, maps to "387".
            string[] hunan = { "张家界市", "岳阳市", "怀化市", "长沙市", "邵阳市", "益阳市", "郴州市", "桑植市", "沅陵市", "南岳市", "株洲市", "湘潭市", "衡阳市", "娄底市", "常德市" };
            // This is the list for 甘肃省 under case 27. The default is 张掖市 ("49").
            string[] gansu = { "张掖市", "金昌市", "武威市", "兰州市", "白银市", "定西市", "平凉市", "庆阳市", "甘南市", "临夏市", "天水市", "嘉峪关市", "酒泉市", "陇南市" };
            // This is the list for 福建省 under case 28. The default is 莆田市 ("107").
            string[] fujian = { "莆田市", "浦城市", "南平市", "宁德市", "福州市", "龙岩市", "三明市", "泉州市", "漳州市", "厦门市" };
            // This is the list for 西藏 under case 29, with seven entries, most ending in 地区. That
            // suffix is part of the CityToCode label, and the default, 那曲地区, maps to "148".
            string[] xizang = { "那曲地区", "日喀则地区", "拉萨市", "山南地区", "阿里地区", "昌都地区", "林芝地区" };
            // This is the list for 贵州省 under case 30. The default is 毕节市 ("219").
            string[] guizhou = { "毕节市", "遵义市", "铜仁市", "安顺市", "贵阳市", "黔西南州", "六盘水市" };
            // This is the list for 辽宁省 under case 31. The default is 葫芦岛市 ("25"), and 沈阳市 ("115")
            // is ninth.
            string[] liaoning = { "葫芦岛市", "盘锦市", "辽阳市", "铁岭市", "阜新市", "朝阳市", "锦州市", "鞍山市", "沈阳市", "本溪市", "抚顺市", "营口市", "丹东市", "瓦房店市", "大连市" };
            // shanxi1 holds the 陕西省 names used by case 32. The default is 榆林市 ("79"), and 西安市
            // ("186") is third.
            string[] shanxi1 = { "榆林市", "延安市", "西安市", "渭南市", "汉中市", "商洛市", "安康市", "铜川市", "宝鸡市", "咸阳市" };
            // This is the list for 青海省 under case 33. The default is 海北州 ("48").
            string[] qinghai = { "海北州", "海南州", "西宁市", "玉树州", "黄南州", "果洛州", "海西州", "海东市" };
            // This is the list for 黑龙江省 under case 34, with 15 names. The default is 大兴安岭地区, which
            // maps to "5".
            string[] heilongjiang = { "大兴安岭地区", "黑河市", "齐齐哈尔市", "绥化市", "鹤岗市", "佳木斯市", "伊春市", "双鸭山市", "哈尔滨市", "鸡西市", "漠河市", "大庆市", "七台河市", "牡丹江市", "绥芬河市" };
            // Each case number matches a value sent from ChangeCityArray. Changing a number in one
            // place without the other shows the wrong province's cities.
            switch (proCode)
            {
                // Each case appends its array in order, one Items.Add per name. When this method
                // is reached from ChangeCityArray, the list was just cleared, so afterwards it
                // holds that array alone.
                case 1:
                    for (int i = 0; i < chengde.Length; i++)
                    {
                        cityName.Items.Add(chengde[i]);
                    }
                    // C# does not let one case fall into the next, so every case ends with break
                    // and control moves on to the SelectedIndex assignment after the switch.
                    break;
                case 2:
                    for (int i = 0; i < shanghai.Length; i++)
                    {
                        cityName.Items.Add(shanghai[i]);
                    }
                    break;
                case 3:
                    for (int i = 0; i < tianjin.Length; i++)
                    {
                        cityName.Items.Add(tianjin[i]);
                    }
                    break;
                // For 重庆市, three items go in, and the index 0 set afterwards picks 奉节区.
                case 4:
                    for (int i = 0; i < chongqin.Length; i++)
                    {
                        cityName.Items.Add(chongqin[i]);
                    }
                    break;
                // For 香港, one item goes in, and it becomes the selection.
                case 5:
                    for (int i = 0; i < xianggang.Length; i++)
                    {
                        cityName.Items.Add(xianggang[i]);
                    }
                    break;
                case 6:
                    for (int i = 0; i < aomen.Length; i++)
                    {
                        cityName.Items.Add(aomen[i]);
                    }
                    break;
                case 7:
                    for (int i = 0; i < taiwan.Length; i++)
                    {
                        cityName.Items.Add(taiwan[i]);
                    }
                    break;
                // For 云南省, 17 names are added, starting with 昭通市 ("173").
                case 8:
                    for (int i = 0; i < yunnan.Length; i++)
                    {
                        cityName.Items.Add(yunnan[i]);
                    }
                    break;
                case 9:
                    for (int i = 0; i < neimenggu.Length; i++)
                    {
                        cityName.Items.Add(neimenggu[i]);
                    }
                    break;
                // For 吉林省, 11 names are added. 辽源市 ("34") is preselected.
                case 10:
                    for (int i = 0; i < jilin.Length; i++)
                    {
                        cityName.Items.Add(jilin[i]);
                    }
                    break;
                case 11:
                    for (int i = 0; i < sichuan.Length; i++)
                    {
                        cityName.Items.Add(sichuan[i]);
                    }
                    break;
                case 12:
                    for (int i = 0; i < ningxin.Length; i++)
                    {
                        cityName.Items.Add(ningxin[i]);
                    }
                    break;
                case 13:
                    for (int i = 0; i < anhui.Length; i++)
                    {
                        cityName.Items.Add(anhui[i]);
                    }
                    break;
                case 14:
                    for (int i = 0; i < shandong.Length; i++)
                    {
                        cityName.Items.Add(shandong[i]);
                    }
                    break;
                case 15:
                    for (int i = 0; i < shanxi.Length; i++)
                    {
                        cityName.Items.Add(shanxi[i]);
                    }
                    break;
                // For 广东省, Items.Add runs 25 times, once per name, and 南雄市 ends up selected.
                case 16:
                    for (int i = 0; i < guangdong.Length; i++)
                    {
                        cityName.Items.Add(guangdong[i]);
                    }
                    break;
                case 17:
                    for (int i = 0; i < guangxi.Length; i++)
                    {
                        cityName.Items.Add(guangxi[i]);
                    }
                    break;
                case 18:
                    for (int i = 0; i < xinjiang.Length; i++)
                    {
                        cityName.Items.Add(xinjiang[i]);
                    }
                    break;
                case 19:
                    for (int i = 0; i < jiangsu.Length; i++)
                    {
                        cityName.Items.Add(jiangsu[i]);
                    }
                    break;
                case 20:
                    for (int i = 0; i < jiangxi.Length; i++)
                    {
                        cityName.Items.Add(jiangxi[i]);
                    }
                    break;
                case 21:
                    for (int i = 0; i < hebei.Length; i++)
                    {
                        cityName.Items.Add(hebei[i]);
                    }
                    break;
                // For 河南省, 18 names are added, starting with 安阳市.
                case 22:
                    for (int i = 0; i < henan.Length; i++)
                    {
                        cityName.Items.Add(henan[i]);
                    }
                    break;
                case 23:
                    for (int i = 0; i < zhejiang.Length; i++)
                    {
                        cityName.Items.Add(zhejiang[i]);
                    }
                    break;
                case 24:
                    for (int i = 0; i < hainan.Length; i++)
                    {
                        cityName.Items.Add(hainan[i]);
                    }
                    break;
                case 25:
                    for (int i = 0; i < hubei.Length; i++)
                    {
                        cityName.Items.Add(hubei[i]);
                    }
                    break;
                case 26:
                    for (int i = 0; i < hunan.Length; i++)
                    {
                        cityName.Items.Add(hunan[i]);
                    }
                    break;
                case 27:
                    for (int i = 0; i < gansu.Length; i++)
                    {
                        cityName.Items.Add(gansu[i]);
                    }
                    break;
                case 28:
                    for (int i = 0; i < fujian.Length; i++)
                    {
                        cityName.Items.Add(fujian[i]);
                    }
                    break;
                case 29:
                    for (int i = 0; i < xizang.Length; i++)
                    {
                        cityName.Items.Add(xizang[i]);
                    }
                    break;
                case 30:
                    for (int i = 0; i < guizhou.Length; i++)
                    {
                        cityName.Items.Add(guizhou[i]);
                    }
                    break;
                case 31:
                    for (int i = 0; i < liaoning.Length; i++)
                    {
                        cityName.Items.Add(liaoning[i]);
                    }
                    break;
                // This case uses shanxi1, the 陕西省 names, which matches the number 32 that
                // ChangeCityArray sends for 陕西省.
                case 32:
                    for (int i = 0; i < shanxi1.Length; i++)
                    {
                        cityName.Items.Add(shanxi1[i]);
                    }
                    break;
                case 33:
                    for (int i = 0; i < qinghai.Length; i++)
                    {
                        cityName.Items.Add(qinghai[i]);
                    }
                    break;
                // 34 is the highest number ChangeCityArray passes. 黑龙江省 fills the list with 15
                // names.
                case 34:
                    for (int i = 0; i < heilongjiang.Length; i++)
                    {
                        cityName.Items.Add(heilongjiang[i]);
                    }
                    break;
            }
            // Index 0 is the first entry of the chosen array, so it becomes the default city. For
            // 重庆市 that is 奉节区, not 重庆市. For 天津市 it is 天津市 itself. If proCode is outside 1 to 34,
            // no item is added and setting index 0 on an empty list throws
            // ArgumentOutOfRangeException. ChangeCityArray only passes 1 to 34, so this happens
            // only for callers that reach this method another way.
            cityName.SelectedIndex = 0;
        }
        /// <summary>
        /// 根据获取的省份城市选择下拉列表
        /// </summary>
        /// <param name="proName">省份名</param>
        /// <param name="cityName">城市列表控件</param>
        public void ChangeCityArray(string proName, ref ComboBox cityName)
        {
            // The list is cleared first so the cities of the previously selected province do not
            // stay ahead of the new ones. The default branch returns right after this, so an
            // unknown province leaves the city list empty with no selection.
            cityName.Items.Clear();
            // A C# string switch compares labels with exact, case-sensitive, ordinal equality. A
            // trailing space, or a short form such as 广西 instead of 广西省, misses every case, and a
            // null string goes to default.
            switch (proName)
            {
                // These labels must equal the strings that Init adds. The number passed on selects
                // the matching array in ChangeCity, so each number here must stay paired with the
                // same case in ChangeCity.
                case "北京市":
                    // The trace for 北京市 is: 1, then chengde, whose only entry is 北京市 again, which
                    // CityToCode turns into "125".
                    ChangeCity(1, ref cityName);
                    break;
                case "上海市":
                    ChangeCity(2, ref cityName);
                    break;
                case "天津市":
                    ChangeCity(3, ref cityName);
                    break;
                // The trace for 重庆市 is: 4, then chongqin. The preselected city is 奉节区, so showing
                // weather for the selected city right away uses "201", not 重庆市's "212".
                case "重庆市":
                    ChangeCity(4, ref cityName);
                    break;
                // For 香港, case 5 fills the list with the single name 香港, which maps to "1" later.
                case "香港":
                    ChangeCity(5, ref cityName);
                    break;
                case "澳门":
                    ChangeCity(6, ref cityName);
                    break;
                // For 台湾省, case 7 puts only 台北市 into the list.
                case "台湾省":
                    ChangeCity(7, ref cityName);
                    break;
                case "云南省":
                    ChangeCity(8, ref cityName);
                    break;
                case "内蒙古":
                    ChangeCity(9, ref cityName);
                    break;
                case "吉林省":
                    ChangeCity(10, ref cityName);
                    break;
                case "四川省":
                    ChangeCity(11, ref cityName);
                    break;
                case "宁夏":
                    ChangeCity(12, ref cityName);
                    break;
                case "安徽省":
                    ChangeCity(13, ref cityName);
                    break;
                case "山东省":
                    ChangeCity(14, ref cityName);
                    break;
                case "山西省":
                    ChangeCity(15, ref cityName);
                    break;
                case "广东省":
                    ChangeCity(16, ref cityName);
                    break;
                // The label keeps 省 as Init adds it. Case 17 then selects the guangxi array.
                case "广西省":
                    ChangeCity(17, ref cityName);
                    break;
                case "新疆":
                    ChangeCity(18, ref cityName);
                    break;
                case "江苏省":
                    ChangeCity(19, ref cityName);
                    break;
                case "江西省":
                    ChangeCity(20, ref cityName);
                    break;
                case "河北省":
                    ChangeCity(21, ref cityName);
                    break;
                case "河南省":
                    ChangeCity(22, ref cityName);
                    break;
                case "浙江省":
                    ChangeCity(23, ref cityName);
                    break;
                case "海南省":
                    ChangeCity(24, ref cityName);
                    break;
                case "湖北省":
                    ChangeCity(25, ref cityName);
                    break;
                case "湖南省":
                    ChangeCity(26, ref cityName);
                    break;
                case "甘肃省":
                    ChangeCity(27, ref cityName);
                    break;
                case "福建省":
                    ChangeCity(28, ref cityName);
                    break;
                case "西藏":
                    ChangeCity(29, ref cityName);
                    break;
                case "贵州省":
                    ChangeCity(30, ref cityName);
                    break;
                case "辽宁省":
                    ChangeCity(31, ref cityName);
                    break;
                // 陕西省 goes to 32 and so to shanxi1, not to 15, which is the 山西省 list.
                case "陕西省":
                    ChangeCity(32, ref cityName);
                    break;
                case "青海省":
                    ChangeCity(33, ref cityName);
                    break;
                // For 黑龙江省, 34 is the last case and matches the last entry of Init's array.
                case "黑龙江省":
                    ChangeCity(34, ref cityName);
                    break;
                // This branch is taken for null, empty or unlisted text. ChangeCity is not called,
                // so SelectedItem stays null and the Text of the cleared control is what callers
                // see afterwards.
                default:
                    break;
            }
        }
        /// <summary>
        /// 城市名的中文名对应获取相应的城市代码
        /// </summary>
        /// <param name="cityName">城市名</param>
        /// <returns>城市编码</returns>
        public string CityToCode(string cityName)
        {
            // Empty is the result for any name without a case, including null. Callers get no
            // error for an unknown city.
            string cityCode = "";
            // Case labels must match the strings in ChangeCity's arrays character for character. A
            // city listed there without a case here falls to default and returns "". Codes are
            // kept as strings because they are only ever concatenated into page addresses.
            switch (cityName)
            {
                //中国
                //省直辖市
                case "北京市":
                    // Province names are not cases here, except where a province string equals a
                    // city name, as with 北京市, 上海市, 天津市, 重庆市, 香港 and 澳门. Passing 四川省 therefore
                    // returns "". 北京市 gives "125", so ShowNumber builds 07_zsdc125.htm.
                    cityCode = "125";
                    break;
                case "上海市":
                    cityCode = "252";
                    break;
                case "天津市":
                    cityCode = "127";
                    break;
                // 塘沽区 appears only in the 天津市 list. It has its own code, "132", separate from
                // 天津市's "127".
                case "塘沽区":
                    cityCode = "132";
                    break;
                case "奉节区":
                    cityCode = "201";
                    break;
                case "重庆市":
                    cityCode = "212";
                    break;
                case "涪陵区":
                    cityCode = "213";
                    break;
                // 香港 and 澳门 map to the one-digit codes "1" and "2". These are inserted without
                // padding, which gives 07_dc1.htm and 07_dc2.htm.
                case "香港":
                    cityCode = "1";
                    break;
                case "澳门":
                    cityCode = "2";
                    break;
                case "台北市":
                    cityCode = "280";
                    break;
                // The 云南省 block follows the order of the yunnan array, from 昭通市 ("173") to 迪庆州
                // ("373"), which makes checking one against the other straightforward.
                case "昭通市":
                    cityCode = "173";
                    break;
                case "丽江市":
                    cityCode = "174";
                    break;
                case "曲靖市":
                    cityCode = "175";
                    break;
                case "保山市":
                    cityCode = "176";
                    break;
                case "大理州":
                    cityCode = "177";
                    break;
                case "楚雄州":
                    cityCode = "178";
                    break;
                case "昆明市":
                    cityCode = "179";
                    break;
                case "瑞丽市":
                    cityCode = "180";
                    break;
                case "玉溪市":
                    cityCode = "181";
                    break;
                case "临沧市":
                    cityCode = "182";
                    break;
                case "思茅市":
                    cityCode = "184";
                    break;
                case "红河州":
                    cityCode = "185";
                    break;
                case "文山州":
                    cityCode = "369";
                    break;
                case "西双版纳州":
                    cityCode = "370";
                    break;
                case "德宏州":
                    cityCode = "371";
                    break;
                case "怒江州":
                    cityCode = "372";
                    break;
                case "迪庆州":
                    cityCode = "373";
                    break;
                //内蒙古
                case "呼伦贝尔市":
                    // 呼伦贝尔市 is the default city for 内蒙古. It returns "4", so choosing that province
                    // and showing weather at once gives 07_dc4.htm.
                    cityCode = "4";
                    break;
                case "兴安盟":
                    cityCode = "7";
                    break;
                case "锡林郭勒盟":
                    cityCode = "16";
                    break;
                case "巴彦淖尔市":
                    cityCode = "63";
                    break;
                case "包头市":
                    cityCode = "64";
                    break;
                case "呼和浩特市":
                    cityCode = "69";
                    break;
                case "锡林浩特市":
                    cityCode = "99";
                    break;
                case "通辽市":
                    cityCode = "101";
                    break;
                case "赤峰市":
                    cityCode = "106";
                    break;
                case "乌海市":
                    cityCode = "382";
                    break;
                case "鄂尔多斯市":
                    cityCode = "383";
                    break;
                case "乌兰察布市":
                    cityCode = "384";
                    break;
                //吉林省
                case "辽源市":
                    // The 吉林省 codes are looked up, never computed, so gaps and order carry no
                    // meaning. They run from "34" to "119", apart from 四平市 at "385".
                    cityCode = "34";
                    break;
                case "通化市":
                    cityCode = "36";
                    break;
                case "白城市":
                    cityCode = "37";
                    break;
                case "松原市":
                    cityCode = "96";
                    break;
                case "长春市":
                    cityCode = "103";
                    break;
                case "吉林市":
                    cityCode = "104";
                    break;
                case "桦甸市":
                    cityCode = "109";
                    break;
                case "延边州":
                    cityCode = "110";
                    break;
                case "集安市":
                    cityCode = "118";
                    break;
                case "白山市":
                    cityCode = "119";
                    break;
                case "四平市":
                    cityCode = "385";
                    break;
                //四川省
                case "甘孜州":
                    // For 四川省, 成都市 gives "166", and ShowNumber then builds 07_zsdc166.htm.
                    cityCode = "162";
                    break;
                case "阿坝州":
                    cityCode = "163";
                    break;
                case "成都市":
                    cityCode = "166";
                    break;
                case "绵阳市":
                    cityCode = "167";
                    break;
                case "雅安市":
                    cityCode = "168";
                    break;
                case "峨眉山市":
                    cityCode = "170";
                    break;
                case "乐山市":
                    cityCode = "171";
                    break;
                case "宜宾市":
                    cityCode = "172";
                    break;
                case "巴中市":
                    cityCode = "199";
                    break;
                case "达州市":
                    cityCode = "200";
                    break;
                case "遂宁市":
                    cityCode = "204";
                    break;
                case "南充市":
                    cityCode = "205";
                    break;
                case "泸州市":
                    cityCode = "216";
                    break;
                case "自贡市":
                    cityCode = "359";
                    break;
                case "攀枝花市":
                    cityCode = "360";
                    break;
                case "德阳市":
                    cityCode = "361";
                    break;
                case "广元市":
                    cityCode = "362";
                    break;
                case "内江市":
                    cityCode = "363";
                    break;
                case "广安市":
                    cityCode = "364";
                    break;
                case "眉山市":
                    cityCode = "365";
                    break;
                case "资阳市":
                    cityCode = "366";
                    break;
                case "凉山州":
                    cityCode = "367";
                    break;
                //宁夏
                case "石嘴山市":
                    // The four 宁夏 names map to "54", "78", "83" and "209".
                    cityCode = "54";
                    break;
                case "银川市":
                    cityCode = "78";
                    break;
                case "吴忠市":
                    cityCode = "83";
                    break;
                case "固原市":
                    cityCode = "209";
                    break;
                //安徽省
                case "淮南市":
                    // The 安徽省 block has 17 labels, one for each name in the anhui array, starting
                    // with 淮南市 ("75").
                    cityCode = "75";
                    break;
                case "马鞍山市":
                    cityCode = "76";
                    break;
                case "淮北市":
                    cityCode = "77";
                    break;
                case "铜陵市":
                    cityCode = "92";
                    break;
                case "滁州市":
                    cityCode = "95";
                    break;
                case "巢湖市":
                    cityCode = "100";
                    break;
                case "池州市":
                    cityCode = "102";
                    break;
                case "宣城市":
                    cityCode = "105";
                    break;
                case "亳州市":
                    cityCode = "238";
                    break;
                case "宿州市":
                    cityCode = "239";
                    break;
                case "阜阳市":
                    cityCode = "241";
                    break;
                case "六安市":
                    cityCode = "242";
                    break;
                case "蚌埠市":
                    cityCode = "243";
                    break;
                case "合肥市":
                    cityCode = "248";
                    break;
                case "芜湖市":
                    cityCode = "249";
                    break;
                case "安庆市":
                    cityCode = "253";
                    break;
                case "黄山市":
                    cityCode = "254";
                    break;
                //山东省
                case "德州市":
                    // 泰安市 here and 泰山市 further down are separate labels with different codes,
                    // "141" and "156".
                    cityCode = "134";
                    break;
                case "滨州市":
                    cityCode = "135";
                    break;
                case "烟台市":
                    cityCode = "136";
                    break;
                case "聊城市":
                    cityCode = "139";
                    break;
                case "济南市":
                    cityCode = "140";
                    break;
                case "泰安市":
                    cityCode = "141";
                    break;
                case "淄博市":
                    cityCode = "142";
                    break;
                case "潍坊市":
                    cityCode = "143";
                    break;
                case "青岛市":
                    cityCode = "144";
                    break;
                case "济宁市":
                    cityCode = "146";
                    break;
                case "日照市":
                    cityCode = "147";
                    break;
                case "泰山市":
                    cityCode = "156";
                    break;
                case "枣庄市":
                    cityCode = "159";
                    break;
                case "东营市":
                    cityCode = "160";
                    break;
                case "威海市":
                    cityCode = "164";
                    break;
                case "莱芜市":
                    cityCode = "165";
                    break;
                case "临沂市":
                    cityCode = "183";
                    break;
                case "菏泽市":
                    cityCode = "206";
                    break;
                //山西省
                case "长治市":
                    // These labels are the 山西省 names from the shanxi array, and 太原市 maps to "84".
                    // The 陕西省 names come later under their own marker.
                    cityCode = "9";
                    break;
                case "晋中市":
                    cityCode = "22";
                    break;
                case "朔州市":
                    cityCode = "70";
                    break;
                case "大同市":
                    cityCode = "72";
                    break;
                case "吕梁市":
                    cityCode = "80";
                    break;
                case "忻州市":
                    cityCode = "81";
                    break;
                case "太原市":
                    cityCode = "84";
                    break;
                case "阳泉市":
                    cityCode = "85";
                    break;
                case "临汾市":
                    cityCode = "88";
                    break;
                case "运城市":
                    cityCode = "93";
                    break;
                case "晋城市":
                    cityCode = "94";
                    break;
                case "五台山市":
                    cityCode = "381";
                    break;
                //广东省
                case "南雄市":
                    // For 广东省, 深圳市 gives "296", so ShowWeather opens 07_dc296.htm.
                    cityCode = "235";
                    break;
                case "韶关市":
                    cityCode = "283";
                    break;
                case "清远市":
                    cityCode = "284";
                    break;
                case "梅州市":
                    cityCode = "285";
                    break;
                case "肇庆市":
                    cityCode = "291";
                    break;
                case "广州市":
                    cityCode = "292";
                    break;
                case "河源市":
                    cityCode = "293";
                    break;
                case "汕头市":
                    cityCode = "294";
                    break;
                case "深圳市":
                    cityCode = "296";
                    break;
                case "汕尾市":
                    cityCode = "297";
                    break;
                case "湛江市":
                    cityCode = "300";
                    break;
                case "阳江市":
                    cityCode = "301";
                    break;
                case "茂名市":
                    cityCode = "302";
                    break;
                case "佛冈市":
                    cityCode = "322";
                    break;
                case "梅县市":
                    cityCode = "323";
                    break;
                case "电白市":
                    cityCode = "324";
                    break;
                case "高要市":
                    cityCode = "325";
                    break;
                case "珠海市":
                    cityCode = "330";
                    break;
                case "佛山市":
                    cityCode = "331";
                    break;
                case "江门市":
                    cityCode = "332";
                    break;
                case "东莞市":
                    cityCode = "334";
                    break;
                case "中山市":
                    cityCode = "335";
                    break;
                case "潮州市":
                    cityCode = "336";
                    break;
                case "揭阳市":
                    cityCode = "337";
                    break;
                case "云浮市":
                    cityCode = "338";
                    break;
                //广西 
                case "桂林市":
                    // For 广西省, 南宁市 maps to "295", next to 深圳市's "296" above. Codes of different
                    // provinces interleave, so a code's value alone does not tell which province
                    // it belongs to.
                    cityCode = "232";
                    break;
                case "河池市":
                    cityCode = "281";
                    break;
                case "柳州市":
                    cityCode = "282";
                    break;
                case "百色市":
                    cityCode = "288";
                    break;
                case "贵港市":
                    cityCode = "289";
                    break;
                case "梧州市":
                    cityCode = "290";
                    break;
                case "南宁市":
                    cityCode = "295";
                    break;
                case "钦州市":
                    cityCode = "298";
                    break;
                case "北海市":
                    cityCode = "299";
                    break;
                case "防城港市":
                    cityCode = "339";
                    break;
                case "玉林市":
                    cityCode = "340";
                    break;
                case "贺州市":
                    cityCode = "341";
                    break;
                case "来宾市":
                    cityCode = "342";
                    break;
                case "崇左市":
                    cityCode = "343";
                    break;
                //新疆
                case "昌吉州":
                    // The 14 新疆 labels use codes between "19" and "52", and 乌鲁木齐市 is "28".
                    cityCode = "19";
                    break;
                case "克孜勒苏柯尔克孜自治州":
                    cityCode = "20";
                    break;
                case "伊犁州":
                    cityCode = "21";
                    break;
                case "阿拉尔市":
                    cityCode = "23";
                    break;
                case "克拉玛依市":
                    cityCode = "24";
                    break;
                case "博尔塔拉州":
                    cityCode = "27";
                    break;
                case "乌鲁木齐市":
                    cityCode = "28";
                    break;
                case "吐鲁番市":
                    cityCode = "31";
                    break;
                case "阿克苏市":
                    cityCode = "32";
                    break;
                case "石河子市":
                    cityCode = "33";
                    break;
                case "喀什市":
                    cityCode = "35";
                    break;
                case "和田市":
                    cityCode = "39";
                    break;
                case "哈密市":
                    cityCode = "41";
                    break;
                case "奇台市":
                    cityCode = "52";
                    break;
                //江苏省
                case "无锡市":
                    // For 江苏省, 南京市 gives "244", so ShowNumber builds 07_zsdc244.htm.
                    cityCode = "43";
                    break;
                case "苏州市":
                    cityCode = "44";
                    break;
                case "盱眙市":
                    cityCode = "45";
                    break;
                case "赣榆市":
                    cityCode = "46";
                    break;
                case "东台市":
                    cityCode = "47";
                    break;
                case "高邮市":
                    cityCode = "53";
                    break;
                case "镇江市":
                    cityCode = "59";
                    break;
                case "泰州市":
                    cityCode = "61";
                    break;
                case "宿迁市":
                    cityCode = "62";
                    break;
                case "徐州市":
                    cityCode = "236";
                    break;
                case "连云港市":
                    cityCode = "237";
                    break;
                case "淮安市":
                    cityCode = "240";
                    break;
                case "南京市":
                    cityCode = "244";
                    break;
                case "扬州市":
                    cityCode = "245";
                    break;
                case "盐城市":
                    cityCode = "246";
                    break;
                case "南通市":
                    cityCode = "247";
                    break;
                case "常州市":
                    cityCode = "250";
                    break;
                //江西省
                case "庐山市":
                    // For 江西省, 南昌市 maps to "264".
                    cityCode = "111";
                    break;
                case "玉山市":
                    cityCode = "137";
                    break;
                case "贵溪市":
                    cityCode = "138";
                    break;
                case "广昌市":
                    cityCode = "145";
                    break;
                case "萍乡市":
                    cityCode = "153";
                    break;
                case "新余市":
                    cityCode = "154";
                    break;
                case "宜春市":
                    cityCode = "224";
                    break;
                case "赣州市":
                    cityCode = "234";
                    break;
                case "九江市":
                    cityCode = "258";
                    break;
                case "景德镇市":
                    cityCode = "259";
                    break;
                case "南昌市":
                    cityCode = "264";
                    break;
                case "鹰潭市":
                    cityCode = "265";
                    break;
                case "上饶市":
                    cityCode = "267";
                    break;
                case "抚州市":
                    cityCode = "273";
                    break;
                //河北省
                case "邯郸市":
                    // 邯郸市, the default city for 河北省, returns the single digit "3", which gives
                    // 07_dc3.htm.
                    cityCode = "3";
                    break;
                case "衡水市":
                    cityCode = "8";
                    break;
                case "石家庄市":
                    cityCode = "82";
                    break;
                case "邢台市":
                    cityCode = "86";
                    break;
                case "张家口市":
                    cityCode = "120";
                    break;
                case "承德市":
                    cityCode = "121";
                    break;
                case "秦皇岛市":
                    cityCode = "122";
                    break;
                case "廊坊市":
                    cityCode = "126";
                    break;
                case "唐山市":
                    cityCode = "128";
                    break;
                case "保定市":
                    cityCode = "130";
                    break;
                case "沧州市":
                    cityCode = "131";
                    break;
                //河南省
                case "安阳市":
                    // For 河南省, 郑州市 maps to "189".
                    cityCode = "89";
                    break;
                case "三门峡市":
                    cityCode = "188";
                    break;
                case "郑州市":
                    cityCode = "189";
                    break;
                case "南阳市":
                    cityCode = "192";
                    break;
                case "周口市":
                    cityCode = "193";
                    break;
                case "驻马店市":
                    cityCode = "197";
                    break;
                case "信阳市":
                    cityCode = "198";
                    break;
                case "开封市":
                    cityCode = "207";
                    break;
                case "洛阳市":
                    cityCode = "228";
                    break;
                case "平顶山市":
                    cityCode = "231";
                    break;
                case "焦作市":
                    cityCode = "251";
                    break;
                case "鹤壁市":
                    cityCode = "260";
                    break;
                case "新乡市":
                    cityCode = "304";
                    break;
                case "濮阳市":
                    cityCode = "305";
                    break;
                case "许昌市":
                    cityCode = "306";
                    break;
                case "漯河市":
                    cityCode = "307";
                    break;
                case "商丘市":
                    cityCode = "308";
                    break;
                case "济源市":
                    cityCode = "309";
                    break;
                //浙江省
                case "湖州市":
                    // For 浙江省, 杭州市 maps to "255", and 宁波市 to "263".
                    cityCode = "65";
                    break;
                case "嵊州市":
                    cityCode = "66";
                    break;
                case "平湖市":
                    cityCode = "67";
                    break;
                case "石浦市":
                    cityCode = "68";
                    break;
                case "宁海市":
                    cityCode = "71";
                    break;
                case "洞头市":
                    cityCode = "73";
                    break;
                case "舟山市":
                    cityCode = "74";
                    break;
                case "杭州市":
                    cityCode = "255";
                    break;
                case "嘉兴市":
                    cityCode = "256";
                    break;
                case "定海市":
                    cityCode = "257";
                    break;
                case "金华市":
                    cityCode = "261";
                    break;
                case "绍兴市":
                    cityCode = "262";
                    break;
                case "宁波市":
                    cityCode = "263";
                    break;
                case "衢州市":
                    cityCode = "266";
                    break;
                case "丽水市":
                    cityCode = "268";
                    break;
                case "台州市":
                    cityCode = "269";
                    break;
                case "温州市":
                    cityCode = "272";
                    break;
                //海南省
                case "海口市":
                    // The 16 海南省 labels, one for each name in the hainan array, start with 海口市
                    // ("303") and then run from "344" to "358".
                    cityCode = "303";
                    break;
                case "三亚市":
                    cityCode = "344";
                    break;
                case "屯昌市":
                    cityCode = "345";
                    break;
                case "琼海市":
                    cityCode = "346";
                    break;
                case "儋州市":
                    cityCode = "347";
                    break;
                case "文昌市":
                    cityCode = "348";
                    break;
                case "万宁市":
                    cityCode = "349";
                    break;
                case "东方市":
                    cityCode = "350";
                    break;
                case "澄迈市":
                    cityCode = "351";
                    break;
                case "定安市":
                    cityCode = "352";
                    break;
                case "临高市":
                    cityCode = "353";
                    break;
                // The 自治县 names must match in full, including 黎族 and 苗族, as written in the hainan
                // array.
                case "白沙黎族自治县":
                    cityCode = "354";
                    break;
                case "乐东黎族自治县":
                    cityCode = "355";
                    break;
                case "陵水黎族自治县":
                    cityCode = "356";
                    break;
                case "保亭黎族苗族自治县":
                    cityCode = "357";
                    break;
                case "琼中黎族苗族自治县":
                    cityCode = "358";
                    break;
                //湖北省
                case "襄樊市":
                    // For 湖北省, 武汉市 maps to "211".
                    cityCode = "196";
                    break;
                case "荆门市":
                    cityCode = "202";
                    break;
                case "黄冈市":
                    cityCode = "203";
                    break;
                case "恩施州":
                    cityCode = "208";
                    break;
                case "武汉市":
                    cityCode = "211";
                    break;
                case "黄石市":
                    cityCode = "310";
                    break;
                case "鄂州市":
                    cityCode = "314";
                    break;
                case "孝感市":
                    cityCode = "315";
                    break;
                case "咸宁市":
                    cityCode = "316";
                    break;
                case "随州市":
                    cityCode = "317";
                    break;
                case "仙桃市":
                    cityCode = "318";
                    break;
                case "天门市":
                    cityCode = "319";
                    break;
                case "潜江市":
                    cityCode = "320";
                    break;
                case "神农架市":
                    cityCode = "321";
                    break;
                //湖南省
                case "张家界市":
                    // For 湖南省, 长沙市 maps to "218".
                    cityCode = "214";
                    break;
                case "岳阳市":
                    cityCode = "215";
                    break;
                case "怀化市":
                    cityCode = "217";
                    break;
                case "长沙市":
                    cityCode = "218";
                    break;
                case "邵阳市":
                    cityCode = "222";
                    break;
                case "益阳市":
                    cityCode = "223";
                    break;
                case "郴州市":
                    cityCode = "233";
                    break;
                case "桑植市":
                    cityCode = "311";
                    break;
                case "沅陵市":
                    cityCode = "312";
                    break;
                case "南岳市":
                    cityCode = "313";
                    break;
                case "株洲市":
                    cityCode = "326";
                    break;
                case "湘潭市":
                    cityCode = "327";
                    break;
                case "衡阳市":
                    cityCode = "328";
                    break;
                case "娄底市":
                    cityCode = "329";
                    break;
                case "常德市":
                    cityCode = "387";
                    break;
                //甘肃省
                case "张掖市":
                    // For 甘肃省, 兰州市 maps to "57".
                    cityCode = "49";
                    break;
                case "金昌市":
                    cityCode = "50";
                    break;
                case "武威市":
                    cityCode = "51";
                    break;
                case "兰州市":
                    cityCode = "57";
                    break;
                case "白银市":
                    cityCode = "58";
                    break;
                case "定西市":
                    cityCode = "608";
                    break;
                case "平凉市":
                    cityCode = "90";
                    break;
                case "庆阳市":
                    cityCode = "91";
                    break;
                case "甘南市":
                    cityCode = "225";
                    break;
                case "临夏市":
                    cityCode = "229";
                    break;
                case "天水市":
                    cityCode = "377";
                    break;
                case "嘉峪关市":
                    cityCode = "378";
                    break;
                case "酒泉市":
                    cityCode = "379";
                    break;
                case "陇南市":
                    cityCode = "380";
                    break;
                //福建省
                case "莆田市":
                    // For 福建省, 福州市 maps to "276" and 厦门市 to "287".
                    cityCode = "107";
                    break;
                case "浦城市":
                    cityCode = "271";
                    break;
                case "南平市":
                    cityCode = "274";
                    break;
                case "宁德市":
                    cityCode = "275";
                    break;
                case "福州市":
                    cityCode = "276";
                    break;
                case "龙岩市":
                    cityCode = "277";
                    break;
                case "三明市":
                    cityCode = "278";
                    break;
                case "泉州市":
                    cityCode = "279";
                    break;
                case "漳州市":
                    cityCode = "286";
                    break;
                case "厦门市":
                    cityCode = "287";
                    break;
                //西藏
                case "那曲地区":
                    // The 西藏 labels keep the 地区 suffix used in the xizang array, and 拉萨市 maps to
                    // "150".
                    cityCode = "148";
                    break;
                case "日喀则地区":
                    cityCode = "149";
                    break;
                case "拉萨市":
                    cityCode = "150";
                    break;
                case "山南地区":
                    cityCode = "151";
                    break;
                case "阿里地区":
                    cityCode = "152";
                    break;
                case "昌都地区":
                    cityCode = "161";
                    break;
                case "林芝地区":
                    cityCode = "169";
                    break;
                //贵州省
                case "毕节市":
                    // For 贵州省, 贵阳市 maps to "227".
                    cityCode = "219";
                    break;
                case "遵义市":
                    cityCode = "220";
                    break;
                case "铜仁市":
                    cityCode = "221";
                    break;
                case "安顺市":
                    cityCode = "226";
                    break;
                case "贵阳市":
                    cityCode = "227";
                    break;
                case "黔西南州":
                    cityCode = "230";
                    break;
                case "六盘水市":
                    cityCode = "368";
                    break;
                //辽宁省
                case "葫芦岛市":
                    // For 辽宁省, 大连市, the last entry of the liaoning array, maps to "133".
                    cityCode = "25";
                    break;
                case "盘锦市":
                    cityCode = "26";
                    break;
                case "辽阳市":
                    cityCode = "29";
                    break;
                case "铁岭市":
                    cityCode = "30";
                    break;
                case "阜新市":
                    cityCode = "108";
                    break;
                case "朝阳市":
                    cityCode = "112";
                    break;
                case "锦州市":
                    cityCode = "113";
                    break;
                case "鞍山市":
                    cityCode = "114";
                    break;
                case "沈阳市":
                    cityCode = "115";
                    break;
                case "本溪市":
                    cityCode = "116";
                    break;
                case "抚顺市":
                    cityCode = "117";
                    break;
                case "营口市":
                    cityCode = "123";
                    break;
                case "丹东市":
                    cityCode = "124";
                    break;
                case "瓦房店市":
                    cityCode = "129";
                    break;
                case "大连市":
                    cityCode = "133";
                    break;
                //陕西省
                case "榆林市":
                    // These are the 陕西省 names from shanxi1, and 西安市 maps to "186".
                    cityCode = "79";
                    break;
                case "延安市":
                    cityCode = "87";
                    break;
                case "西安市":
                    cityCode = "186";
                    break;
                case "渭南市":
                    cityCode = "187";
                    break;
                case "汉中市":
                    cityCode = "190";
                    break;
                case "商洛市":
                    cityCode = "191";
                    break;
                case "安康市":
                    cityCode = "194";
                    break;
                case "铜川市":
                    cityCode = "374";
                    break;
                case "宝鸡市":
                    cityCode = "375";
                    break;
                case "咸阳市":
                    cityCode = "376";
                    break;
                //青海省
                case "海北州":
                    // 海南州 ("55") belongs to this 青海省 block. The string 海南省 is never a case,
                    // because this switch is keyed only by the city names listed here.
                    cityCode = "48";
                    break;
                case "海南州":
                    cityCode = "55";
                    break;
                case "西宁市":
                    cityCode = "56";
                    break;
                case "玉树州":
                    cityCode = "155";
                    break;
                case "黄南州":
                    cityCode = "157";
                    break;
                case "果洛州":
                    cityCode = "158";
                    break;
                case "海西州":
                    cityCode = "195";
                    break;
                case "海东市":
                    cityCode = "210";
                    break;
                //黑龙江省
                case "大兴安岭地区":
                    // For 黑龙江省, 哈尔滨市 maps to "17", and the default city 大兴安岭地区 to "5".
                    cityCode = "5";
                    break;
                case "黑河市":
                    cityCode = "6";
                    break;
                case "齐齐哈尔市":
                    cityCode = "10";
                    break;
                case "绥化市":
                    cityCode = "11";
                    break;
                case "鹤岗市":
                    cityCode = "12";
                    break;
                case "佳木斯市":
                    cityCode = "13";
                    break;
                case "伊春市":
                    cityCode = "14";
                    break;
                case "双鸭山市":
                    cityCode = "15";
                    break;
                case "哈尔滨市":
                    cityCode = "17";
                    break;
                case "鸡西市":
                    cityCode = "18";
                    break;
                case "漠河市":
                    cityCode = "38";
                    break;
                case "大庆市":
                    cityCode = "40";
                    break;
                case "七台河市":
                    cityCode = "42";
                    break;
                case "牡丹江市":
                    cityCode = "97";
                    break;
                case "绥芬河市":
                    cityCode = "98";
                    break;
                // A province name such as 四川省, a name with extra spaces, or null all end here, and
                // the method returns the empty string it started with.
                default:
                    break;
            }
            // The result is either one of the codes above or "", never null.
            return cityCode;
        }
        /// <summary>
        /// 查看天气
        /// </summary>
        /// <param name="cityName">城市名</param>
        public void ShowWeather(string cityName)
        {
            // The code is looked up before the window is built, so an unknown city still opens a
            // window. It just navigates to an address with an empty code.
            string cityCode = CityToCode(cityName);
            // An unmapped name gives an empty code, and the address becomes the prefix followed
            // directly by ".htm". For example, 北京市 maps to "125", which gives
            // ".../inc/07_dc125.htm".
            string url = "http://weather.news.qq.com/inc/07_dc" + cityCode + ".htm";
            // A fresh window is built on each call, so several calls open separate windows one
            // after another rather than reusing one.
            Form ws = new Form();
            // Form.Size is the outer size, including border and title bar, so the browser's client
            // area is somewhat smaller than 640 by 390.
            ws.Size = new System.Drawing.Size(640, 390);
            // The window is centered on the screen, not relative to the form that called this
            // method.
            ws.StartPosition = FormStartPosition.CenterScreen;
            // The WebBrowser control needs an STA thread, which is the normal state of a Windows
            // Forms UI thread. This method is meant to be called from there.
            WebBrowser wb = new WebBrowser();
            // Setting Parent adds the browser to the form's Controls. Dock Fill then makes it
            // track the client area when the dialog is resized.
            wb.Parent = ws;
            // The browser is the form's only control, so Fill gives it the whole client area.
            wb.Dock = DockStyle.Fill;
            // Navigate only starts loading and returns right away. The page keeps arriving while
            // the dialog is on screen.
            wb.Navigate(url);
            // ShowDialog blocks the caller until the user closes the window, so code after a
            // ShowWeather call runs only afterwards.
            ws.ShowDialog();
        }
        /// <summary>
        /// 查看天气A
        /// </summary>
        /// <param name="cityName">城市名</param>
        public void ShowWeatherA(string cityName)
        {
            // This inserts the city name itself into the address, not the code from CityToCode.
            // Any name the caller passes ends up in the URL as given.
            string url = "http://weather.news.qq.com/qresult.htm?acity" + cityName + ".htm";
            // The window layout is identical to ShowWeather: 640 by 390, centered on screen, with
            // the browser filling it.
            Form ws = new Form();
            // ShowWeatherA never calls CityToCode, so its address does not depend on the code
            // table and needs no case there for the name it receives.
            ws.Size = new System.Drawing.Size(640, 390);
            ws.StartPosition = FormStartPosition.CenterScreen;
            // The browser is built and docked exactly as in ShowWeather, so a change to layout or
            // size has to be made in all three viewers.
            WebBrowser wb = new WebBrowser();
            wb.Parent = ws;
            wb.Dock = DockStyle.Fill;
            // The address goes to Navigate exactly as concatenated, including the raw city text,
            // and no escaping is applied in this method.
            wb.Navigate(url);
            // This is modal like the other two viewers, so the caller waits until the window is
            // closed.
            ws.ShowDialog();
        }
        /// <summary>
        /// 查看生活指数
        /// </summary>
        /// <param name="cityName">城市名</param>
        public void ShowNumber(string cityName)
        {
            // Uses the same name-to-code table as ShowWeather, so a name with no code gives an
            // address with an empty code part.
            string cityCode = CityToCode(cityName);
            // Same pattern as ShowWeather with a different prefix. For example, 上海市 maps to "252",
            // which gives ".../inc/07_zsdc252.htm". An unmapped name again leaves the code part
            // empty.
            string url = "http://weather.news.qq.com/inc/07_zsdc" + cityCode + ".htm";
            // The window is set up line for line as in ShowWeather, so only the address prefix
            // tells the two viewers apart.
            Form ws = new Form();
            ws.Size = new System.Drawing.Size(640, 390);
            // This viewer is also centered on the screen rather than on the caller's form.
            ws.StartPosition = FormStartPosition.CenterScreen;
            WebBrowser wb = new WebBrowser();
            wb.Parent = ws;
            // Fill keeps the browser covering the whole window when the user resizes the dialog.
            wb.Dock = DockStyle.Fill;
            // As in the other viewers, loading only starts here, and ShowDialog below then shows
            // the window while the page arrives.
            wb.Navigate(url);
            // This blocks until the user closes the indices window.
            ws.ShowDialog();
        }
    }
}
