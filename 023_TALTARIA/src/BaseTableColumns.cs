namespace TALTARIA
{
    /// <summary>
    /// 网点资料列名（ToString() 即列名）
    /// </summary>
    public enum B_T_SITE_INFORMATION
    {
        SITE_CODE, //网点编号
        SITE_NAME, //网点名称
    }

    /// <summary>
    /// 员工资料列名
    /// </summary>
    public enum B_T_EMPLOYEE
    {
        EMPLOYEE_CODE, //员工编号
        EMPLOYEE_NAME, //员工姓名
    }

    /// <summary>
    /// 客户资料列名
    /// </summary>
    public enum B_T_CUSTOMER
    {
        CUSTOMER_CODE, //客户编号
        CUSTOMER_NAME, //客户名称
    }

    /// <summary>
    /// 车线资料列名
    /// </summary>
    public enum B_C_TRUCK
    {
        TRUCK_NAME, //车线名称
        TRUCK_MAN, //车主
        OWNER_SITE, //所属网点
    }
}
