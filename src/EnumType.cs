namespace CalnoNix
{
    /// <summary>
    /// 工作模式. Orders.SetMode sends the member name, and the MODE? reply is compared with it.
    /// </summary>
    enum ModeType
    {
        NULL,
        VOLTAGE,
        CURRENT,
        RESISTANCE,
        POWER
    }

    /// <summary>
    /// 测试状态
    /// </summary>
    enum enTestStatus
    {
        Wait,
        Scanning
    }

    /// <summary>
    /// 自动测试工作模式
    /// </summary>
    enum AutoWorkMode
    {
        CV,
        CC,
        CW,
        CR
    }

    /// <summary>
    /// 自动测试测量项
    /// </summary>
    enum AutoTestType
    {
        V,
        C,
        W,
        R
    }

    /// <summary>
    /// 锂电模拟方式. Orders.SetBattMode sends the member name.
    /// </summary>
    public enum BatteryTestMode
    {
        CC,
        CR,
        CW
    }
}
