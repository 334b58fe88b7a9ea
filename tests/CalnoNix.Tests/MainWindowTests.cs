/*
 * Drives the running main window through TestHost. Field reaches private controls by name, and Ui
 * runs a read or an edit on the UI thread and returns its result. Raise calls a control's
 * protected On... method so that the window's own handler runs, and WaitFor polls until a
 * condition holds. Most tests call Connect first and then LoadState to put the load in a known
 * mode. They then act on a control and wait for the load's recorded orders, or the window's boxes,
 * lamps and charts, to follow. Lamp and ChartPoints read inside the UCStatus and UCChart user
 * controls.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static CalnoNix.Tests.TestHost;

namespace CalnoNix.Tests
{
    /// <summary>
    /// The main window as the program builds it: start, link, live readings and the controls that
    /// send orders, against the load stand-in.
    /// </summary>
    public class MainWindowTests
    {
        static Color Lamp(string name)
        {
            // In the asserts, Lime means lit and DimGray means dark.
            return Ui(() => Field<PictureBox>(Field<UCStatus>(name), "picLamp").BackColor);
        }

        static int ChartPoints(string name)
        {
            // Counts the points of the first series only.
            return Ui(() => Field<Chart>(Field<UCChart>(name), "chart1").Series[0].Points.Count);
        }

        [Fact]
        public void StartShowsTheSeededAutoTestSteps()
        {
            DataGridView grid = Field<DataGridView>("dgvAtData");
            Assert.Equal(10, Ui(() => grid.Rows.Count));
            // Rows are numbered from 1, and the tenth seeded step uses CV.
            Assert.Equal("1", Ui(() => grid.Rows[0].Cells["步骤"].Value.ToString()));
            Assert.Equal("CV", Ui(() => grid.Rows[9].Cells["工作模式"].Value.ToString()));
            Assert.Equal("10", Ui(() => Field<ComboBox>("cbxAtCnt").Text));
        }

        [Fact]
        public void LinkConnectsOverTcpAndASecondClickDisconnects()
        {
            Connect();
            Assert.Contains("CalnoNix Load Stand-in", Ui(() => Field<ToolStripStatusLabel>("stxtModel").Text));
            // Clearing the log first shows that the window keeps polling after the link has come
            // up.
            Load.ClearLog();
            WaitFor(() => Load.Received().Contains("MEASure:CURRent?"));

            // A second click on btnLink unlinks, stops timerRead and darkens the lamps.
            Ui(() => Field<ToolStripButton>("btnLink").PerformClick());
            Assert.False(Ui(() => ConfigVal.PortHelper.IsLink));
            Assert.False(Ui(() => Field<Timer>("timerRead").Enabled));
            Assert.Equal(Color.DimGray, Lamp("ucStatusCC"));
            Assert.Equal(Color.DimGray, Lamp("ucStatusTX"));
        }

        [Fact]
        public void LinkToAnAddressWithNothingListeningStaysOff()
        {
            Connect();
            Ui(() => Field<ToolStripButton>("btnLink").PerformClick());
            ConfigVal.IP = "not an address";
            try
            {
                // BeginInvoke queues the click without waiting for it. The error box that the
                // click opens would otherwise hold this thread, which must stay free to close the
                // box.
                Main.BeginInvoke(new System.Action(() => Field<ToolStripButton>("btnLink").PerformClick()));
                // The failure is shown at once, and again by the one-second watchdog: close what shows.
                int shown = 0;
                // Polls for three seconds, every 50 ms, closing and counting each form other than
                // Main.
                for (System.DateTime end = System.DateTime.Now.AddSeconds(3); System.DateTime.Now < end; System.Threading.Thread.Sleep(50))
                {
                    Ui(() =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToList())
                        {
                            shown++;
                            box.Close();
                        }
                    });
                }
                // At least one error box appeared.
                Assert.True(shown > 0);
                Assert.False(Ui(() => ConfigVal.PortHelper.IsLink));
                Assert.False(Ui(() => Field<Timer>("timerRead").Enabled));
            }
            finally
            {
                // Restores the address that Connect uses.
                ConfigVal.IP = "127.0.0.1";
            }
        }

        [Fact]
        public void LinkConnectsOverTheSerialPortAndBlinksTxAndRx()
        {
            StartPty();
            // Any TCP link left by an earlier test is closed first, so that the click below opens
            // the serial link.
            if (Ui(() => ConfigVal.PortHelper.IsLink))
            {
                Ui(() => Field<ToolStripButton>("btnLink").PerformClick());
            }
            ConfigVal.LinkType = "COM";
            ConfigVal.Com = PtyLink;
            ConfigVal.Baud = "9600";
            try
            {
                // With LinkType set to COM, the same button links over the serial port.
                Ui(() => Field<ToolStripButton>("btnLink").PerformClick());
                WaitFor(() => Field<ToolStripStatusLabel>("stxtModel").Text.StartsWith("[型号]CalnoNix Load Stand-in"));
                WaitFor(() => Lamp("ucStatusTX") == Color.Lime);
                WaitFor(() => Lamp("ucStatusRX") == Color.Lime);
                // Keeps the serial link up for more than a second before the click that unlinks.
                System.Threading.Thread.Sleep(1200);
                Ui(() => Field<ToolStripButton>("btnLink").PerformClick());
                Assert.False(Ui(() => ConfigVal.PortHelper.IsLink));
            }
            finally
            {
                // Back to NET, so that the other tests link over TCP.
                ConfigVal.LinkType = "NET";
            }
        }

        [Fact]
        public void LiveReadingsFillTheBoxesLampsAndCharts()
        {
            Connect();
            // LoadState sets CURRENT mode and runs the other orders on the load: 1.5 A, input on,
            // short off and sense on.
            LoadState("CURRENT", "CURRent 1.5", "INPUT 1", "INPut:SHORt 0", "SYST:SENS 1");
            WaitFor(() => Field<TextBox>("txtCurrent").Text == "1.5" && Field<TextBox>("txtSet").Text == "1.5");
            // 11.25 V at 1.5 A gives 11.25 / 1.5 = 7.5 ohm and 11.25 × 1.5 = 16.875 W, which are
            // the values the window shows.
            Assert.Equal("11.25", Ui(() => Field<TextBox>("txtVolt").Text));
            Assert.Equal("7.5", Ui(() => Field<TextBox>("txtRes").Text));
            Assert.Equal("16.875", Ui(() => Field<TextBox>("txtPower").Text));
            Assert.Equal("1.5", Ui(() => Field<TextBox>("txtActual").Text));
            Assert.Equal("A", Ui(() => Field<Label>("lbActual").Text));
            Assert.Equal("CC Mode", Ui(() => Field<ComboBox>("cbxTestMode").Text));
            Assert.Equal(Color.Lime, Lamp("ucStatusCC"));
            Assert.Equal(Color.DimGray, Lamp("ucStatusCV"));
            WaitFor(() => Lamp("ucStatusSense") == Color.Lime);
            Assert.True(Ui(() => ConfigVal.bInputOn));
            Assert.True(ChartPoints("ucChartVolt") > 0);
            Assert.True(ChartPoints("ucChartCurrent") > 0);
            // Execute changes the load directly, and the next reads darken the sense lamp and
            // clear bInputOn.
            Load.Execute("SYST:SENS 0");
            Load.Execute("INPUT 0");
            WaitFor(() => Lamp("ucStatusSense") == Color.DimGray && !ConfigVal.bInputOn);
        }

        [Fact]
        public void ModeComboSendsTheModeAndTheDisplayFollows()
        {
            Connect();
            LoadState("CURRENT");
            ComboBox combo = Field<ComboBox>("cbxTestMode");
            // Setting SelectedItem alone does not send the mode; it goes out when the drop-down
            // closes.
            Ui(() => combo.SelectedItem = "CV Mode");
            Raise(combo, "OnDropDownClosed", System.EventArgs.Empty);
            WaitFor(() => Load.Mode == "VOLTAGE");
            // Both unit labels switch to volts.
            WaitFor(() => Field<Label>("lbActual").Text == "V" && Field<Label>("lbInput").Text == "V");
            Assert.Equal(Color.Lime, Lamp("ucStatusCV"));
            Assert.Equal(Color.DimGray, Lamp("ucStatusCC"));
        }

        [Fact]
        public void SetSendsANumberForTheCurrentModeAndNothingElse()
        {
            Connect();
            LoadState("CURRENT", "CURRent 0");
            // In CURRENT mode, 2.5 goes out as a current order.
            Ui(() => Field<TextBox>("txtInput").Text = "2.5");
            Click("btnInputSet");
            WaitFor(() => Load.Curr == 2.5);

            Load.ClearLog();
            Ui(() => Field<TextBox>("txtInput").Text = "abc");
            Click("btnInputSet");
            // Waits for a MODE? query logged after the clear, then checks that no current order
            // was sent.
            WaitFor(() => Load.Received().Contains("MODE?"));
            Assert.DoesNotContain(Load.Received(), line => line.StartsWith("CURRent "));
            Assert.Equal(2.5, Load.Curr);
            // Text that is not a number is cleared, and the load keeps 2.5.
            Assert.Equal("", Ui(() => Field<TextBox>("txtInput").Text));
        }

        [Fact]
        public void InputSwitchTurnsTheInputOnThenOff()
        {
            Connect();
            LoadState("CURRENT", "INPUT 0");
            UCSwitch input = Field<UCSwitch>("ucSwitchInput");
            WaitFor(() => !ConfigVal.bInputOn);
            // The switch reacts to a click on its inner picture box.
            Raise(Field<PictureBox>(input, "picSwitch"), "OnClick", System.EventArgs.Empty);
            WaitFor(() => Load.Input && ConfigVal.bInputOn);
            Raise(Field<PictureBox>(input, "picSwitch"), "OnClick", System.EventArgs.Empty);
            WaitFor(() => !Load.Input && !ConfigVal.bInputOn);
        }

        [Fact]
        public void HotKeyLeftClickSendsThePresetOfTheCurrentMode()
        {
            Connect();
            // The presets change in memory only, and the third button reads index 2.
            ConfigVal.quickSet.dicCurrHotKey[2] = 0.7;
            ConfigVal.quickSet.dicVoltHotKey[2] = 5;
            LoadState("CURRENT", "CURRent 0");
            Raise(Field<Button>("btnHotKey3"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            WaitFor(() => Load.Curr == 0.7);
            // The voltage preset of 5 is not sent in CURRENT mode.
            Assert.Equal(0, Load.Volt);
        }
    }
}
