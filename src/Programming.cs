/*
 * Keeps the step programs for four modes, one ProgrammingSet each under CV, CC, CR and CW, in the
 * shared ConfigVal.programming. Init assigns that instance. It loads the instance from
 * ConfigVal.ProgrammingPath, or creates a new one when the file is absent or fails to load. It
 * then gives any set whose TotalCnt is 0 ten zero-valued steps. Save writes the same instance back
 * through SerializeHelper.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CalnoNix
{
    /// <summary>
    /// With [Serializable] and no data-contract attributes, DataContractSerializer stores every
    /// field, including the hidden backing fields of the auto-properties. Renaming a member
    /// therefore changes what the file holds.
    /// </summary>
    [Serializable()]
    class Programming
    {
        /// <summary>
        /// A failed write is reported in a message box, and the caller goes on.
        /// </summary>
        public static void Save()
        {
            try
            {
                SerializeHelper.Serialize<Programming>(ConfigVal.programming, ConfigVal.ProgrammingPath);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("保存失败！" + ex.Message);
            }
        }

        public static void Init()
        {
            // A new instance is created first, so ConfigVal.programming is set even when no file
            // exists.
            ConfigVal.programming = new Programming();

            if (File.Exists(ConfigVal.ProgrammingPath))
            {
                try
                {
                    ConfigVal.programming = SerializeHelper.DeSerialize<Programming>(ConfigVal.ProgrammingPath);
                }
                catch
                {
                    // A load error is dropped without a message and the defaults below apply.
                    // Save, by contrast, reports its errors.
                    ConfigVal.programming = new Programming();
                }
            }

            // TotalCnt 0 marks a set that was never configured. With no file, all four sets get
            // TotalCnt 10, Start 1, End 10, and items No 1 to 10, each with Val 0 and Delay 0.
            if (ConfigVal.programming.CCProg.TotalCnt == 0)
            {
                ConfigVal.programming.CCProg.TotalCnt = 10;
                ConfigVal.programming.CCProg.Start = 1;
                ConfigVal.programming.CCProg.End = 10;
                // The loop counts from 1, so No matches the one-based Start and End.
                for (int i = 1; i <= ConfigVal.programming.CCProg.TotalCnt; i++)
                {
                    ConfigVal.programming.CCProg.items.Add(
                        new ProgrammingItem()
                        {
                            No = i,
                            Val = 0,
                            Delay = 0
                        });
                }
            }

            if (ConfigVal.programming.CVProg.TotalCnt == 0)
            {
                ConfigVal.programming.CVProg.TotalCnt = 10;
                ConfigVal.programming.CVProg.Start = 1;
                ConfigVal.programming.CVProg.End = 10;
                for (int i = 1; i <= ConfigVal.programming.CVProg.TotalCnt; i++)
                {
                    ConfigVal.programming.CVProg.items.Add(
                        new ProgrammingItem()
                        {
                            No = i,
                            Val = 0,
                            Delay = 0
                        });
                }
            }

            if (ConfigVal.programming.CRProg.TotalCnt == 0)
            {
                ConfigVal.programming.CRProg.TotalCnt = 10;
                ConfigVal.programming.CRProg.Start = 1;
                ConfigVal.programming.CRProg.End = 10;
                for (int i = 1; i <= ConfigVal.programming.CRProg.TotalCnt; i++)
                {
                    ConfigVal.programming.CRProg.items.Add(
                        new ProgrammingItem()
                        {
                            No = i,
                            Val = 0,
                            Delay = 0
                        });
                }
            }

            if (ConfigVal.programming.CWProg.TotalCnt == 0)
            {
                ConfigVal.programming.CWProg.TotalCnt = 10;
                ConfigVal.programming.CWProg.Start = 1;
                ConfigVal.programming.CWProg.End = 10;
                for (int i = 1; i <= ConfigVal.programming.CWProg.TotalCnt; i++)
                {
                    ConfigVal.programming.CWProg.items.Add(
                        new ProgrammingItem()
                        {
                            No = i,
                            Val = 0,
                            Delay = 0
                        });
                }
            }
        }

        public ProgrammingSet CVProg { get; set; } = new ProgrammingSet();
        public ProgrammingSet CCProg { get; set; } = new ProgrammingSet();

        public ProgrammingSet CRProg { get; set; } = new ProgrammingSet();

        public ProgrammingSet CWProg { get; set; } = new ProgrammingSet();
    }

    [Serializable()]
    public class ProgrammingSet
    {
        /// <summary>
        /// TotalCnt, Start and End count steps by No; the seeded defaults are 10, 1 and 10.
        /// </summary>
        public int TotalCnt { get; set; }

        public int Start { get; set; }

        public int End { get; set; }

        //是否延时
        public bool bDelay { get; set; }

        //设置延时
        public double Delay { get; set; }

        //是否使用设置值
        public bool bSetVal { get; set; }

        //从
        public double From { get; set; }

        //到
        public double To { get; set; }

        /// <summary>
        /// This is a public field rather than a property. As a field of a [Serializable] type, it
        /// is still written and read with the rest.
        /// </summary>
        public List<ProgrammingItem> items = new List<ProgrammingItem>();
    }

    [Serializable()]
    public class ProgrammingItem
    {
        /// <summary>
        /// One-based step number, assigned from 1 up to TotalCnt by Init's seeding loops.
        /// </summary>
        public int No { get; set; }

        public double Val { get; set; }

        public double Delay { get; set; }
    }
}
