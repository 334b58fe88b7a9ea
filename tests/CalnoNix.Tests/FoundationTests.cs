/*
 * Tests the layer below the window on its own. ConfigVal and AppHelper handle the settings, and
 * the four data classes use SerializeHelper for their XML files. Orders builds the text of each
 * order, CSVHelper writes the data log, and TcpHelper, SerialPortHelper and MsgProcess carry the
 * link. The link tests swap ConfigVal.PortHelper for their own helper and restore the old one in
 * finally, because MsgProcess sends through whatever that shared property holds when a message
 * goes out. Ask queues a query with WaitMsg set and blocks on a ManualResetEvent until the queue's
 * callback hands over the reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Xunit;

namespace CalnoNix.Tests
{
    /// <summary>
    /// Settings, data files, the data log and the two links, through the first commit's classes.
    /// </summary>
    public class FoundationTests
    {
        [Fact]
        public void SettingsAreWrittenToTheConfigAndReadBack()
        {
            string com = ConfigVal.Com, baud = ConfigVal.Baud, ip = ConfigVal.IP;
            // Each setter writes its key to the config file at once; the AppHelper reads below
            // show this before any Init.
            ConfigVal.Com = "/dev/ttyUSB9";
            ConfigVal.Baud = "19200";
            ConfigVal.IP = "127.0.0.1";
            ConfigVal.LinkType = "NET";
            ConfigVal.SavePath = "/tmp/calnonix-data";
            ConfigVal.SaveCycle = "500";
            Assert.Equal("19200", AppHelper.GetValue("Baud"));
            Assert.True(AppHelper.Exist("SavePath"));
            // Exist is false for a key that was never written, and true for SavePath once its
            // setter has run.
            Assert.False(AppHelper.Exist("NoSuchKey"));

            // Init reads each value back from the file into ConfigVal.
            ConfigVal.Init();
            Assert.Equal("/dev/ttyUSB9", ConfigVal.Com);
            Assert.Equal("19200", ConfigVal.Baud);
            Assert.Equal("NET", ConfigVal.LinkType);
            Assert.Equal("/tmp/calnonix-data", ConfigVal.SavePath);
            Assert.Equal("500", ConfigVal.SaveCycle);

            // Resets the two values that other tests rely on.
            ConfigVal.SavePath = string.Empty;
            ConfigVal.Baud = "9600";
        }

        /// <summary>
        /// A cycle is clamped to 100..100000, and text that is not a number becomes 100; for
        /// example, 250000 is kept as 100000. Both the property and the config file hold the kept
        /// value.
        /// </summary>
        [Theory]
        [InlineData("50", "100")]
        [InlineData("250000", "100000")]
        [InlineData("abc", "100")]
        public void SaveCycleIsClamped(string given, string kept)
        {
            ConfigVal.SaveCycle = given;
            Assert.Equal(kept, ConfigVal.SaveCycle);
            Assert.Equal(kept, AppHelper.GetValue("SaveCycle"));
            // Restores the cycle that the other tests expect.
            ConfigVal.SaveCycle = "1000";
        }

        [Fact]
        public void DataFilesAreSeededSavedAndReadBack()
        {
            // With the files gone, each Init has to seed its defaults.
            foreach (string path in new[] { ConfigVal.QuickPath, ConfigVal.ProgrammingPath, ConfigVal.AutoTestPath, ConfigVal.BatteryPath })
            {
                File.Delete(path);
            }
            QuickSet.Init();
            Programming.Init();
            AutoTest.Init();
            BatteryTest.Init();
            // The seeded defaults are ten hot keys, three dynamic presets and ten steps in each
            // table.
            Assert.Equal(10, ConfigVal.quickSet.dicCurrHotKey.Count);
            Assert.Equal(3, ConfigVal.quickSet.dicDynamicSet.Count);
            Assert.Equal(10, ConfigVal.programming.CVProg.items.Count);
            Assert.Equal(10, ConfigVal.programming.CCProg.End);
            Assert.Equal(10, ConfigVal.AutoTest.Item.Count);
            Assert.Equal(10, ConfigVal.BatteryTest.Items.Count);

            // One value changes in each file, including nested items and enum fields, so the round
            // trip covers all of them.
            ConfigVal.quickSet.dicCurrHotKey[2] = 1.25;
            ConfigVal.quickSet.CurrScanSet.StepVal = 0.3;
            ConfigVal.quickSet.dicDynamicSet[1].CurrB = 2;
            ConfigVal.programming.CCProg.items[1].Val = 1.5;
            ConfigVal.AutoTest.Item[2].WorkMode = AutoWorkMode.CC;
            ConfigVal.BatteryTest.bEndTime = true;
            ConfigVal.BatteryTest.Items[0].TestMode = BatteryTestMode.CW;
            QuickSet.Save();
            Programming.Save();
            AutoTest.Save();
            BatteryTest.Save();

            // Init reads back from disk and replaces the objects in ConfigVal, so the asserts
            // check what was written.
            QuickSet.Init();
            Programming.Init();
            AutoTest.Init();
            BatteryTest.Init();
            Assert.Equal(1.25, ConfigVal.quickSet.dicCurrHotKey[2]);
            Assert.Equal(0.3, ConfigVal.quickSet.CurrScanSet.StepVal);
            Assert.Equal(2, ConfigVal.quickSet.dicDynamicSet[1].CurrB);
            Assert.Equal(1.5, ConfigVal.programming.CCProg.items[1].Val);
            // Changing one item left the list at ten.
            Assert.Equal(10, ConfigVal.programming.CCProg.items.Count);
            Assert.Equal(AutoWorkMode.CC, ConfigVal.AutoTest.Item[2].WorkMode);
            Assert.True(ConfigVal.BatteryTest.bEndTime);
            Assert.Equal(BatteryTestMode.CW, ConfigVal.BatteryTest.Items[0].TestMode);
        }

        [Fact]
        public void AnUnreadableDataFileGivesTheDefaults()
        {
            foreach (string path in new[] { ConfigVal.QuickPath, ConfigVal.ProgrammingPath, ConfigVal.AutoTestPath, ConfigVal.BatteryPath })
            {
                // Each Init falls back to its defaults on text that is not XML, and does not
                // throw.
                File.WriteAllText(path, "not xml");
            }
            QuickSet.Init();
            Programming.Init();
            AutoTest.Init();
            BatteryTest.Init();
            // dicVoltHotKey[9] is the tenth voltage hot key, which defaults to 0.
            Assert.Equal(0, ConfigVal.quickSet.dicVoltHotKey[9]);
            Assert.Equal(10, ConfigVal.programming.CRProg.TotalCnt);
            Assert.Equal(10, ConfigVal.AutoTest.Item.Count);
            Assert.Equal(BatteryTestMode.CC, ConfigVal.BatteryTest.Items[9].TestMode);
            // The next Save overwrites the bad file.
            AutoTest.Save();
            Assert.Equal(10, SerializeHelper.DeSerialize<AutoTest>(ConfigVal.AutoTestPath).TotalCnt);
            // A file that cannot be written is an error for the caller, not a silent loss.
            Assert.ThrowsAny<Exception>(() => SerializeHelper.Serialize<AutoTest>(ConfigVal.AutoTest, Path.GetTempPath()));
        }

        [Fact]
        public void OrdersWriteADecimalPointInAnyCulture()
        {
            System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes 1.5 as "1,5", so this culture shows whether Orders format numbers with
            // a decimal point.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Equal("CURRent 1.5", Orders.SetCurrent(1.5));
                Assert.Equal("BATT:STOP:VOLT 2.75", Orders.SetBattStopVolt(2.75));
            }
            finally
            {
                // Restores the culture so that later tests on this thread keep their own.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void DataLogWritesTheHeaderOnceThenQuotedRows()
        {
            string file = Path.Combine(Path.GetTempPath(), "calnonix-csv", "log.csv");
            File.Delete(file);
            // The header is held first and written when CSVSave starts the file; the second
            // CSVSave appends a row with no header.
            CSVHelper.InitCSVHeader(new List<string>() { "Time(ms)", "Current(A)", "Volt(V)" });
            CSVHelper.CSVSave(file, new List<string>() { "0", "1.5", "11.25" });
            CSVHelper.CSVSave(file, new List<string>() { "100", "1.5", "11.25" });
            // Each field is wrapped in double quotes, and the fields are joined by commas.
            Assert.Equal(new[] { "\"Time(ms)\",\"Current(A)\",\"Volt(V)\"", "\"0\",\"1.5\",\"11.25\"", "\"100\",\"1.5\",\"11.25\"" },
                File.ReadAllLines(file));
        }

        [Fact]
        public void TcpLinkAnswersThroughTheMessageQueue()
        {
            // The load answers over TCP on port 502 of the loopback address.
            TcpHelper tph = new TcpHelper() { server = "127.0.0.1", iPort = 502 };
            IPortHelper old = ConfigVal.PortHelper;
            tph.Link();
            ConfigVal.PortHelper = tph;
            try
            {
                // Init is called after the swap and before the first AddMsg.
                MsgProcess.Init();
                string idn = Ask(Orders.GetVer());
                Assert.StartsWith("CalnoNix Load Stand-in", idn);

                // These orders are only sent and not answered. The queue keeps its order, so the
                // next Ask sees them applied.
                MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetMode(ModeType.CURRENT) });
                MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetCurrent(1.5) });
                MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Input(true) });
                Assert.Equal("1.5", Ask(Orders.GetCurrent()));
                // At 1.5 A the load reports 11.25 V.
                Assert.Equal("11.25", Ask(Orders.GetVolt()));
                MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Input(false) });
                // The input reads 0 once it has been switched off.
                Assert.Equal("0", Ask(Orders.GetInput()));
            }
            finally
            {
                ConfigVal.PortHelper = old;
                tph.Unlink();
            }
            Assert.False(tph.IsLink);
        }

        [Fact]
        public void QueueOutlivesAnErrorOnOneMessage()
        {
            IPortHelper old = ConfigVal.PortHelper;
            // This SerialPortHelper is never linked, so sending through it throws.
            SerialPortHelper closed = new SerialPortHelper();
            ConfigVal.PortHelper = closed;
            try
            {
                MsgProcess.Init();
                // A closed serial port throws on this one; the next still goes out.
                bool answered = false;
                MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.GetVer(), WaitMsg = true, OnReceiveEvent = (recMsg) => answered = true });
                // Gives the queue time to fail on the first message before the port is swapped.
                Thread.Sleep(300);
                TcpHelper tph = new TcpHelper() { server = "127.0.0.1", iPort = 502 };
                tph.Link();
                // The next message goes out through the helper that is swapped in here.
                ConfigVal.PortHelper = tph;
                ManualResetEvent done = new ManualResetEvent(false);
                MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.GetMode(), WaitMsg = true, OnReceiveEvent = (recMsg) => done.Set() });
                // The callback of the failed message never ran.
                Assert.False(answered);
                // Allows up to five seconds for the reply to the second message.
                Assert.True(done.WaitOne(5000));
                tph.Unlink();
            }
            finally
            {
                ConfigVal.PortHelper = old;
            }
        }

        [Fact]
        public void TcpLinkToAPortWithNothingListeningFails()
        {
            // Nothing listens on port 1, so Link throws a plain Exception with the message checked
            // below.
            TcpHelper tph = new TcpHelper() { server = "127.0.0.1", iPort = 1 };
            Exception ex = Assert.Throws<Exception>(() => tph.Link());
            Assert.Equal("设备连接失败！", ex.Message);
            Assert.False(tph.IsLink);
        }

        [Fact]
        public void SerialLinkOnTheBridgedPtyGetsTheReply()
        {
            TestHost.StartPty();
            // GetAllPort includes the pty link that StartPty made.
            Assert.Contains(TestHost.PtyLink, SerialPortHelper.GetAllPort());
            SerialPortHelper sph = new SerialPortHelper() { PortName = TestHost.PtyLink, BaudRate = 9600 };
            int sent = 0, received = 0;
            // The counters show that one SendAndRead fires OnSend once and OnReceive once.
            sph.OnSend = () => sent++;
            sph.OnReceive = () => received++;
            sph.Link();
            try
            {
                Assert.True(sph.IsLink);
                Assert.StartsWith("CalnoNix Load Stand-in", sph.SendAndRead(Orders.GetVer()));
                Assert.Equal(1, sent);
                Assert.Equal(1, received);
            }
            finally
            {
                sph.Unlink();
            }
            Assert.False(sph.IsLink);
        }

        /// <summary>
        /// Queues a query and waits for its reply.
        /// </summary>
        static string Ask(string order)
        {
            // The callback sets reply before it calls Set, so reply is filled whenever WaitOne
            // returns true.
            string reply = null;
            ManualResetEvent done = new ManualResetEvent(false);
            MsgProcess.AddMsg(new MsgStruct() { SendMsg = order, WaitMsg = true, OnReceiveEvent = (recMsg) => { reply = recMsg; done.Set(); } });
            // After five seconds with no reply the test fails, and the message names the order.
            Assert.True(done.WaitOne(5000), order + " got no reply");
            return reply;
        }
    }
}
