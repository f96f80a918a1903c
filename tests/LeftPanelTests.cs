/*
 * Checks the left panel showing the sensor's ID, battery, temperature, history length, auto-off
 * time, sample rate and clock. It also checks the buttons that change these settings, find the
 * port and log bad input.
 */
namespace Fenvetra.Tests
{
    using System;
    using System.Windows.Forms;
    using Xunit;

    public class LeftPanelTests
    {
        [Fact]
        public void ChoosingTheSensorFillsTheLeftPanelFromInfo()
        {
            using (Rig rig = new Rig())
            {
                Assert.Equal("RIP-0042", rig.Get<Label>("labelID").Text);
                Assert.Equal("Battery 87%, not charging", rig.Get<Label>("labelCH").Text);
                Assert.Equal("21.5 °C", rig.Get<Label>("TemperatureVallabel").Text);
                Assert.Equal("6000", rig.Get<Label>("HistoryLengthValueLabel").Text);
                Assert.Equal("6", rig.Get<TextBox>("textBoxAutoOff10Minutes").Text);
                Assert.True(rig.Get<RadioButton>("radioButton5Hz").Checked);
                // Only the date part of the clock is compared, so the test does not depend on the
                // exact second.
                Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), rig.Get<Label>("labelRTC").Text);
            }
        }

        [Fact]
        public void SettingButtonsChangeWhatTheSensorReports()
        {
            using (Rig rig = new Rig())
            {
                // The clock is first set to 2001, so a later match with today's date can come only
                // from SyncTimeBut.
                rig.Call("Send", "SET TIME=2001-02-03 04:05:06");
                Assert.True(rig.WaitFor(() => rig.Get<Label>("labelRTC").Text.StartsWith("2001")));
                rig.Click("SyncTimeBut");
                rig.Get<TextBox>("UserIDBox").Text = "Test person";
                rig.Click("SetUsrBut");
                rig.Get<RadioButton>("radioButton10Hz").Checked = true;
                rig.Get<TextBox>("textBoxAutoOff10Minutes").Text = "12";
                rig.Click("buttonAutoOffMinutes");
                rig.Click("EraseMemBut");
                rig.Pump(0.3);
                // After the pause the panel must show what the sensor now holds: the new user,
                // today's date, 12, an erased history of 0 and 10 Hz.
                rig.Open(true);
                Assert.Equal("Test person", rig.Get<Label>("labelUser").Text);
                Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), rig.Get<Label>("labelRTC").Text);
                Assert.Equal("12", rig.Get<TextBox>("textBoxAutoOff10Minutes").Text);
                Assert.Equal("0", rig.Get<Label>("HistoryLengthValueLabel").Text);
                Assert.True(rig.Get<RadioButton>("radioButton10Hz").Checked);
            }
        }

        [Fact]
        public void EmptyNonNumericAndRefusedFieldsAreLogged()
        {
            using (Rig rig = new Rig())
            {
                // A blank user, a non-number and 300 fail in different ways. The first two are
                // only logged, while 300 is sent and refused by the sensor.
                rig.Get<TextBox>("UserIDBox").Text = " ";
                rig.Click("SetUsrBut");
                rig.Get<TextBox>("textBoxAutoOff10Minutes").Text = "soon";
                rig.Click("buttonAutoOffMinutes");
                rig.Get<TextBox>("textBoxAutoOff10Minutes").Text = "300";
                rig.Click("buttonAutoOffMinutes");
                Assert.True(rig.WaitFor(() => rig.Log.Contains("Sensor refused: AUTOOFF")), rig.Log);
                Assert.Contains("USER: the field is empty", rig.Log);
                Assert.Contains("AUTOOFF: 'soon' is not a whole number", rig.Log);
                // No USER= text may appear in the log, which shows the blank name was never sent.
                Assert.DoesNotContain("USER=", rig.Log);
            }
        }

        [Fact]
        public void FindSelectsThePortThatAnswers()
        {
            using (Rig rig = new Rig(true, false))
            {
                rig.Click("FindBLEButton");
                // FindBLEButton must select Rig.PortName in the combo box and then read the sensor
                // ID through it.
                Assert.Equal(Rig.PortName, rig.Get<ComboBox>("Arduino_comboBox1").SelectedItem);
                Assert.True(rig.WaitFor(() => rig.Get<Label>("labelID").Text == "RIP-0042"), rig.Log);
            }
        }

        [Fact]
        public void CommandWithoutPortIsLoggedAndNothingSent()
        {
            using (Rig rig = new Rig(false, false))
            {
                rig.Click("RefreshButton");
                // With no port open the click only logs, so the log holds nothing else.
                Assert.Equal("No device connected", rig.Log.Trim());
            }
        }
    }
}
