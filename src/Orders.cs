/*
 * Builds the text of each command and query sent to the load. Every method is static and only
 * returns a string, with no state and no I/O. No string ends in a line feed:
 * SerialPortHelper.SendMsg and TcpHelper.SendMsg append '\n' when the text goes out. Queries end
 * in '?' and suit SendAndRead, whose reply line is the answer. Setters put one space between the
 * keyword and its value. Numbers are written with the invariant culture, enum values by member
 * name, and string arguments exactly as passed.
 */
using System.Globalization;

namespace CalnoNix
{
    class Orders
    {
        public static string GetVer()
        {
            return "*IDN?";
        }

        public static string TRG()
        {
            return "*TRG";
        }

        /// <summary>
        /// true gives 'INPUT 1' and false 'INPUT 0'. Short, Sense and Dynamic map true to 1 the
        /// same way, and GetInput, GetShort and GetSense read these states back.
        /// </summary>
        public static string Input(bool bOpen)
        {
            if (bOpen)
                return "INPUT 1";
            else
                return "INPUT 0";
        }

        public static string Short(bool bOpen)
        {
            if (bOpen)
                return "INPut:SHORt 1";
            else
                return "INPut:SHORt 0";
        }

        public static string Sense(bool bOpen)
        {
            if (bOpen)
                return "SYST:SENS 1";
            else
                return "SYST:SENS 0";
        }

        #region 设定相关

        public static string GetInput()
        {
            return "INPUT?";
        }

        public static string GetShort()
        {
            return "INPut:SHORt?";
        }

        public static string GetSense()
        {
            return "SYST:SENS?";
        }

        #endregion

        #region 电压/电流/电阻/功率相关

        //测量电压
        public static string GetVolt()
        {
            // The MEASure: queries here ask for a reading. GetVoltSet and the other bare queries
            // below ask for the value that was set.
            return "MEASure:VOLTage?";
        }

        //测量电流
        public static string GetCurrent()
        {
            return "MEASure:CURRent?";
        }

        //测量电阻
        public static string GetRes()
        {
            return "MEASure:RESistance?";
        }

        //测量功率
        public static string GetPower()
        {
            return "MEASure:POWer?";
        }

        //查询模式
        public static string GetMode()
        {
            return "MODE?";
        }

        //查询电压
        public static string GetVoltSet()
        {
            return "VOLTage?";
        }

        //查询电阻
        public static string GetResSet()
        {
            return "RESistance?";
        }

        //查询电流
        public static string GetCurrentSet()
        {
            return "CURRent?";
        }

        //查询功率
        public static string GetPowerSet()
        {
            return "POWer?";
        }

        //设定电压
        public static string SetVolt(double dVal)
        {
            // {0} writes the double with a decimal point whatever the PC's culture, as the load
            // reads it. SetRes, SetCurrent, SetPower, the BATT and the DYN setters do the same.
            return string.Format(CultureInfo.InvariantCulture, "VOLTage {0}", dVal);
        }

        //设定电阻
        public static string SetRes(double dVal)
        {
            return string.Format(CultureInfo.InvariantCulture, "RESistance {0}", dVal);
        }

        //设定电流
        public static string SetCurrent(double dVal)
        {
            return string.Format(CultureInfo.InvariantCulture, "CURRent {0}", dVal);
        }

        //设定功率
        public static string SetPower(double dVal)
        {
            return string.Format(CultureInfo.InvariantCulture, "POWer {0}", dVal);
        }

        //设置模式
        public static string SetMode(ModeType modeType)
        {
            // The ModeType member name is sent as it stands, so renaming a member changes the
            // command the load receives. A member named X gives 'MODE X'.
            return "MODE " + modeType.ToString();
        }

        #endregion

        #region 锂电模拟

        //读取截止电压
        public static string GetBattStopVolt()
        {
            // Each BATT:STOP query pairs with the setter after it, which sends the same keyword
            // with a value instead of '?'.
            return "BATT:STOP:VOLT?";
        }

        //设置截止电压
        public static string SetBattStopVolt(double dVal)
        {
            return string.Format(CultureInfo.InvariantCulture, "BATT:STOP:VOLT {0}", dVal);
        }

        //读取截止容量
        public static string GetBattStopCap()
        {
            return "BATT:STOP:CAP?";
        }

        //设置截止容量
        public static string SetBattStopCap(double dVal)
        {
            return string.Format(CultureInfo.InvariantCulture, "BATT:STOP:CAP {0}", dVal);
        }

        //读取截止时间
        public static string GetBattStopTime()
        {
            return "BATT:STOP:TIME?";
        }

        //设置截止时间
        public static string SetBattStopTime(double dVal)
        {
            return string.Format(CultureInfo.InvariantCulture, "BATT:STOP:TIME {0}", dVal);
        }

        //读取模拟方式
        public static string GetBattMode()
        {
            return "BATT:MODE?";
        }

        //设置模拟方式
        public static string SetBattMode(BatteryTestMode mode)
        {
            // As in SetMode, the BatteryTestMode member name becomes the argument text.
            return "BATT:MODE " + mode.ToString();
        }

        //读取模拟单位
        public static string GetBattUnit()
        {
            return "BATT:UNIT?";
        }

        //设置模拟单位
        public static string SetBattUnit(string val)
        {
            // val is appended as given, with no check and no number formatting, so the caller
            // supplies the exact unit token.
            return "BATT:UNIT " + val;
        }

        //读取训练时间
        public static string GetBattTime()
        {
            // Of these three queries, only BATT:VAL has a setter, SetBattVal.
            return "BATT:TIME?";
        }

        //读取训练容量
        public static string GetBattCap()
        {
            return "BATT:CAP?";
        }

        //读取训练电压
        public static string GetBattVal()
        {
            return "BATT:VAL?";
        }

        //设置训练电压
        public static string SetBattVal(double dVal)
        {
            return string.Format(CultureInfo.InvariantCulture, "BATT:VAL {0}", dVal);
        }
        #endregion

        #region 动态测试

        //设置动态参数
        public static string SetDynamic(DynamicSet ds)
        {
            // Fields go out as A current, A pulse width, rising edge, B current, B pulse width,
            // falling edge. With CurrA 1.5, PulseWidthA 2, RisingEdge 0.1, CurrB 0.5, PulseWidthB
            // 2 and FallingEdge 0.1, the text is 'DYN:PARA 1.5,2,0.1,0.5,2,0.1'. Here a comma
            // decimal separator could not be told apart from the field separators.
            return string.Format(CultureInfo.InvariantCulture, "DYN:PARA {0},{1},{2},{3},{4},{5}", ds.CurrA, ds.PulseWidthA, ds.RisingEdge, ds.CurrB, ds.PulseWidthB, ds.FallingEdge);
        }

        //设置动态方式 CONT连续 PULS脉冲 TOGG翻转
        public static string SetDynamicMode(string mode)
        {
            // mode is appended as given, with no check that it is one of the three listed tokens.
            return "DYN:MODE " + mode;
        }

        //开关动态测试
        public static string Dynamic(bool bOpen)
        {
            // SetDynamic and SetDynamicMode build the parameter commands; this one builds the
            // switch, 'DYN 1' for true and 'DYN 0' for false.
            if (bOpen)
                return "DYN 1";
            else
                return "DYN 0";
        }

        #endregion
    }
}
