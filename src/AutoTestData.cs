/*
 * Holds the settings of an automatic test run and its list of test items, and loads and stores
 * them through SerializeHelper in the file at ConfigVal.AutoTestPath. Init always replaces the
 * shared ConfigVal.AutoTest object, either with the file's content or, if the file is missing or
 * cannot be read, with a new object. When the result has TotalCnt 0, Init fills in ten default
 * items. Save writes the shared object back, so other code edits ConfigVal.AutoTest directly and
 * then calls Save.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CalnoNix
{
    /// <summary>
    /// Each b-prefixed flag sits in front of the value or From/To range it controls, as named in
    /// its comment.
    /// </summary>
    [Serializable]
    class AutoTest
    {
        //总测试次数
        public int TotalCnt { get; set; }

        //起始条目
        public int StartStep { get; set; }

        //结束条目
        public int EndStep { get; set; }

        // 工作模式是否修改
        public bool bWorkMode { get; set; }

        //工作模式
        public AutoWorkMode WorkMode { get; set; }

        //基础值是否修改
        public bool bSetVal { get; set; }

        //基础值起始值
        public double SetValFrom { get; set; }

        //基础值终止值
        public double SetValTo { get; set; }

        //测试类型是否修改
        public bool bTestType { get; set; }

        //每条测试类型
        public AutoTestType TestType { get; set; }

        //是否延时改变
        public bool bDelay { get; set; }

        //改变延时
        public double Delay { get; set; }

        //最大值是否变更
        public bool bMax { get; set; }

        //最大值起始值
        public double MaxValFrom { get; set; }

        //最大值终止值
        public double MaxValTo { get; set; }

        //最小值是否变更
        public bool bMin { get; set; }

        //最小值起始值
        public double MinValFrom { get; set; }

        //最小值终止值
        public double MinValTo { get; set; }


        /// <summary>
        /// A new object starts with an empty list, which Init fills with the ten default items.
        /// </summary>
        public List<AutoTestItem> Item = new List<AutoTestItem>();

        public static void Init()
        {
            ConfigVal.AutoTest = new AutoTest();
            // A missing file is not an error, and the new object assigned above is kept.
            if (System.IO.File.Exists(ConfigVal.AutoTestPath))
            {
                try
                {
                    ConfigVal.AutoTest = SerializeHelper.DeSerialize<AutoTest>(ConfigVal.AutoTestPath);

                }
                catch
                {
                    // Any read failure, such as a damaged file, discards the file's content;
                    // TotalCnt is then 0, so the defaults below are applied.
                    ConfigVal.AutoTest = new AutoTest();
                }
            }

            // TotalCnt 0 stands for "no settings", so a file saved with TotalCnt 0 is also given
            // defaults, and the ten items are added after any items it already holds.
            if (ConfigVal.AutoTest.TotalCnt == 0)
            {
                ConfigVal.AutoTest.TotalCnt = 10;
                ConfigVal.AutoTest.StartStep = 1;
                ConfigVal.AutoTest.EndStep = 10;
                // Numbering starts at 1, so No runs from 1 to 10, matching StartStep 1 and EndStep
                // 10.
                for (int i = 1; i <= 10; i++)
                {
                    // Every other value keeps its default: numbers are 0 and TestResult is null.
                    ConfigVal.AutoTest.Item.Add(new AutoTestItem() { No = i, WorkMode = AutoWorkMode.CV, TestType = AutoTestType.V });
                }
            }
        }

        public static void Save()
        {
            try
            {
                // A save failure is reported in a message box.
                SerializeHelper.Serialize<AutoTest>(ConfigVal.AutoTest, ConfigVal.AutoTestPath);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("保存失败！" + ex.Message);
            }
        }
    }

    [Serializable]
    class AutoTestItem
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int No { get; set; }

        /// <summary>
        /// 工作模式
        /// </summary>
        public AutoWorkMode WorkMode { get; set; }

        /// <summary>
        /// 设置值
        /// </summary>
        public double SetVal { get; set; }

        /// <summary>
        /// 测试类型
        /// </summary>
        public AutoTestType TestType { get; set; }

        /// <summary>
        /// 实际值
        /// </summary>
        public double ActualVal { get; set; }

        /// <summary>
        /// 最大值
        /// </summary>
        public double MaxVal { get; set; }

        /// <summary>
        /// 最小值
        /// </summary>
        public double MinVal { get; set; }

        /// <summary>
        /// 设置到显示的延时时间，单位ms
        /// </summary>
        public double Delay { get; set; }

        /// <summary>
        /// 测试结果
        /// </summary>
        public string TestResult { get; set; }
    }
}
