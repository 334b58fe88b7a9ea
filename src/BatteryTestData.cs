/*
 * Holds the settings of a battery test run and its list of steps, and stores them through
 * SerializeHelper in the file at ConfigVal.BatteryPath. Init replaces the shared
 * ConfigVal.BatteryTest object, either with the file's content or with a new object when the file
 * is missing or cannot be read. When the result has TotalCnt 0, Init fills in a default of ten
 * constant-current steps. Save writes the shared object back, and the settings only last across
 * runs after it is called.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CalnoNix
{
    /// <summary>
    /// The run can end on a cut-off voltage, an elapsed time given as hours, minutes and seconds,
    /// or a capacity, each of which is switched on by its b-prefixed flag.
    /// </summary>
    [Serializable]
    public class BatteryTest
    {
        //总测试次数
        public int TotalCnt { get; set; }

        //起始条目
        public int StartStep { get; set; }

        //结束条目
        public int EndStep { get; set; }

        //测试模式是否修改
        public bool bTestMode { get; set; }

        //测试模式
        public BatteryTestMode TestMode { get; set; }

        //是否延时改变
        public bool bDelay { get; set; }

        //改变延时
        public double Delay { get; set; }

        //设置值是否修改
        public bool bSetVal { get; set; }

        //设置值起始值
        public double SetValFrom { get; set; }

        //设置值终止值
        public double SetValTo { get; set; }

        //是否按截止电压结束
        public bool bEndVolt { get; set; }

        //截止电压
        public double EndVolt { get; set; }

        //是否按时间结束
        public bool bEndTime { get; set; }

        //结束时间：时
        public int EndHour { get; set; }

        //结束时间：分
        public int EndMin { get; set; }

        //结束时间：秒
        public int EndSec { get; set; }

        //是否按容量结束
        public bool bEndCapacity { get; set; }

        //截止容量
        public double EndCapacity { get; set; }


        /// <summary>
        /// A new object starts with an empty list, which Init fills with ten default steps.
        /// </summary>
        public List<BatteryItem> Items = new List<BatteryItem>();

        public static void Save()
        {
            try
            {
                // A failed write leaves the previous file unchanged and is reported in a message
                // box.
                SerializeHelper.Serialize<BatteryTest>(ConfigVal.BatteryTest, ConfigVal.BatteryPath);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("保存失败！" + ex.Message);
            }
        }

        public static void Init()
        {
            ConfigVal.BatteryTest = new BatteryTest();
            // Without the file, the new object is kept and the default block below applies.
            if (System.IO.File.Exists(ConfigVal.BatteryPath))
            {
                try
                {
                    ConfigVal.BatteryTest = SerializeHelper.DeSerialize<BatteryTest>(ConfigVal.BatteryPath);
                }
                catch (Exception)
                {
                    // A file that cannot be read is treated like a missing one.
                    ConfigVal.BatteryTest = new BatteryTest();
                }
            }

            // A file saved with TotalCnt 0 also gets defaults, and the ten steps are added after
            // any steps it already holds.
            if (ConfigVal.BatteryTest.TotalCnt == 0)
            {
                ConfigVal.BatteryTest.TotalCnt = 10;
                ConfigVal.BatteryTest.StartStep = 1;
                ConfigVal.BatteryTest.EndStep = 10;
                // The run-level mode and each step's mode both start as CC.
                ConfigVal.BatteryTest.TestMode = BatteryTestMode.CC;
                for (int i = 1; i <= 10; i++)
                {
                    // Steps are numbered 1 to 10, and their set value and delay start at 0.
                    ConfigVal.BatteryTest.Items.Add(new BatteryItem() { No = i, Delay = 0, SetVal = 0, TestMode = BatteryTestMode.CC });
                }
            }
        }
    }

    /// <summary>
    /// One step of a battery run, giving its mode, set value and delay.
    /// </summary>
    [Serializable]
    public class BatteryItem
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int No { get; set; }

        /// <summary>
        /// 测试模式
        /// </summary>
        public BatteryTestMode TestMode { get; set; }

        /// <summary>
        /// 设置值
        /// </summary>
        public double SetVal { get; set; }

        /// <summary>
        /// 延时时间
        /// </summary>
        public double Delay { get; set; }
    }
}
