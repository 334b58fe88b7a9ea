/*
 * Keeps application-wide state in static members: the link settings stored in the .config
 * appSettings through AppHelper, file paths under the program directory, and the shared test
 * objects that other classes' Init methods load. The setters of Com, Baud, SavePath, SaveCycle,
 * LinkType and IP store the new value and then rewrite the config file at once, so each assignment
 * loads and saves that file. Init reads these values back into the backing fields without writing,
 * except SaveCycle, which passes through its setter so it is range-checked and written back. Init
 * has to run before the getters are read, or they return null.
 */
using System;
using System.Windows.Forms;

namespace CalnoNix
{
    class ConfigVal
    {
        // 串口号
        private static string _Com;
        // 波特率
        private static string _Baud;
        // 数据存储路径
        private static string _SavePath;
        // 数据存储周期
        private static string _SaveCycle;
        /// <summary>
        /// A System.Timers.Timer is created disabled, so this 100 ms timer does nothing until it is
        /// started elsewhere.
        /// </summary>
        public static System.Timers.Timer timerSave = new System.Timers.Timer(100);
        public static int SaveCnt = 0;

        public static string SaveFileName
        {
            get
            {
                return _SaveFileName;
            }
            set
            {
                _SaveFileName = value;
                // Every assignment resets the count, even one that repeats the current name.
                SaveCnt = 0;
            }
        }

        private static string _SaveFileName = String.Empty;

        /// <summary>
        /// 通讯端口
        /// </summary>
        public static IPortHelper PortHelper { get; set; }
        /// <summary>
        /// 工作模式
        /// </summary>
        public static ModeType modeType { get; set; }

        /// <summary>
        /// 快速设置
        /// </summary>
        public static QuickSet quickSet { get; set; }

        /// <summary>
        /// 设置编程
        /// </summary>
        public static Programming programming { get; set; }
        /// <summary>
        /// 自动测试
        /// </summary>
        public static AutoTest AutoTest { get; set; }

        public static BatteryTest BatteryTest { get; set; }

        /// <summary>
        /// 程序运行目录
        /// </summary>
        public static string CurrPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 快速设置文件
        /// </summary>
        public static string QuickPath = CurrPath + "quick.para";

        /// <summary>
        /// 设置编程文件
        /// </summary>
        public static string ProgrammingPath = CurrPath + "programming.para";

        public static string AutoTestPath = CurrPath + "autotest.para";

        /// <summary>
        /// The trailing backslash lets a file name be appended directly.
        /// </summary>
        public static string AutoTestProject = CurrPath + "AutoTest\\";

        public static string BatteryPath = CurrPath + "battery.para";

        public static bool bInputOn { get; set; }

        public static bool bShort { get; set; }

        public static bool bSense { get; set; }

        
        /// <summary>
        /// 测试状态
        /// </summary>
        public static enTestStatus TestStatus { get; set; } = enTestStatus.Wait;

        /// <summary>
        /// 串口号
        /// </summary>
        public static string Com
        {
            get { return _Com; }
            set
            {
                _Com = value;
                // Any failure to load or save the config file inside SetValue propagates from this
                // setter, after _Com has already changed.
                AppHelper.SetValue("Com", _Com);
            }
        }

        public static string Baud
        {
            get { return _Baud; }
            set
            {
                _Baud = value;
                AppHelper.SetValue("Baud", _Baud);
            }
        }


        /// <summary>
        /// 数据存储路径
        /// </summary>
        public static string SavePath
        {
            get
            {
                return _SavePath;
            }
            set
            {
                _SavePath = value;
                AppHelper.SetValue("SavePath", _SavePath);
            }
        }

        /// <summary>
        /// 数据存储周期
        /// </summary>
        public static string SaveCycle
        {
            get
            {
                return _SaveCycle;
            }
            set
            {
                _SaveCycle = value;
                try
                {
                    // The value is limited to the range 100 to 100000: "50" is stored as "100",
                    // "250000" as "100000", and "500" is kept as it is.
                    int iVal = Int32.Parse(_SaveCycle);
                    if (iVal < 100)
                    {
                        _SaveCycle = "100";
                    }
                    if (iVal > 100000)
                    {
                        _SaveCycle = "100000";
                    }
                }
                catch
                {
                    // Text that cannot be parsed, such as "" or "abc", becomes "100".
                    _SaveCycle = "100";
                }
                AppHelper.SetValue("SaveCycle", _SaveCycle);
            }
        }
        /// <summary>
        /// 设备通讯类型：ComPort/USB/TCP_IP
        /// </summary>
        private static string _LinkType;
        public static string LinkType
        {
            get { return _LinkType; }
            set
            {
                _LinkType = value;
                AppHelper.SetValue("LinkType", _LinkType);
            }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        private static string _IP;
        public static string IP
        {
            get { return _IP; }
            set
            {
                _IP = value;
                AppHelper.SetValue("IP", _IP);
            }
        }

        public static void Init()
        {
            _Com = AppHelper.GetValue("Com");
            _Baud = AppHelper.GetValue("Baud");
            _SavePath = AppHelper.GetValue("SavePath");
            // This uses the property rather than _SaveCycle, so a missing key, which GetValue
            // returns as "", becomes "100" and is written back to the config file.
            SaveCycle = AppHelper.GetValue("SaveCycle");
            _IP = AppHelper.GetValue("IP");
            _LinkType = AppHelper.GetValue("LinkType");           
        }
    }
}
