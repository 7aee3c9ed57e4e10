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
    }
}
