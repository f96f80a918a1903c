/*
 * Exercises the Init tab: values set and read back, writing the serial number, calibration runs
 * that finish or are aborted, and the password prompt that guards the tab. Each test waits with
 * rig.WaitFor for a visible result before asserting, and shows the log when the wait fails.
 */
namespace Fenvetra.Tests
{
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class InitTests
    {
        [Fact]
        public void SetThenGetRoundTripsAndNonNumericSendsNothing()
        {
            using (Rig rig = new Rig())
            {
                rig.Get<TextBox>("R2CValuetextBox").Text = "1234";
                rig.Click("SetR2CButton", true);
                rig.Get<TextBox>("F1textBox").Text = "-1.25";
                rig.Click("R1CompValueButton");
                // The letter O makes "4O" non-numeric, as is "warm", so neither Set may send
                // anything, and the later Gets must return 40 and 21.5 instead of the typed text.
                rig.Get<TextBox>("Meas_Time_textBox1").Text = "4O";
                rig.Click("SetMeasTimebutton");
                rig.Get<TextBox>("TempCalibValue").Text = "warm";
                rig.Click("SetTempCalibButton");
                rig.Pump(0.3);
                rig.Open(true);
                rig.Click("R2CGetButton", true);
                rig.Click("GetR1Compbutton");
                rig.Click("GetMeasTimebutton");
                rig.Click("GetTempCalibButton");
                Assert.True(rig.WaitFor(() => rig.Get<TextBox>("TempCalibValue").Text != string.Empty), rig.Log);
                Assert.Equal(new[] { "1234", "-1.25", "40", "21.5" }, new[] { "R2CValuetextBox", "F1textBox", "Meas_Time_textBox1", "TempCalibValue" }.Select(name => rig.Get<TextBox>(name).Text));
            }
        }

        [Fact]
        public void UserIdToSerialNumberShowsAfterRefresh()
        {
            using (Rig rig = new Rig())
            {
                rig.Get<TextBox>("UserIDBox").Text = "SN-NEW-7";
                rig.Click("WriteSerNr");
                rig.Pump(0.2);
                // Clearing labelSN first means that only the refresh can make it show the new
                // number.
                rig.Get<Label>("labelSN").Text = string.Empty;
                rig.Click("RefreshButton");
                Assert.True(rig.WaitFor(() => rig.Get<Label>("labelSN").Text == "SN-NEW-7"), rig.Log);
            }
        }

        [Fact]
        public void CalibrationRunEndsDoneWithMovedBarsAndNewFactors()
        {
            using (Rig rig = new Rig())
            {
                rig.Click("SendStartTempCalibButton");
                // The run counts as finished once F2textBox is filled. CaltextBox must then hold
                // ten lines starting with "C," and the done message.
                Assert.True(rig.WaitFor(() => rig.Get<TextBox>("F2textBox").Text != string.Empty, 15), rig.Log);
                string calibration = rig.Get<TextBox>("CaltextBox").Text;
                Assert.Equal(10, calibration.Split('\n').Count(l => l.StartsWith("C,")));
                Assert.Contains("Calibration done", calibration);
                Assert.Equal(90, rig.Get<TrackBar>("trackBarThorax").Value);
                Assert.Equal(68, rig.Get<TrackBar>("trackBarAbd").Value);
                Assert.Equal("-60.00", rig.Get<TextBox>("F2textBox").Text);
                Assert.Equal("-45.00", rig.Get<TextBox>("F1textBox").Text);
            }
        }

        [Fact]
        public void AbortedCalibrationStoresNothing()
        {
            using (Rig rig = new Rig())
            {
                rig.Click("SendStartTempCalibButton");
                // Waiting for the first C line ensures the run is under way before it is stopped.
                Assert.True(rig.WaitFor(() => rig.Get<TextBox>("CaltextBox").Text.Contains("C,")), rig.Log);
                rig.Click("SendStopCalibButton");
                rig.Click("PrintTempCalibStartValuesButton");
                rig.Click("EndTempCalibbutton");
                rig.Click("GetR2Compbutton");
                // CALEND appears once the end is answered. After the abort, the CALEND line is
                // empty, the start values are kept, and F2textBox stays at 0.
                Assert.True(rig.WaitFor(() => rig.Get<TextBox>("CaltextBox").Text.Contains("CALEND")), rig.Log);
                Assert.Contains("Calibration: aborted", rig.Log);
                Assert.Contains("CALSTART: 21.5;30000;30000", rig.Get<TextBox>("CaltextBox").Text);
                Assert.Contains("CALEND: " + System.Environment.NewLine, rig.Get<TextBox>("CaltextBox").Text);
                Assert.Equal("0", rig.Get<TextBox>("F2textBox").Text);
            }
        }

        [Fact]
        public void WrongPasswordGoesBackToLiveReading()
        {
            using (Rig rig = new Rig(false, false))
            {
                TabControl tabs = rig.Get<TabControl>("tabControl1");
                foreach (string password in new[] { "guess", "service" })
                {
                    // The timer checks every 100 ms for the Password prompt, types the password
                    // and closes the prompt with OK. It is started before the tab change because
                    // the prompt is open only during that change.
                    Timer answer = new Timer { Interval = 100 };
                    answer.Tick += (sender, e) =>
                    {
                        Form prompt = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Password");
                        if (prompt != null)
                        {
                            answer.Stop();
                            prompt.Controls.Find("PasswordBox", true)[0].Text = password;
                            prompt.DialogResult = DialogResult.OK;
                        }
                    };
                    answer.Start();
                    // A wrong password comes first and the right one second: only the second may
                    // leave the Init tab selected, and the log must hold just one "Wrong
                    // password".
                    tabs.SelectedIndex = 1;
                    answer.Dispose();
                }
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.Equal("Wrong password", rig.Log.Trim());
            }
        }
    }
}
