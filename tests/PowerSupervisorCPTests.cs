/*
 * Runs the panel's main form end to end against the bridge and device imitation in stubs, reaching
 * its private fields, methods and event handlers through reflection. xUnit builds a new class
 * instance per test, so each test gets a fresh device, which is put into the form's static pp
 * field before the form is created. Restart swaps the form but keeps the device, so registers
 * written through one form can be read back by the next. Settings, environment variables, the
 * static device field and Application.OpenForms are shared by all tests, so parallel runs are off
 * and the constructor and Dispose reset that state. The first region holds helpers, the second one
 * test per user job, the third the conversions and encodings those jobs depend on.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PP_ComLib_Wrapper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerControlPanel.Tests
{
    /// <summary>
    /// Drives the main form the way the program joins it: created as Program.Main creates it, and
    /// worked through its controls and their handlers, with a new bridge stand-in from stubs/ behind
    /// it for each test.
    /// </summary>
    public class PowerSupervisorCPTests : IDisposable
    {
        /// <summary>
        /// Lets the reflection helpers reach private and static members as well as public ones.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The tint the form gives a field whose staged value differs from the value read back. The
        /// tests compare BackColor to it to see whether an edit is pending.
        /// </summary>
        private static readonly Color ChangeColor = Color.FromArgb(192, 255, 192);

        private PowerSupervisorCP m_form;
        private PP_ComLib_WrapperClass m_device = new PP_ComLib_WrapperClass();

        /// <summary>
        /// The device must be in pp before NewForm, so the form created here already talks to this
        /// test's device. RailCount and DevMode are reset because
        /// RailCountAndDeveloperModeAreChosenAndKept saves other values, which would otherwise
        /// change later tests.
        /// </summary>
        public PowerSupervisorCPTests()
        {
            Environment.SetEnvironmentVariable("PP_STANDIN_PORTS", null);
            Environment.SetEnvironmentVariable("PP_STANDIN_TRACE", null);
            typeof(PowerSupervisorCP).GetField("pp", Members).SetValue(null, m_device);
            PowerSupervisorCP.bridgeIndex = 0;
            Settings["RailCount"] = (byte)13;
            Settings["DevMode"] = false;
            m_form = NewForm();
        }

        /// <summary>
        /// Clears the port list and trace file so a value set by one test cannot reach the next.
        /// </summary>
        public void Dispose()
        {
            m_form.Dispose();
            Environment.SetEnvironmentVariable("PP_STANDIN_PORTS", null);
            Environment.SetEnvironmentVariable("PP_STANDIN_TRACE", null);
        }

        #region Driving the form

        /// <summary>
        /// Found by name in the form's assembly and read through its static Default property, so
        /// the tests write the same settings object that the form reads.
        /// </summary>
        private static ApplicationSettingsBase Settings
        {
            get
            {
                Type type = typeof(PowerSupervisorCP).Assembly.GetType("PowerControlPanel.Properties.Settings");
                return (ApplicationSettingsBase)type.GetProperty("Default").GetValue(null);
            }
        }

        /// <summary>
        /// Show raises the form's Load event, so the form's load handling has run before any test
        /// drives it.
        /// </summary>
        private static PowerSupervisorCP NewForm()
        {
            PowerSupervisorCP form = new PowerSupervisorCP();
            form.Show();
            return form;
        }

        /// <summary>
        /// The device object survives, so this acts like reopening the program on the same
        /// hardware. Fields read through Get after a Restart belong to the new form, which is why
        /// tests fetch them again.
        /// </summary>
        private void Restart()
        {
            m_form.Dispose();
            m_form = NewForm();
        }

        /// <summary>
        /// Looks up instance or static fields of PowerSupervisorCP. A misspelt name makes GetField
        /// return null and the call throw.
        /// </summary>
        private T Get<T>(string name)
        {
            return (T)typeof(PowerSupervisorCP).GetField(name, Members).GetValue(m_form);
        }

        /// <summary>
        /// Invoke copies out and ref results back into args, which
        /// AnAddressNotAcknowledgedFailsAReadToo relies on to read the error text.
        /// </summary>
        private object Call(string method, params object[] args)
        {
            return typeof(PowerSupervisorCP).GetMethod(method, Members).Invoke(m_form, args);
        }

        /// <summary>Raises an event of a control or component through its protected On... method.</summary>
        private static void Raise(object target, string method, EventArgs e = null)
        {
            target.GetType().GetMethod(method, Members).Invoke(target, new object[] { e ?? EventArgs.Empty });
        }

        private void Click(string name)
        {
            Raise(Get<object>(name), "OnClick");
        }

        /// <summary>
        /// In the rail button arrays, index 13 acts on all rails at once, as
        /// RailOperationsSwitchOneRailOrAll shows.
        /// </summary>
        private void Click(string array, int index)
        {
            Raise(Get<Control[]>(array)[index], "OnClick");
        }

        /// <summary>
        /// Runs the form's tick handler synchronously, so a test does not wait out the 500 ms
        /// interval.
        /// </summary>
        private void Tick()
        {
            Raise(Get<Timer>("Timer"), "OnTick");
        }

        private T Field<T>(string array, int index) where T : Control
        {
            return (T)Get<Control[]>(array)[index];
        }

        private string Output
        {
            get { return Get<TextBox>("m_txtOutput").Text; }
        }

        /// <summary>
        /// The output ends with a newline, so the last element is always "" (see
        /// ShowMiniProgsListsEveryBridgePort and GenerateCodePrintsTheFirmwareTable).
        /// </summary>
        private string[] OutputLines
        {
            get { return Output.Split(new[] { Environment.NewLine }, StringSplitOptions.None); }
        }

        /// <summary>
        /// Asserting the label stops a test from going on while disconnected, which would fail
        /// later with a less clear message.
        /// </summary>
        private void Connect()
        {
            Click("m_btnConnect");
            Assert.Equal("Connected", Get<Label>("m_lblConnect").Text);
        }

        /// <summary>Opens the modal dialog that open() shows, hands it to act once shown, and waits for it to close.</summary>
        private static void WithDialog<T>(Action open, Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                act(dialog);
            };
            timer.Start();
            open();
            timer.Dispose();
        }

        private static T DialogField<T>(Form dialog, string name)
        {
            return (T)dialog.GetType().GetField(name, Members).GetValue(dialog);
        }

        /// <summary>Stores raw register bytes in the stand-in device, as its own firmware would hold them.</summary>
        private void Seed(byte page, byte command, params byte[] data)
        {
            byte[] acks;
            string error;
            m_device.I2C_DataTransfer(92, 0, 0, new byte[] { 0x00, page }, out acks, out error);
            m_device.I2C_DataTransfer(92, 0, 0, new[] { command }.Concat(data).ToArray(), out acks, out error);
        }

        /// <summary>
        /// The stub appends one line per transfer to this file; the caller deletes it, and Dispose
        /// clears the variable.
        /// </summary>
        private string TraceTo()
        {
            string file = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("PP_STANDIN_TRACE", file);
            return file;
        }

        private void SetVoltages(int rail, decimal nominal, decimal ovFault, decimal ovWarn, decimal uvWarn, decimal uvFault)
        {
            Field<NumericUpDown>("m_nudVNom", rail).Value = nominal;
            Field<NumericUpDown>("m_nudOVFault", rail).Value = ovFault;
            Field<NumericUpDown>("m_nudOVWarn", rail).Value = ovWarn;
            Field<NumericUpDown>("m_nudUVWarn", rail).Value = uvWarn;
            Field<NumericUpDown>("m_nudUVFault", rail).Value = uvFault;
        }

        /// <summary>
        /// Rounds to 3 decimals because linear encodings are inexact: 3.3 is stored as 13517 ×
        /// 2^-12 ≈ 3.30005.
        /// </summary>
        private decimal Volts(string array, int rail)
        {
            return Math.Round(Field<NumericUpDown>(array, rail).Value, 3);
        }

        #endregion

        #region One test a job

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
        public void ShowMiniProgsListsEveryBridgePort()
        {
            Environment.SetEnvironmentVariable("PP_STANDIN_PORTS", "BridgeA;BridgeB");
            Click("m_btnListBridges");
            Assert.Equal(new[] { "PP COM-object stand-in 1.0", "[0]  BridgeA", "[1]  BridgeB", "" }, OutputLines);

            // With RemoveEmptyEntries, ";" yields no port names, so the stub reports no bridge.
            Environment.SetEnvironmentVariable("PP_STANDIN_PORTS", ";");
            Click("m_btnListBridges");
            Assert.EndsWith("No Bridge Devices Attached" + Environment.NewLine, Output);
        }

        [Fact]
        public void ConnectOpensTheChosenPort()
        {
            Environment.SetEnvironmentVariable("PP_STANDIN_PORTS", ";");
            Click("m_btnConnect");
            Assert.Contains("OpenPort Failed", Output);
            Assert.Equal("Disconnected", Get<Label>("m_lblConnect").Text);

            Environment.SetEnvironmentVariable("PP_STANDIN_PORTS", "BridgeA;BridgeB");
            // The bridge index picks from the port list, so 1 selects "BridgeB", as the port the
            // stub says is open confirms.
            Get<NumericUpDown>("m_nudBridgeIndex").Value = 1;
            Connect();
            Assert.Contains("OpenPort Success", Output);
            int isOpen;
            string name;
            m_device.IsPortOpen(out isOpen, out name);
            Assert.Equal("BridgeB", name);
        }

        [Fact]
        public void DisconnectClosesThePort()
        {
            Connect();
            Click("m_btnDisconnect");
            Assert.Contains("ClosePort", Output);
            Assert.Equal("Disconnected", Get<Label>("m_lblConnect").Text);

            // A read after disconnect reaches the stub with no open port, so its "Port is not
            // open" error shows before the form's read failure.
            Click("m_btnRegsFromDevice");
            Assert.Contains("Port is not open", Output);
            Assert.EndsWith("Error: I/O Error Reading From Device" + Environment.NewLine, Output);
        }

        [Fact]
        public void ReadAllFillsEveryTab()
        {
            // VOUT_MODE 0x14 with 0x3000 gives 12288 × 2^-12 = 3.0, and 0x13 with 0x2000 gives
            // 8192 × 2^-13 = 1.0. The other seeds are raw bytes whose readings the asserts below
            // check; 0xE4 goes to page 0xFF, so every page holds it.
            Connect();
            Seed(0, 0x20, 0x14);
            Seed(0, 0x21, 0x00, 0x30);
            Seed(0, 0x60, 0x80, 0xD2);
            Seed(0, 0xD0, 0x23);
            Seed(1, 0x20, 0x13);
            Seed(1, 0x21, 0x00, 0x20);
            Seed(1, 0x46, 0x80, 0xC2);
            Seed(1, 0x39, 0x00, 0xBD);
            Seed(1, 0xE5, 0x03, 0x00);
            Seed(1, 0xEB, 0x02);
            Seed(0xFF, 0xE4, 0x10);
            Click("m_btnRegsFromDevice");

            Assert.EndsWith("Read All Successful" + Environment.NewLine, Output);
            Assert.Equal(3.0m, Volts("m_nudVNom", 0));
            Assert.Equal(1.0m, Volts("m_nudVNom", 1));
            // 0xC280 reads as 2.5 (mantissa 640 × 2^-8). 0xBD00 has mantissa -768 and exponent -9,
            // so it reads as -1.5. 0xD280 is 640 × 2^-6 = 10.
            Assert.Equal(2.5m, Volts("m_nudOCFault", 1));
            Assert.Equal(-1.5m, Volts("m_nudIoutCalOffset", 1));
            Assert.Equal(10m, Field<NumericUpDown>("m_nudTonDelay", 0).Value);
            Assert.Equal("0003", Field<NumericTextBox>("m_ntbSeqRailPrereq", 1).Text);
            // Prerequisite mask 0x0003 has bits 0 and 1 set, which MaskToString lists from one as
            // "1,2".
            Assert.Equal("1,2", Get<ToolTip>("toolTip").GetToolTip(Field<NumericTextBox>("m_ntbSeqRailPrereq", 1)));
            Assert.Equal(1, Field<ComboBox>("m_cmbOvFaultReseqMode", 0).SelectedIndex);
            Assert.Equal(3m, Field<NumericUpDown>("m_nudOvFaultReseqCnt", 0).Value);
            Assert.Equal("Both", Field<ComboBox>("m_cmbTrimCfg", 1).Text);
            Assert.Equal(16m, Get<NumericUpDown>("m_nudGlitchFilter").Value);
            Assert.StartsWith("Stand-in", Get<Label>("m_lblMfrIdString").Text);
            Assert.StartsWith("0001", Get<Label>("m_lblMfrSerialString").Text);
        }

        [Fact]
        public void WriteAllSendsTheStagedValuesWithTheBestExponent()
        {
            Connect();
            // The mode expected after the readback fits mantissas from 8192 to 16383. 3.3 × 2^12 ≈
            // 13517 gives exponent -12, stored as 0x14, and 1.2 × 2^13 ≈ 9830 gives -13, stored as
            // 0x13.
            Field<NumericUpDown>("m_nudVNom", 0).Value = 3.3m;
            Field<NumericUpDown>("m_nudVNom", 1).Value = 1.2m;
            Field<NumericTextBox>("m_ntbFaultSlaveRails", 1).Text = "0005";
            Field<NumericUpDown>("m_nudIoutCalOffset", 0).Value = -1.5m;
            Click("m_btnRegsToDevice");
            Assert.EndsWith("Write All Successful" + Environment.NewLine, Output);
            Assert.Equal(SystemColors.Window, Field<NumericUpDown>("m_nudVNom", 0).BackColor);

            // A fresh form proves the values came from the device and not from the old form's
            // staged copy.
            Restart();
            Click("m_btnRegsFromDevice");
            PMBus_Regs regs = Get<PMBus_Regs>("PMBus_regs");
            Assert.Equal(0x14, regs.pbrVoutMode[0]);
            Assert.Equal(0x13, regs.pbrVoutMode[1]);
            Assert.Equal(0xBD00, regs.pbrIoutCalOffset[0]);
            Assert.Equal(3.3m, Volts("m_nudVNom", 0));
            Assert.Equal(1.2m, Volts("m_nudVNom", 1));
            Assert.Equal("0005", Field<NumericTextBox>("m_ntbFaultSlaveRails", 1).Text);
        }

        [Fact]
        public void EditsAreStagedTintedAndUndone()
        {
            // Developer mode is saved and the form rebuilt, so the form starts in developer mode
            // as it would at program start.
            Settings["DevMode"] = true;
            Restart();
            Connect();
            Click("m_btnRegsFromDevice");
            Control[] fields =
            {
                Field<NumericUpDown>("m_nudVNom", 0), Field<NumericUpDown>("m_nudOCFault", 1),
                Field<NumericUpDown>("m_nudTonDelay", 2), Field<NumericTextBox>("m_ntbSeqCtrlPrereq", 3),
                Field<NumericTextBox>("m_ntbFaultSlaveRails", 4), Field<ComboBox>("m_cmbOcFaultReseqMode", 5),
                Field<NumericUpDown>("m_nudUvFaultReseqCnt", 6), Field<NumericUpDown>("m_nudScaleMonitor", 7),
                Field<ComboBox>("m_cmbTrimCfg", 8), Field<NumericTextBox>("m_ntbStatusRailMask", 0),
                Get<NumericUpDown>("m_nudGlitchFilter"), Get<NumericTextBox>("m_ntbDbgMux"),
                Get<NumericTextBox>("m_ntbOnOffConfig"), Get<NumericUpDown>("m_nudTreseqDelay"),
                Get<NumericUpDown>("m_nudTsysStable"),
            };
            foreach (Control field in fields)
            {
                if (field is NumericUpDown)
                    ((NumericUpDown)field).Value = 1;
                else if (field is ComboBox)
                    ((ComboBox)field).SelectedIndex = 1;
                else
                    field.Text = "1F";
                Assert.True(ChangeColor == field.BackColor, field.Name + " is not tinted");
            }
            PMBus_Regs staged = Get<PMBus_Regs>("PMBus_regs_GUI");
            // The device is blank, so rail 5's resequence byte starts at 0, and choosing mode
            // index 1 stages 0x20 with a count of 0.
            Assert.Equal(0x1F, staged.pbrStatusRailMask[0]);
            Assert.Equal(0x20, staged.pbrIoutOcFaultReseqCfg[5]);

            NumericTextBox hex = Field<NumericTextBox>("m_ntbSeqRailPrereq", 0);
            // '\x16' is Ctrl+V. Hex digits are uppercased and accepted, other letters are
            // swallowed, and the paste control character passes through.
            KeyPressEventArgs letter = new KeyPressEventArgs('a'), other = new KeyPressEventArgs('g'), paste = new KeyPressEventArgs('\x16');
            Raise(hex, "OnKeyPress", letter);
            Raise(hex, "OnKeyPress", other);
            Raise(hex, "OnKeyPress", paste);
            Assert.Equal('A', letter.KeyChar);
            Assert.False(letter.Handled);
            Assert.False(paste.Handled);
            Assert.True(other.Handled);

            // Undo returns every field to the last values read. From a blank device those are all
            // zero, and the debug mux box shows "00".
            Click("m_btnUndo");
            Assert.All(fields, f => Assert.NotEqual(ChangeColor, f.BackColor));
            Assert.Equal(0m, Field<NumericUpDown>("m_nudVNom", 0).Value);
            Assert.Equal("00", Get<NumericTextBox>("m_ntbDbgMux").Text);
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
            Assert.NotEqual(ChangeColor, delay.BackColor);

            Restart();
            Click("m_btnRegsFromDevice");
            delay = Get<NumericUpDown>("m_nudTreseqDelay");
            Assert.Equal(500m, delay.Value);
            Assert.Equal(1000m, Get<NumericUpDown>("m_nudTsysStable").Value);
            // The tint compares with the read value, not with whether an edit happened, so
            // returning to 500 clears it.
            delay.Value = 510;
            Assert.Equal(ChangeColor, delay.BackColor);
            delay.Value = 500;
            Assert.NotEqual(ChangeColor, delay.BackColor);
        }

        [Fact]
        public void EveryTransferGoesToTheI2CAddressSet()
        {
            Connect();
            // The stub acknowledges only address 92 (0x5C), so 93 fails on the first transfer.
            Get<NumericUpDown>("m_nudI2CAddr").Value = 93;
            Click("m_btnRegsFromDevice");
            Assert.EndsWith("I2C Addr NAK" + Environment.NewLine + "Error: I/O Error Reading From Device" + Environment.NewLine, Output);

            Get<NumericUpDown>("m_nudI2CAddr").Value = 92;
            Click("m_btnRegsFromDevice");
            Assert.EndsWith("Read All Successful" + Environment.NewLine, Output);
        }

        [Fact]
        public void WriteFlashStoresAndClearFlashRestoresTheDefaults()
        {
            Connect();
            Field<NumericUpDown>("m_nudVNom", 0).Value = 3.3m;
            Field<NumericUpDown>("m_nudVNom", 1).Value = 1.2m;
            Click("m_btnRegsToDevice");
            // The stub copies every register on STORE_DEFAULT_ALL and copies them back on
            // RESTORE_DEFAULT_ALL. Reading 3.3 and 1.2 after the second write therefore shows the
            // two buttons store and restore the device defaults.
            Click("m_btnWriteToFlash");
            Field<NumericUpDown>("m_nudVNom", 0).Value = 2.5m;
            Field<NumericUpDown>("m_nudVNom", 1).Value = 1.8m;
            Click("m_btnRegsToDevice");

            Click("m_btnClearFlash");
            Click("m_btnRegsFromDevice");
            Assert.Equal(3.3m, Volts("m_nudVNom", 0));
            Assert.Equal(1.2m, Volts("m_nudVNom", 1));
        }

        [Fact]
        public void MonitorShowsVoltsAmpsStatusAndSequencerState()
        {
            Connect();
            // Rail 0 sits inside its limits, rail 1's 1.2 passes only the 1.1 OV warning, and rail
            // 2's 2.5 passes both the 2.0 fault and the 2.2 warning. Those give status 0x00, 0x40
            // and 0xC0.
            SetVoltages(0, 3.3m, 3.6m, 3.5m, 3.1m, 3.0m);
            SetVoltages(1, 1.2m, 1.5m, 1.1m, 1.0m, 0.9m);
            SetVoltages(2, 2.5m, 2.0m, 2.2m, 1.0m, 0.9m);
            Click("m_btnRegsToDevice");
            Click("m_btnRailOn", 13);
            // READ_IOUT is seeded directly: 0xC280 is 2.5 and 0xB200 is 512 × 2^-10 = 0.5.
            Seed(0, 0x8C, 0x80, 0xC2);
            Seed(1, 0x8C, 0x00, 0xB2);

            Restart();
            Click("m_btnStart");
            Assert.True(Get<Timer>("Timer").Enabled);
            Assert.Equal(500, Get<Timer>("Timer").Interval);
            Tick();
            // Rail 4 is switched on but never got a nominal voltage, so it reads 0.000. Its limits
            // are also 0, so it sets no status bits.
            Assert.Equal(new[] { "3.300", "1.200", "2.500", "0.000" }, Get<TextBox[]>("m_txtReadVout").Take(4).Select(t => t.Text));
            Assert.Equal(new[] { "2.500", "0.500" }, Get<TextBox[]>("m_txtReadIout").Take(2).Select(t => t.Text));
            TextBox[] vout = Get<TextBox[]>("m_txtVoutStatus");
            Assert.Equal(new[] { "0x00", "0x40", "0xC0" }, vout.Take(3).Select(t => t.Text));
            Assert.Equal(new[] { SystemColors.Window, Color.Yellow, Color.Red }, vout.Take(3).Select(t => t.BackColor));
            Assert.Equal("0x00", Get<TextBox[]>("m_txtIoutStatus")[0].Text);
            Assert.Equal("SEQUENCER_STATE_ON_7", Get<ToolTip>("toolTip").GetToolTip(Get<Label[]>("m_lblMonitorRailLabels")[1]));
            // Bit 15 is set because at least one page holds a non-zero STATUS_VOUT.
            Assert.Equal("0x8000", Get<TextBox>("m_txtStatusWord").Text);

            Click("m_btnStop");
            Assert.False(Get<Timer>("Timer").Enabled);
        }

        [Fact]
        public void RailOperationsSwitchOneRailOrAll()
        {
            // Limits for rails 0 and 1 stay 0, so every read of a rail that is on passes both OV
            // limits. Those 0xC0 bits stay set after the rail is off, because an off rail's read
            // does not recompute status.
            Connect();
            Field<NumericUpDown>("m_nudVNom", 0).Value = 3.3m;
            Field<NumericUpDown>("m_nudMargLow", 0).Value = 3.1m;
            Field<NumericUpDown>("m_nudVNom", 1).Value = 1.2m;
            Field<NumericUpDown>("m_nudMargHigh", 1).Value = 1.3m;
            Click("m_btnRegsToDevice");
            Click("m_btnStart");
            TextBox[] vout = Get<TextBox[]>("m_txtReadVout"), status = Get<TextBox[]>("m_txtVoutStatus");

            Click("m_btnRailOn", 0);
            Tick();
            Assert.Equal(new[] { "3.300", "0.000" }, vout.Take(2).Select(t => t.Text));
            Click("m_btnMarginLow", 0);
            Click("m_btnMarginHigh", 1);
            Tick();
            Assert.Equal(new[] { "3.100", "1.300" }, vout.Take(2).Select(t => t.Text));
            Click("m_btnSoftOff", 0);
            Tick();
            Assert.Equal(new[] { "0.000", "1.300" }, vout.Take(2).Select(t => t.Text));
            Click("m_btnRailOn", 13);
            Tick();
            Assert.Equal(new[] { "3.300", "1.200" }, vout.Take(2).Select(t => t.Text));
            Click("m_btnImmedOff", 13);
            Tick();
            Assert.Equal(new[] { "0.000", "0.000" }, vout.Take(2).Select(t => t.Text));

            Assert.Equal(new[] { "0xC0", "0xC0" }, status.Take(2).Select(t => t.Text));
            // The single-rail clear resets only rail 0, and Clear All then resets every rail.
            Click("m_btnStatVoutClear", 0);
            Tick();
            Assert.Equal(new[] { "0x00", "0xC0" }, status.Take(2).Select(t => t.Text));
            Click("m_btnStatusClearAll");
            Tick();
            Assert.Equal(new[] { "0x00", "0x00" }, status.Take(2).Select(t => t.Text));
        }

        [Fact]
        public void ResequenceWritesZeroToF3()
        {
            Connect();
            string trace = TraceTo();
            Click("m_btnReseq");
            // One transfer only: address 0x5C, command 0xF3, data 00, with acks for the address,
            // command and data byte.
            Assert.Equal(new[] { "addr=0x5C cmd=0xF3 write=00 acks=1 1 1" }, File.ReadAllLines(trace));
            File.Delete(trace);
        }

        [Fact]
        public void SequencerControlWriteSendsTheByteToF0()
        {
            Connect();
            string trace = TraceTo();
            // The box's hex text goes as one data byte, and each click makes exactly one transfer.
            Get<NumericTextBox>("m_ntbSeqCtlReg").Text = "5A";
            Click("m_btnSeqCtl");
            Get<NumericTextBox>("m_ntbSeqCtlReg").Text = "07";
            Click("m_btnSeqCtl");
            Assert.Equal(new[] { "addr=0x5C cmd=0xF0 write=5A acks=1 1 1", "addr=0x5C cmd=0xF0 write=07 acks=1 1 1" }, File.ReadAllLines(trace));
            File.Delete(trace);
        }

        /// <summary>
        /// Save and Open Config File show modal file dialogs; this test drives the code that runs
        /// after them: PMBus_Regs_Serializer on a file in a temp folder, then UpdateGUIFromPMRegs.
        /// </summary>
        [Fact]
        public void ConfigFileSavesAndLoadsTheStagedRegisters()
        {
            Field<NumericUpDown>("m_nudTonDelay", 0).Value = 10m;
            Field<NumericTextBox>("m_ntbSeqRailPrereq", 1).Text = "0003";
            string file = Path.GetTempFileName();
            using (Stream save = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.None))
                PMBus_Regs.PMBus_Regs_Serializer.Serialize(save, Get<PMBus_Regs>("PMBus_regs_GUI"));

            Restart();
            using (Stream open = File.OpenRead(file))
                typeof(PowerSupervisorCP).GetField("PMBus_regs", Members).SetValue(m_form, PMBus_Regs.PMBus_Regs_Serializer.Deserialize(open));
            m_form.UpdateGUIFromPMRegs();
            File.Delete(file);
            Assert.Equal(10m, Field<NumericUpDown>("m_nudTonDelay", 0).Value);
            Assert.Equal("0003", Field<NumericTextBox>("m_ntbSeqRailPrereq", 1).Text);
        }

        [Fact]
        public void RailCountAndDeveloperModeAreChosenAndKept()
        {
            WithDialog<RailSelect>(() => Click("selectRailCountToolStripMenuItem"), dialog =>
            {
                DialogField<RadioButton>(dialog, "m_rbSelect5").Checked = true;
                Raise(DialogField<Panel>(dialog, "m_pnlDevMode"), "OnDoubleClick");
                Raise(DialogField<Button>(dialog, "m_btnOK"), "OnClick");
            });
            // Five rails keep label indexes 0 to 4 visible. The generate-code button appears
            // because the double-click switched developer mode on.
            Assert.False(Get<Label[]>("m_lblConfigRailLabels")[5].Visible);
            Assert.True(Get<Label[]>("m_lblConfigRailLabels")[4].Visible);
            Assert.True(Get<Button>("m_btnGenInitCode").Visible);
            Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>("m_tabpConfigAdv");
            Assert.True(Get<GroupBox>("m_gbDevInfo").Visible);

            // Close, unlike Restart's Dispose, lets the form's closing handling run. A new form
            // reading railCount 5 shows the choice was kept in the settings.
            m_form.Close();
            m_form = NewForm();
            Assert.Equal(5, m_form.railCount);
            Assert.False(Get<Label[]>("m_lblConfigRailLabels")[5].Visible);
            Assert.Contains(Get<TabPage>("m_tabpStatus"), Get<TabControl>("tabControl1").TabPages.Cast<TabPage>());
        }

        [Fact]
        public void GenerateCodePrintsTheFirmwareTable()
        {
            Settings["DevMode"] = true;
            Restart();
            Connect();
            Seed(0, 0x21, 0x00, 0x30);
            Seed(1, 0x21, 0x00, 0x20);
            Click("m_btnRegsFromDevice");
            Click("m_btnGenInitCode");
            string[] lines = OutputLines;
            int voutCommand = Array.IndexOf(lines, "    // pbrVoutCommand");
            Assert.Equal("{", lines[Array.IndexOf(lines, "    // pbrFlashTag") - 1]);
            // Row entries follow page order: 0x3000 for page 0, 0x2000 for page 1, and 0x0000 for
            // the unseeded page 2.
            Assert.StartsWith("    {0x3000,0x2000,0x0000,", lines[voutCommand + 1]);
            Assert.Contains(lines, l => l.StartsWith("    \"Stand-in"));
            // The last line is the empty element after the trailing newline, so "};" is second to
            // last.
            Assert.Equal("};", lines[lines.Length - 2]);
        }

        [Fact]
        public void AboutShowsTheAboutBox()
        {
            string product = null, copyright = null;
            WithDialog<AboutBox>(() => Click("aboutToolStripMenuItem"), about =>
            {
                product = DialogField<Label>(about, "m_lblProductName").Text;
                copyright = DialogField<Label>(about, "m_lblCopyright").Text;
                about.Close();
            });
            Assert.Equal("Power Control Panel v1.0", product);
            Assert.StartsWith("Copyright", copyright);
        }

        [Fact]
        public void ClearEmptiesTheOutputPane()
        {
            Click("m_btnListBridges");
            Assert.NotEqual("", Output);
            Click("m_btnClear");
            Assert.Equal("", Output);
        }

        #endregion

        #region The rules the jobs rest on

        [Fact]
        public void Linear11AndLinear16ConvertBothWays()
        {
            Assert.Equal((ushort)0, Call("FloatToLinear11", 0f));
            Assert.Equal(0f, Call("Linear11ToFloat", (ushort)0));
            // 1.0 encodes as 0xBA00, which is mantissa 512 × 2^-9, and 2.5 encodes as 0xC280,
            // which is 640 × 2^-8. The round trips check sign handling and both a small and a
            // large magnitude.
            Assert.Equal((ushort)0xBA00, Call("FloatToLinear11", 1f));
            Assert.Equal((ushort)0xC280, Call("FloatToLinear11", 2.5f));
            Assert.Equal(-1f, Call("Linear11ToFloat", Call("FloatToLinear11", -1f)));
            Assert.Equal(-0.001f, (float)Call("Linear11ToFloat", Call("FloatToLinear11", -0.001f)), 4);
            Assert.Equal(1600f, Call("Linear11ToFloat", Call("FloatToLinear11", 1600f)));

            Assert.Equal((ushort)0, Call("FloatToLinear16", 0f, (sbyte)-12));
            Assert.Equal((ushort)13517, Call("FloatToLinear16", 3.3f, (sbyte)-12));
            Assert.Equal(3.3f, (float)Call("Linear16ToFloat", (ushort)13517, (sbyte)-12), 3);
            Assert.Equal(48f, Call("Linear16ToFloat", (ushort)3, (sbyte)4));

            // The results keep the mantissa between 8192 and 16383. 0.25 × 2^15 = 8192 gives -15,
            // while 0.2499 needs 2^16 to reach 16377. 128 × 2^6 = 8192 gives -6.
            Assert.Equal((sbyte)-16, Call("Linear16BestExp", 0.2499f));
            Assert.Equal((sbyte)-15, Call("Linear16BestExp", 0.25f));
            Assert.Equal((sbyte)-7, Call("Linear16BestExp", 127.9f));
            Assert.Equal((sbyte)-6, Call("Linear16BestExp", 128f));
        }

        [Fact]
        public void VoutModeExponentIsSignExtended()
        {
            PMBus_Regs regs = Get<PMBus_Regs>("PMBus_regs");
            // The low five bits of VOUT_MODE are a signed exponent. 0x14 is -12, so 0x3000 reads
            // as 3.0, and 0x04 is +4, so 3 reads as 48.
            regs.pbrVoutMode[0] = 0x14;
            regs.pbrVoutCommand[0] = 0x3000;
            regs.pbrVoutMode[1] = 0x04;
            regs.pbrVoutCommand[1] = 3;
            m_form.UpdateGUIFromPMRegs();
            Assert.Equal(3.0m, Volts("m_nudVNom", 0));
            Assert.Equal(48m, Volts("m_nudVNom", 1));
            // The staged values keep each rail's current exponent: 3.3 becomes 13517 at -12, and
            // 32 becomes 2 at +4.
            Field<NumericUpDown>("m_nudVNom", 0).Value = 3.3m;
            Field<NumericUpDown>("m_nudVNom", 1).Value = 32m;
            Assert.Equal(13517, Get<PMBus_Regs>("PMBus_regs_GUI").pbrVoutCommand[0]);
            Assert.Equal(2, Get<PMBus_Regs>("PMBus_regs_GUI").pbrVoutCommand[1]);
        }

        [Fact]
        public void FaultResequenceModeAndCountShareOneByte()
        {
            PMBus_Regs staged = Get<PMBus_Regs>("PMBus_regs_GUI");
            // The mode is bit 0x20 and the count is the low five bits, so mode 1 with count 3
            // stages 0x23. Setting mode 1 and back to 0 after count 31 leaves 0x1F, so each
            // control changes only its own bits.
            Field<ComboBox>("m_cmbTonFaultReseqMode", 0).SelectedIndex = 1;
            Field<NumericUpDown>("m_nudTonFaultReseqCnt", 0).Value = 3;
            Assert.Equal(0x23, staged.pbrTonMaxFaultReseqCfg[0]);
            Field<NumericUpDown>("m_nudCtrlFaultReseqCnt", 1).Value = 31;
            Field<ComboBox>("m_cmbCtrlFaultReseqMode", 1).SelectedIndex = 1;
            Field<ComboBox>("m_cmbCtrlFaultReseqMode", 1).SelectedIndex = 0;
            Assert.Equal(0x1F, staged.pbrCtrlPinFaultReseqCfg[1]);

            // 0x25 splits back into mode 1 and count 5.
            Get<PMBus_Regs>("PMBus_regs").pbrVoutUvFaultReseqCfg[2] = 0x25;
            m_form.UpdateGUIFromPMRegs();
            Assert.Equal(1, Field<ComboBox>("m_cmbUvFaultReseqMode", 2).SelectedIndex);
            Assert.Equal(5m, Field<NumericUpDown>("m_nudUvFaultReseqCnt", 2).Value);
        }

        [Fact]
        public void MaskToStringListsRailsFromOne()
        {
            // Bit 0 is rail 1. 0x9000 has bits 12 and 15 set, so it lists "13,16" even though only
            // 13 rails exist.
            Assert.Equal("none", m_form.MaskToString(0));
            Assert.Equal("1,3", m_form.MaskToString(0x0005));
            Assert.Equal("13,16", m_form.MaskToString(0x9000));
        }

        [Fact]
        public void HexBoxValueIsZeroForEmptyOrNonHexText()
        {
            NumericTextBox box = new NumericTextBox();
            Assert.Equal(0, box.IntValue);
            box.Text = "1G";
            Assert.Equal(0, box.IntValue);
            box.Text = "1F";
            Assert.Equal(31, box.IntValue);
        }

        /// <summary>PMBusWrite's check is shown by EveryTransferGoesToTheI2CAddressSet, whose Read All fails on its first PAGE write.</summary>
        [Fact]
        public void AnAddressNotAcknowledgedFailsAReadToo()
        {
            Connect();
            Get<NumericUpDown>("m_nudI2CAddr").Value = 93;
            // The arguments are the command, the value read and the error text. Invoke writes the
            // out results back into this array, so read[2] holds the error.
            object[] read = { (byte)0x20, (byte)0, null };
            Assert.Equal(-1, Call("PMBusReadByte", read));
            Assert.Equal("I2C Addr NAK", read[2]);
        }

        #endregion
    }
}
