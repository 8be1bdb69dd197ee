namespace TALTARIA
{
    /// <summary>
    /// 本地数据类型
    /// </summary>
    public enum LocalDataType
    {
        /// <summary>
        /// Members carry no explicit values, so each one's number is its position; inserting or
        /// reordering shifts every later value and changes any value stored or compared as a
        /// number.
        /// </summary>
        TAB_SITE, //站点
        TAB_EMPLOYEE, //人员
        TAB_CUSTOMER, //客户
        T_FINANCE_ACCOUNT,//账户
        TAB_CLASS, //货物品名
        TAB_DESTINATION, //目的地
       
        TAB_PROVINCE, //省
        TAB_PROVINCE1,//省1
        TAB_CITY,//市
        TAB_CITY1,//市1
        TAB_AREA,//区
        TAB_DEPT,//部门
        TAB_TRUCK_WAY, //运输方式
        TAB_PAY_MODE, //支付方式
        TAB_RANGE, //适用范围
        TAB_TOWN,//镇
        TAB_TOWN1,//镇1
        TAB_GOODS_CODES, //规格编码
        TAB_TRUCK_PLATE,//车牌号
        TAB_TRUCK_SECOND_MANAGE,//车辆二级管理
        TAB_CLASS1,//货物品名
        TAB_DISPATCH_MODE,//车辆调度类型
        TAB_DRIVER_INFORMATION,//驾驶员信息
        TAB_FAST_TYPE,//快件类型
        TAB_PAY_SIDE,//付款方式
        TAB_BILL_TYPE,//开票类型
        TAB_STOCK_GOODS_PRICE,//商品价格
        TAB_EXPENSE_SUBJECT_TYPE,//科目类型
        TAB_EXPENSE,//费用
        TAB_TRUCK_INFO, //车辆信息
    }

    

}
