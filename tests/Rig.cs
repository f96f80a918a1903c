/*
 * Drives Form1 on the test thread for xunit tests. The constructor can start a Python script that
 * serves the fixed port path, then shows the form and, when asked, selects that port and waits for
 * a temperature reading. Tests find controls by name, raise clicks or call private form methods
 * through reflection, and pump messages with WaitFor or Pump so handlers and timers run. Dispose
 * closes the form and, only if the script was started, kills it and deletes the port path.
 */
namespace Fenvetra.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Xunit;

    /// <summary>Form1 shown, optionally connected to the sensor stand-in process, which it ends.</summary>
    public sealed class Rig : IDisposable
    {
        public const string PortName = "/dev/ttyUSB-sensor";

        private readonly Process sensor;

        public Rig(bool startSensor = true, bool connect = true)
        {
            if (startSensor)
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                // Walks up one parent folder at a time until one holds stubs/sensor; TrimEnd drops
                // a trailing slash so GetDirectoryName returns the parent rather than the same
                // folder.
                while (!Directory.Exists(Path.Combine(root, "stubs", "sensor")))
                {
                    root = Path.GetDirectoryName(root.TrimEnd('/'));
                }
                // Clears any file left at the port path before the script starts.
                File.Delete(PortName);
                this.sensor = Process.Start(new ProcessStartInfo("python3", Path.Combine(root, "stubs", "sensor", "sensor.py") + " " + PortName) { UseShellExecute = false, RedirectStandardOutput = true });
                // Blocks until the script prints its first line of output.
                this.sensor.StandardOutput.ReadLine();
            }
            this.Open(connect);
        }

        public Form1 Form { get; private set; }

        /// <summary>Shows a new Form1 (closing the one before) and chooses the stand-in's port when connect is set.</summary>
        public void Open(bool connect)
        {
            if (this.Form != null)
            {
                this.Form.Close();
                this.Form.Dispose();
            }
            this.Form = new Form1();
            this.Form.Show();
            // Processes queued messages so the new form finishes starting up before its controls
            // are used.
            Application.DoEvents();
            if (connect)
            {
                this.Click("Arduino_comboBox1");
                this.Get<ComboBox>("Arduino_comboBox1").SelectedItem = PortName;
                // Fails, showing the form's log, if the placeholder text is still there after five
                // seconds.
                Assert.True(this.WaitFor(() => this.Get<Label>("TemperatureVallabel").Text != "-  °C"), this.Log);
            }
        }

        public string Log
        {
            get { return this.Get<TextBox>("TextBoxOutput").Text; }
        }

        public T Get<T>(string name) where T : Control
        {
            // Searches nested containers too; Single throws when no control, or more than one, has
            // the name.
            return (T)this.Form.Controls.Find(name, true).Single();
        }

        public Series Series(string chart, string series)
        {
            return this.Get<Chart>(chart).Series[series];
        }

        /// <summary>Raises a control's Click (or MouseClick) as the user would, through its wired handler.</summary>
        public void Click(string name, bool mouse = false)
        {
            Control control = this.Get<Control>(name);
            // OnClick and OnMouseClick are protected, hence reflection; the mouse case sends one
            // left click at (1,1).
            typeof(Control).GetMethod(mouse ? "OnMouseClick" : "OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { mouse ? new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) : EventArgs.Empty });
        }

        /// <summary>Calls one of Form1's private methods, for lines and files a test makes itself.</summary>
        public object Call(string method, params object[] arguments)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.Form, arguments);
        }

        public bool WaitFor(Func<bool> condition, double seconds = 5)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // Checks every 10 ms and pumps messages in between; returns false once the deadline
            // passes.
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public void Pump(double seconds)
        {
            // The condition is never true, so this just pumps messages for the whole time.
            this.WaitFor(() => false, seconds);
        }

        /// <summary>The path of the last file the log names with this prefix.</summary>
        public string LoggedFile(string prefix)
        {
            // With prefix "run", "saved /tmp/out/run_1.csv" yields "/tmp/out/run_1.csv"; Last
            // throws when nothing matches.
            return Regex.Matches(this.Log, @"(/\S*/" + prefix + @"\S*)").Cast<Match>().Last().Groups[1].Value;
        }

        public void Dispose()
        {
            this.Form.Close();
            this.Form.Dispose();
            if (this.sensor != null)
            {
                // Waits for exit so the port path is deleted only after the process has ended.
                this.sensor.Kill();
                this.sensor.WaitForExit();
                File.Delete(PortName);
            }
        }
    }
}
