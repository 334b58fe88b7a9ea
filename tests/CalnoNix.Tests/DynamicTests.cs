/*
 * Edits the second dynamic preset in its right-click dialog and sends it with a left click. It
 * then runs the pulse mode and the continuity mode and checks what TestHost.Load recorded. Raise
 * calls the button's protected OnMouseDown, so the window's own mouse handler runs as it would for
 * a real click.
 */
using System.Windows.Forms;
using Xunit;
using static CalnoNix.Tests.TestHost;

namespace CalnoNix.Tests
{
    /// <summary>
    /// The dynamic test on the quick tab: a preset edited and sent, then Run and Stop.
    /// </summary>
    public class DynamicTests
    {
        [Fact]
        public void PresetEditedAndSentThenPulseRunsWithOneTriggerAndContinuityWithNone()
        {
            Connect();
            Button preset = Field<Button>("btnDynamic2");

            FrmSetDynamic dlg = Dialog<FrmSetDynamic>(() => Raise(preset, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            Ui(() =>
            {
                Field<TextBox>(dlg, "txtCurrA").Text = "1";
                Field<TextBox>(dlg, "txtPulseWidthA").Text = "10";
                Field<TextBox>(dlg, "txtRisingEdge").Text = "0.5";
                Field<TextBox>(dlg, "txtCurrB").Text = "2";
                Field<TextBox>(dlg, "txtPulseWidthB").Text = "20";
                Field<TextBox>(dlg, "txtFallingEdge").Text = "0.25";
                Field<Button>(dlg, "btnOK").PerformClick();
            });
            // OK closes the dialog.
            WaitFor(() => Application.OpenForms.Count == 1);

            Raise(preset, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // DynPara[3] holds current B, so it becomes 2 only once the edited preset has arrived.
            WaitFor(() => Load.DynPara[3] == 2);
            // The six values arrive in dialog order: current A, width A, rising edge, current B,
            // width B and falling edge.
            Assert.Equal(new double[] { 1, 10, 0.5, 2, 20, 0.25 }, Load.DynPara);

            int trg = Load.TrgCount;
            Click("rbtnDPulse");
            Click("btnRunDynamic");
            // Pulse mode fires exactly one trigger on top of the count taken before Run.
            WaitFor(() => Load.Input && Load.TrgCount == trg + 1);
            Assert.Equal("PULS", Load.DynMode);
            Assert.True(Load.DynOn);
            Click("btnStopDynamic");
            WaitFor(() => !Load.Input);
            Assert.False(Load.DynOn);

            Click("rbtnDContinuity");
            Click("btnRunDynamic");
            WaitFor(() => Load.Input);
            Assert.Equal("CONT", Load.DynMode);
            Click("btnStopDynamic");
            WaitFor(() => !Load.Input && !Load.DynOn);
            // Continuity added no trigger, so the count is still one above the starting value.
            Assert.Equal(trg + 1, Load.TrgCount);
        }
    }
}
