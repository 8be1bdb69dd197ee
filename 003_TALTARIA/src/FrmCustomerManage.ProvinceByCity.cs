/*
 * Fills listArr with one string array per province-level region, where element 0 is the region
 * name and each later element is a city in it. The form also trims the customer name box when it
 * loses focus, and releases its designer components when disposed. SetProByCity only appends and
 * never clears listArr, so a second call would add every region again after the first set.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmCustomerManage : BaseFrm
    {
        //根据城市设置省份
        private void SetProByCity()
        {
            // Municipalities repeat their own name, so index 0 is still the region and index 1 is
            // a city. A two-element array like this one therefore lists exactly one city.
            string[] beijing = { "北京", "北京" };
            listArr.Add(beijing);
            string[] shanghai = { "上海", "上海" };
            listArr.Add(shanghai);
            string[] tianjin = { "天津", "天津" };
            listArr.Add(tianjin);
            // Chongqing keeps the same layout as the other municipalities: the repeated name at
            // index 1, then further cities from index 2 onward.
            string[] chongqing = { "重庆", "重庆", "涪陵市", "万州市", "黔江市" };
            listArr.Add(chongqing);
            string[] hebei = { "河北", "石家庄", "张家口", "承德", "秦皇岛", "唐山", "廊坊", "保定", "沧州", "衡水", "邢台", "邯郸" };
            listArr.Add(hebei);
            string[] shanxi = { "山西", "太原", "大同", "朔州", "阳泉", "长治", "晋城", "忻州", "离石", "晋中", "临汾", "运城", "吕梁市" };
            listArr.Add(shanxi);
            string[] neimenggu = { "内蒙古", "呼和浩特", "包头", "乌海", "赤峰", "海拉尔", "乌兰浩特", "通辽", "锡林浩特", "集宁", "东胜", "临河", "阿拉善左旗", "巴彦淖尔市", "鄂尔多斯市", "呼伦贝尔市", "乌兰察布市", "锡林郭勒盟", "兴安盟" };
            listArr.Add(neimenggu);
            string[] liaoning = { "辽宁", "沈阳", "朝阳", "阜新", "铁岭", "抚顺", "本溪", "辽阳", "鞍山", "丹东", "大连", "营口", "盘锦", "锦州", "葫芦岛" };
            listArr.Add(liaoning);
            // The region name at index 0 appears again at index 4 as a city. Code that scans a
            // whole array, rather than starting at index 1, will match this name twice.
            string[] jilin = { "吉林", "长春", "白城", "松原", "吉林", "四平", "辽源", "通化", "白山", "延吉", "延边州" };
            listArr.Add(jilin);
            string[] heilongjiang = { "黑龙江", "哈尔滨", "齐齐哈尔", "黑河", "大庆", "伊春", "鹤岗", "佳木斯", "双鸭山", "七台河", "鸡西", "牡丹江", "绥化", "加格达奇", "大兴安岭地区" };
            listArr.Add(heilongjiang);
            string[] jiangsu = { "江苏", "南京", "苏州", "徐州", "连云港", "宿迁", "淮安", "盐城", "扬州", "泰州", "南通", "镇江", "常州", "无锡" };
            listArr.Add(jiangsu);
            string[] zhejiang = { "浙江", "杭州", "湖州", "嘉兴", "舟山", "宁波", "绍兴", "金华", "台州", "温州", "丽水", "衢州" };
            listArr.Add(zhejiang);
            string[] anhui = { "安徽", "合肥", "宿州", "淮北", "阜阳", "蚌埠", "淮南", "滁州", "马鞍山", "芜湖", "铜陵", "安庆", "黄山", "六安", "巢湖", "池州", "贵池", "宣城", "亳州" };
            listArr.Add(anhui);
            string[] fujian = { "福建", "福州", "南平", "三明", "莆田", "泉州", "厦门", "漳州", "龙岩", "宁德", "福安", "邵武", "石狮", "永安", "武夷山", "福清" };
            listArr.Add(fujian);
            string[] jiangxi = { "江西", "南昌", "九江", "景德镇", "鹰潭", "新余", "萍乡", "赣州", "上饶", "临川", "宜春", "吉安", "抚州" };
            listArr.Add(jiangxi);
            string[] shandong = { "山东", "济南", "聊城", "德州", "东营", "淄博", "潍坊", "烟台", "威海", "青岛", "日照", "临沂", "枣庄", "济宁", "泰安", "莱芜", "滨州", "菏泽" };
            listArr.Add(shandong);
            string[] henan = { "河南", "郑州", "三门峡", "洛阳", "焦作", "新乡", "鹤壁", "安阳", "濮阳", "开封", "商丘", "许昌", "漯河", "平顶山", "南阳", "信阳", "济源", "周口", "驻马店" };
            listArr.Add(henan);
            string[] hubei = { "湖北", "武汉", "十堰", "襄阳", "荆门", "孝感", "黄冈", "鄂州", "黄石", "咸宁", "荆州", "宜昌", "恩施", "仙桃", "潜江", "随州市", "广水", "天门" };
            listArr.Add(hubei);
            string[] hunan = { "湖南", "长沙", "张家界", "常德", "益阳", "岳阳", "株洲", "湘潭", "衡阳", "郴州", "永州", "邵阳", "怀化", "娄底", "吉首" };
            listArr.Add(hunan);
            string[] guangdong = { "广东", "广州", "深圳", "清远", "韶关", "河源", "梅州", "潮州", "汕头", "揭阳", "汕尾", "惠州", "东莞", "珠海", "中山", "江门", "佛山", "茂名", "湛江", "阳江", "云浮", "肇庆" };
            listArr.Add(guangdong);
            string[] guangxi = { "广西", "南宁", "桂林", "柳州", "贺州", "玉林", "钦州", "北海", "防城港", "百色", "河池", "贵港", "梧州", "崇左市", "来宾市" };
            listArr.Add(guangxi);
            string[] hainan = { "海南", "海口", "三亚", "儋州", "琼海", "文昌", "万宁", "五指山", "东方" };
            listArr.Add(hainan);
            string[] sichuan = { "四川", "成都", "广元", "绵阳", "德阳", "南充", "广安", "遂宁", "内江", "乐山", "自贡", "泸州", "宜宾", "攀枝花", "巴中", "达州", "资阳", "雅安", "西昌", "阿坝州", "眉山市", "凉山州", "甘孜州" };
            listArr.Add(sichuan);
            string[] guizhou = { "贵州", "贵阳", "六盘水", "遵义", "毕节", "铜仁", "安顺", "凯里", "都匀", "兴义", "黔东南州", "黔南州", "黔西南州" };
            listArr.Add(guizhou);
            string[] yunnan = { "云南", "昆明", "曲靖", "玉溪", "丽江", "昭通", "普洱", "临沧", "保山", "潞西", "泸水", "中甸", "大理", "楚雄", "个旧", "文山", "景洪", "红河", "德宏州", "迪庆州", "西双版纳州", "怒江州" };
            listArr.Add(yunnan);
            string[] xizang = { "西藏", "拉萨", "那曲", "昌都", "林芝", "乃东", "日喀则", "噶尔", "阿里地区", "山南地区", "樟木口岸" };
            listArr.Add(xizang);
            // The identifier shanxi is already taken earlier in this method, so this array needs a
            // different local name. Its element 0 is a different region from the shanxi array.
            string[] shanxi2 = { "陕西", "西安", "延安", "铜川", "渭南", "咸阳", "宝鸡", "汉中", "榆林", "商洛", "安康" };
            listArr.Add(shanxi2);
            string[] gansu = { "甘肃", "兰州", "嘉峪关", "白银", "天水", "酒泉", "张掖", "金昌", "庆阳", "平凉", "定西", "陇南", "临夏", "甘南藏族", "武威市" };
            listArr.Add(gansu);
            string[] ningxia = { "宁夏", "银川", "石嘴山", "吴忠", "固原", "中卫市" };
            listArr.Add(ningxia);
            string[] qinghai = { "青海", "西宁", "平安", "海晏", "共和", "同仁", "玛沁", "玉树", "德令哈", "果洛藏族自治州", "海北藏族自治州", "海东地区", "海南藏族自治州", "海西蒙古族藏族自治州", "黄南藏族自治州" };
            listArr.Add(qinghai);
            string[] xinjiang = { "新疆", "乌鲁木齐", "克拉玛依", "石河子", "喀什", "阿克苏", "和田", "吐鲁番", "哈密", "阿图什", "博乐", "昌吉", "库尔勒", "伊犁", "奎屯", "塔城", "阿勒泰", "巴音郭楞蒙古自治州", "博尔塔拉蒙古自治州", "克孜勒苏柯尔克孜自治州", "伊犁哈萨克自治州" };
            // This is the last append, so the arrays sit in listArr in the order they are added
            // here. For example, the Beijing array is at position 0 when listArr starts out empty.
            listArr.Add(xinjiang);
        }

        #region drawTextBoxByLine
        private void txt_CUSTOMER_NAME1_Leave(object sender, EventArgs e)
        {
            // Trimming on Leave means the stored name loses its leading and trailing spaces before
            // later code reads Text. An input of only spaces becomes an empty string.
            this.txt_CUSTOMER_NAME1.Text = this.txt_CUSTOMER_NAME1.Text.Trim();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not during finalization.
            // The null check covers a form whose designer created no components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed last, after this form's own components, so its own cleanup
            // still runs.
            base.Dispose(disposing);
        }
    }
}
