/*
 * Drives the settings dialog and the hot-key dialog through their own controls. TestHost.Dialog
 * runs the click or call that the main window uses and returns the form it opens. Ui makes the
 * edits on the UI thread. The asserts then read ConfigVal and the config file through AppHelper.
 * The settings test writes ConfigVal back by hand at its end, because ConfigVal is static and
 * shared with every other test class.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static CalnoNix.Tests.TestHost;

namespace CalnoNix.Tests
{
    /// <summary>
    /// The settings dialog and the hot-key dialog, opened as the main window opens them.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void SettingsOkWritesTheConfigAndTheSaveTimerFollowsCancelWritesNothing()
        {
            // Dialog returns the FrmSet that the click opens, and Field reaches its controls by
            // their private names.
            FrmSet set = Dialog<FrmSet>(() => Field<ToolStripButton>("btnSystemSet").PerformClick());
            Ui(() =>
            {
                Field<ComboBox>(set, "cbLinkType").SelectedItem = "COM";
                Field<ComboBox>(set, "cbCom").Text = PtyLink;
                Field<ComboBox>(set, "cbBaud").Text = "115200";
                Field<TextBox>(set, "txtIP").Text = "127.0.0.1";
                Field<TextBox>(set, "txtSavePath").Text = "/tmp/calnonix-data";
                // 20 is below the allowed range, so OK stores 100 instead, as the SaveCycle assert
                // below expects.
                Field<TextBox>(set, "txtSaveCycle").Text = "20";
                Field<Button>(set, "btnOK").PerformClick();
            });
            // OK closes the dialog, which leaves only the main window open.
            WaitFor(() => Application.OpenForms.Count == 1);
            Assert.Equal("COM", ConfigVal.LinkType);
            Assert.Equal(PtyLink, AppHelper.GetValue("Com"));
            Assert.Equal("115200", AppHelper.GetValue("Baud"));
            Assert.Equal("/tmp/calnonix-data", AppHelper.GetValue("SavePath"));
            Assert.Equal("100", AppHelper.GetValue("SaveCycle"));
            // The save timer takes the clamped 100, not the typed 20.
            WaitFor(() => ConfigVal.timerSave.Interval == 100);

            set = Dialog<FrmSet>(() => Field<ToolStripButton>("btnSystemSet").PerformClick());
            // The reopened dialog shows the values that OK saved.
            Assert.Equal("115200", Ui(() => Field<ComboBox>(set, "cbBaud").Text));
            Ui(() =>
            {
                Field<ComboBox>(set, "cbLinkType").SelectedItem = "NET";
                Field<ComboBox>(set, "cbBaud").Text = "9600";
                Field<Button>(set, "btnCancel").PerformClick();
            });
            WaitFor(() => Application.OpenForms.Count == 1);
            // Cancel dropped the NET and 9600 edits, so the config still holds what OK wrote.
            Assert.Equal("COM", AppHelper.GetValue("LinkType"));
            Assert.Equal("115200", AppHelper.GetValue("Baud"));

            // Writes the defaults back, since each setter also writes the config file that later
            // tests read.
            ConfigVal.LinkType = "NET";
            ConfigVal.Baud = "9600";
            ConfigVal.SavePath = string.Empty;
            ConfigVal.SaveCycle = "1000";
        }

        [Fact]
        public void HotKeyRightClickEditsThePresetSavesItAndRelabelsTheKey()
        {
            Connect();
            LoadState("CURRENT");
            // btnHotKey_MouseDown is called directly with the third hot-key button as sender, and
            // the right click opens the editor.
            FrmSetHotKey edit = Dialog<FrmSetHotKey>(() => Call(Main, "btnHotKey_MouseDown", Field<Button>("btnHotKey3"), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            // LoadState put the load in CURRENT mode, so the editor shows the current unit.
            Assert.Equal("A", Ui(() => Field<Label>(edit, "lbUnit").Text));
            Ui(() =>
            {
                Field<TextBox>(edit, "txtValue").Text = "x";
                Field<Button>(edit, "btnOK").PerformClick();
            });
            // A value that is not a number leaves the dialog open.
            Assert.True(Ui(() => edit.Visible));
            Ui(() =>
            {
                Field<TextBox>(edit, "txtValue").Text = "1.25";
                Field<Button>(edit, "btnOK").PerformClick();
            });
            WaitFor(() => Field<Button>("btnHotKey3").Text == "1.25 A");
            // The third button is index 2 of dicCurrHotKey, and the file on QuickPath already
            // holds the new value.
            Assert.Equal(1.25, SerializeHelper.DeSerialize<QuickSet>(ConfigVal.QuickPath).dicCurrHotKey[2]);
        }
    }
}
