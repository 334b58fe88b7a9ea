/*
 * Holds quick-recall presets in the shared ConfigVal.quickSet. When seeded, there are ten values
 * each for voltage, current, resistance and power, keyed 0 to 9, and three DynamicSet entries
 * keyed 0 to 2. It also holds one ScanSet per quantity. Init assigns the instance, loading it from
 * ConfigVal.QuickPath or falling back to a new one, then fills any empty dictionary with zero
 * defaults. Save writes the instance back through SerializeHelper, and Orders.SetDynamic turns a
 * DynamicSet into the DYN:PARA command.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CalnoNix
{
    [Serializable()]
    class QuickSet
    {
        public static void Init()
        {
            // Created first, so ConfigVal.quickSet is set even with no file; its four ScanSets
            // start with all values at 0.
            ConfigVal.quickSet = new QuickSet();

            if (File.Exists(ConfigVal.QuickPath))
            {
                try
                {
                    ConfigVal.quickSet = SerializeHelper.DeSerialize<QuickSet>(ConfigVal.QuickPath);
                }
                catch
                {
                    // A load error is ignored without a message, and the seeding below fills a
                    // fresh instance.
                    ConfigVal.quickSet = new QuickSet();
                }
            }


            // Seeding runs only for a dictionary with no entries, so Add never meets a duplicate
            // key. A loaded dictionary with any entries, even fewer than ten, is kept as it is.
            // With no file, each hot-key dictionary becomes keys 0 to 9, all with value 0.
            if (ConfigVal.quickSet.dicVoltHotKey.Count == 0)
            {
                for (int i = 0; i < 10; i++)
                {
                    ConfigVal.quickSet.dicVoltHotKey.Add(i, 0);
                }
            }
            if (ConfigVal.quickSet.dicCurrHotKey.Count == 0)
            {
                for (int i = 0; i < 10; i++)
                {
                    ConfigVal.quickSet.dicCurrHotKey.Add(i, 0);
                }
            }
            if (ConfigVal.quickSet.dicResHotKey.Count == 0)
            {
                for (int i = 0; i < 10; i++)
                {
                    ConfigVal.quickSet.dicResHotKey.Add(i, 0);
                }
            }
            if (ConfigVal.quickSet.dicPowerHotKey.Count == 0)
            {
                for (int i = 0; i < 10; i++)
                {
                    ConfigVal.quickSet.dicPowerHotKey.Add(i, 0);
                }
            }
            // Three dynamic presets, keys 0 to 2, each with all six DynamicSet values at 0.
            if (ConfigVal.quickSet.dicDynamicSet.Count == 0)
            {
                for (int i = 0; i < 3; i++)
                {
                    ConfigVal.quickSet.dicDynamicSet.Add(i, new DynamicSet()
                    {
                        CurrA = 0,
                        PulseWidthA = 0,
                        CurrB = 0,
                        PulseWidthB = 0,
                        RisingEdge = 0,
                        FallingEdge = 0,
                    });
                }

            }
        }

        //保存文件
        public static void Save()
        {
            // A failed save leaves the old file state and is reported in a message box.
            try
            {
                // The whole instance is written in one call, so saving one changed preset rewrites
                // the whole file.
                SerializeHelper.Serialize<QuickSet>(ConfigVal.quickSet, ConfigVal.QuickPath);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("保存失败！" + ex.Message);
            }
        }

        /// <summary>
        /// 电压快捷键
        /// </summary>
        public Dictionary<int, double> dicVoltHotKey { get; set; } = new Dictionary<int, double>();

        /// <summary>
        /// 电流快捷键
        /// </summary>
        public Dictionary<int, double> dicCurrHotKey { get; set; } = new Dictionary<int, double>();

        /// <summary>
        /// 电阻快捷键
        /// </summary>
        public Dictionary<int, double> dicResHotKey { get; set; } = new Dictionary<int, double>();

        /// <summary>
        /// 功率快捷键
        /// </summary>
        public Dictionary<int, double> dicPowerHotKey { get; set; } = new Dictionary<int, double>();

        /// <summary>
        /// 动态加载
        /// </summary>
        public Dictionary<int, DynamicSet> dicDynamicSet { get; set; } = new Dictionary<int, DynamicSet>();

        /// <summary>
        /// 电压扫描设置
        /// </summary>
        public ScanSet VoltScanSet { get; set; } = new ScanSet();

        /// <summary>
        /// 电流扫描设置
        /// </summary>

        public ScanSet CurrScanSet { get; set; } = new ScanSet();

        /// <summary>
        /// 电阻扫描设置
        /// </summary>
        public ScanSet ResScanSet { get; set; } = new ScanSet();

        /// <summary>
        /// 功率扫描设置
        /// </summary>
        public ScanSet PowerScanSet { get; set; } = new ScanSet();
    }


    /// <summary>
    /// One dynamic-test preset. Orders.SetDynamic writes its six values in the order they are
    /// declared here.
    /// </summary>
    [Serializable()]
    class DynamicSet
    {
        /// <summary>
        /// 电流A
        /// </summary>
        public double CurrA { get; set; }

        /// <summary>
        /// A脉宽
        /// </summary>
        public double PulseWidthA { get; set; }

        /// <summary>
        /// 上升沿
        /// </summary>
        public double RisingEdge { get; set; }

        /// <summary>
        /// 电流B
        /// </summary>
        public double CurrB { get; set; }

        /// <summary>
        /// B脉宽
        /// </summary>
        public double PulseWidthB { get; set; }

        /// <summary>
        /// 下降沿
        /// </summary>
        public double FallingEdge { get; set; }
    }

    /// <summary>
    /// Start, stop, step and delay of one scan, stored as plain doubles. Nothing in this class
    /// checks their order or sign, and Init does not seed them.
    /// </summary>
    [Serializable()]
    class ScanSet
    {
        /// <summary>
        /// 开始设定值
        /// </summary>
        public double StartVal { get; set; }

        /// <summary>
        /// 结束设定值
        /// </summary>
        public double StopVal { get; set; }

        /// <summary>
        /// 步进设定值
        /// </summary>
        public double StepVal { get; set; }

        /// <summary>
        /// 延时设定值
        /// </summary>
        public double DelayVal { get; set; }
    }
}
