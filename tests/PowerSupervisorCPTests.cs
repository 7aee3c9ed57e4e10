using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PowerControlPanel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerControlPanel.Tests
{
    /// <summary>
    /// Drives the main form the way the program joins it: created as Program.Main creates it, and
    /// worked through its controls and their handlers, with the bridge stand-in from stubs/ behind it.
    /// </summary>
    public class PowerSupervisorCPTests : IDisposable
    {
        private PowerSupervisorCP m_form;

        public PowerSupervisorCPTests()
        {
            Settings["RailCount"] = (byte)13;
            Settings["DevMode"] = false;
            m_form = NewForm();
        }

        public void Dispose()
        {
            m_form.Dispose();
        }

        private static ApplicationSettingsBase Settings
        {
            get
            {
                Type type = typeof(PowerSupervisorCP).Assembly.GetType("PowerControlPanel.Properties.Settings");
                return (ApplicationSettingsBase)type.GetProperty("Default").GetValue(null);
            }
        }

        private static PowerSupervisorCP NewForm()
        {
            PowerSupervisorCP form = new PowerSupervisorCP();
            form.Show();
            return form;
        }

        private T Get<T>(string name)
        {
            return (T)typeof(PowerSupervisorCP).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(m_form);
        }

        /// <summary>Raises the control's Click event, as a click on it does.</summary>
        private void Click(string name)
        {
            Control control = Get<Control>(name);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        private string Output
        {
            get { return Get<TextBox>("m_txtOutput").Text; }
        }

        private void Connect()
        {
            Click("m_btnConnect");
            Assert.Equal("Connected", Get<Label>("m_lblConnect").Text);
        }

        private static readonly System.Drawing.Color ChangeColor = System.Drawing.Color.FromArgb(192, 255, 192);

        [Fact]
        public void StartShowsTheTabsAndThirteenRailRows()
        {
            Assert.Equal("Power Control Panel", m_form.Text);
            TabControl tabs = Get<TabControl>("tabControl1");
            Assert.Equal(new[] { "Voltage", "Current", "Sequencing", "Faults", "Resequencing", "Hardware", "Monitor" },
                tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
            Label[] rails = Get<Label[]>("m_lblConfigRailLabels");
            Assert.All(rails, l => Assert.True(l.Visible));
            Assert.Equal("Rail13", rails[12].Text);
        }

        [Fact]
        public void ResequenceTimingsAreStagedWrittenAndReadBack()
        {
            Connect();
            NumericUpDown delay = Get<NumericUpDown>("m_nudTreseqDelay");
            NumericUpDown stable = Get<NumericUpDown>("m_nudTsysStable");
            delay.Value = 500;
            stable.Value = 1000;
            Assert.Equal(ChangeColor, delay.BackColor);
            Assert.Equal(ChangeColor, stable.BackColor);
            Click("m_btnRegsToDevice");
            Assert.Contains("Write All Successful", Output);
            Assert.NotEqual(ChangeColor, delay.BackColor);

            m_form.Dispose();
            m_form = NewForm();
            Click("m_btnRegsFromDevice");
            Assert.Contains("Read All Successful", Output);
            delay = Get<NumericUpDown>("m_nudTreseqDelay");
            stable = Get<NumericUpDown>("m_nudTsysStable");
            Assert.Equal(500m, delay.Value);
            Assert.Equal(1000m, stable.Value);
            delay.Value = 510;
            Assert.Equal(ChangeColor, delay.BackColor);
            delay.Value = 500;
            Assert.NotEqual(ChangeColor, delay.BackColor);
        }
    }
}
