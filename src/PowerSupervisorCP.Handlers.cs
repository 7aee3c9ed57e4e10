/*
 * Event handlers for a power supervisor control panel that talks to a device over PMBus through
 * the pp bridge object. The form keeps two register images: PMBus_regs, which config files load
 * into, and PMBus_regs_GUI, which the edit handlers update and compare against PMBus_regs to tint
 * controls with pending changes. Connecting runs OpenPort, then selects the I2C protocol, then
 * sets a 100 kHz speed. Rail commands and the monitor timer pick a rail by writing PAGE, issue
 * their reads or writes, and then set PAGE back to 0. Starting the monitor caches each rail's
 * VOUT_MODE exponent in Vout_Exp before the timer runs, because every tick decodes READ_VOUT with
 * that cache. Config files hold PMBus_Regs as XML, and the firmware generator prints PMBus_regs to
 * the output box as a C initializer.
 */
#pragma warning disable 1591
using System;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace PowerControlPanel
{
    public partial class PowerSupervisorCP : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only the field changes here; no bridge traffic happens in this handler.
        /// </summary>
        private void m_nudBridgeIndex_ValueChanged(object sender, System.EventArgs e)
        {
            bridgeIndex = (int)m_nudBridgeIndex.Value;
        }
        private void m_nudI2CAddr_ValueChanged(object sender, System.EventArgs e)
        {
            // The conversion from decimal to byte throws OverflowException for values outside
            // 0..255, so the spin box range must stay within a byte.
            I2C_Addr = (byte)m_nudI2CAddr.Value;
        }
        private void m_btnRegsToDevice_Click(object sender, System.EventArgs e)
        {
            WriteRegsToHardware();
        }
        private void m_btnClear_Click(object sender, System.EventArgs e)
        {
            m_txtOutput.Clear();
        }
        private void m_btnMonitorPanel_Click(object sender, System.EventArgs e)
        {
            // Every monitor-panel button shares this handler. The Tag is unboxed as an int rail
            // index, so it must hold an int, and the button Text chooses the command.
            System.Windows.Forms.Button b = (System.Windows.Forms.Button)sender;

            int railNumber = (int)b.Tag;

            // send command to all rails if button was associated with this index
            if (railNumber == this.railCount)
            {
                railNumber = PMBus_Const.PMBUS_ALL_RAILS;
            }

            string s;
            // PAGE has to be written before the command because the OPERATION and STATUS writes
            // below act on the selected page. The error strings returned in s are never checked.
            PMBusWriteByte(PMBus_Const.PMBUS_CMD_PAGE, (byte)railNumber, out s);

            // send gui command to through pmbus to device
            switch (b.Text)
            {
                // Writing 0xFF sets every bit in the write, and PMBus status registers clear each
                // bit written as 1. Both the VOUT and IOUT status of the selected page are
                // cleared.
                case "Clear":
                    PMBusWriteByte(PMBus_Const.PMBUS_CMD_STATUS_VOUT, 0xff, out s);
                    PMBusWriteByte(PMBus_Const.PMBUS_CMD_STATUS_IOUT, 0xff, out s);
                    break;
                // Each OPERATION byte pairs with its button label: 0x80 for On, 0x40 for Soft,
                // 0x00 for Immed, 0x94 for Low and 0xA4 for High.
                case "On":
                    PMBusWriteByte(PMBus_Const.PMBUS_CMD_OPERATION, 0x80, out s);
                    break;
                case "Soft":
                    PMBusWriteByte(PMBus_Const.PMBUS_CMD_OPERATION, 0x40, out s);
                    break;
                case "Immed":
                    PMBusWriteByte(PMBus_Const.PMBUS_CMD_OPERATION, 0x00, out s);
                    break;
                case "Low":
                    PMBusWriteByte(PMBus_Const.PMBUS_CMD_OPERATION, 0x94, out s);
                    break;
                case "High":
                    PMBusWriteByte(PMBus_Const.PMBUS_CMD_OPERATION, 0xA4, out s);
                    break;
            }

            // PAGE goes back to 0 so that later commands which don't write PAGE themselves act on
            // a known page rather than the rail used here.
            PMBusWriteByte(PMBus_Const.PMBUS_CMD_PAGE, 0x00, out s);
        }

        private void m_nudGlitchFilter_ValueChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.NumericUpDown nud = (System.Windows.Forms.NumericUpDown)sender;

            // While IgnoreGUIUpdates is set, value changes made by code that fills the controls
            // never reach PMBus_regs_GUI and don't recolour the box.
            if (IgnoreGUIUpdates)
                return;

            // Edits go only into PMBus_regs_GUI. Comparing against PMBus_regs shows ChangeColor
            // while the values differ and DefaultColor once they match again. For example,
            // entering 5 over a stored 3 tints the box, and setting it back to 3 clears the tint.
            PMBus_regs_GUI.pbrGlitchFilter = (byte)nud.Value;
            if (PMBus_regs_GUI.pbrGlitchFilter != PMBus_regs.pbrGlitchFilter)
                nud.BackColor = ChangeColor;
            else
                nud.BackColor = DefaultColor;

        }
        private void m_btnGenInitCode_Click(object sender, System.EventArgs e)
        {
            // The returned string is always empty and is discarded; the generated text reaches the
            // user through TextOut.
            Generate_PMBus_Regs_Firmware_Data_Structure();
        }

        private void m_btnConnect_Click(object sender, System.EventArgs e)
        {
            // Each setup step runs only if the one before it succeeded. The label turns Connected
            // only after the port opens, the I2C protocol is set and the 100 kHz speed is set; any
            // failure prints a message and leaves the label as it was.
            int hr = OpenPort();
            if (!SUCCEEDED(hr))
            {
                TextOut("OpenPort Failed");
            }
            else
            {
                TextOut("OpenPort Success");

                // set the current protocol
                string sErrMsg;
                hr = pp.SetProtocol(PP_ComLib_Wrapper.enumInterfaces.I2C, out sErrMsg);
                if (!SUCCEEDED(hr))
                    TextOut("SetProtocol Failed " + sErrMsg);
                else
                {
                    // Set the bitrate
                    hr = pp.I2C_SetSpeed(PP_ComLib_Wrapper.enumI2Cspeed.CLK_100K, out sErrMsg);
                    if (!SUCCEEDED(hr))
                        TextOut("SetSpeed Failed " + sErrMsg);
                    else
                        m_lblConnect.Text = "Connected";
                }
            }

        }

        private void m_btnDisconnect_Click(object sender, System.EventArgs e)
        {
            string sErrMsg;
            // The close result is not checked, so the label reads Disconnected and sErrMsg is
            // printed whatever the outcome.
            pp.ClosePort(out sErrMsg);
            TextOut("ClosePort " + sErrMsg);
            m_lblConnect.Text = "Disconnected";
        }
        private void m_btnListBridges_Click(object sender, System.EventArgs e)
        {
            // The COM object is attached on first use, and w_ConnectToLatest returning 0 counts as
            // success. GetPorts below runs whether or not the attach succeeded.
            if (!pp.w_IsConnected())
            {
                if (pp.w_ConnectToLatest() == 0)
                    TextOut("PP COM-object " + pp.Version());
                else
                    TextOut("No MiniProg is installed on your PC");
            }
            string[] portlist;
            // The error text from GetPorts is kept in m_sLastError, and any failure is reported as
            // no bridge devices.
            int hr = pp.GetPorts(out portlist, out m_sLastError);
            if (!SUCCEEDED(hr))
            {
                TextOut("No Bridge Devices Attached");
            }
            else
            {
                // Ports are printed with zero-based indices in the order GetPorts returned them,
                // for example "[0]  name" followed by "[1]  name".
                int i = 0;
                foreach (string port in portlist)
                    TextOut("[" + i++ + "]  " + port);
            }
        }
        private void m_btnRegsFromDevice_Click(object sender, System.EventArgs e)
        {
            ReadRegsFromHardware();
        }

        private void m_btnDbg_Click(object sender, System.EventArgs e)
        {
            // Stops execution in an attached debugger and has no effect on the device.
            System.Diagnostics.Debugger.Break();
        }

        /// <summary>
        /// Each tick polls rails 0 through railCount-1 and then the STATUS_WORD. Any exception that
        /// escapes the outer try stops the timer, so a single failure ends monitoring until Start
        /// is pressed again.
        /// </summary>
        private void Timer_Tick(object sender, System.EventArgs e)
        {
            ushort wordData = 0;
            byte byteData = 0;
            try
            {
                int i = 0;
                string s;
                for (; i < railCount; i++)
                {
                    // PAGE selects the rail whose data the following reads return.
                    PMBusWriteByte(PMBus_Const.PMBUS_CMD_PAGE, (byte)i, out s);

                    PMBusReadWord(PMBus_Const.PMBUS_CMD_READ_VOUT, ref wordData, out s);
                    // READ_VOUT is decoded with the exponent that m_btnStart_Click cached for this
                    // rail, so that cache must be filled before the timer runs. READ_IOUT is
                    // decoded as Linear11, which needs no cached exponent.
                    m_txtReadVout[i].Text = Linear16ToFloat(wordData, Vout_Exp[i]).ToString("F3");

                    PMBusReadWord(PMBus_Const.PMBUS_CMD_READ_IOUT, ref wordData, out s);
                    m_txtReadIout[i].Text = Linear11ToFloat(wordData).ToString("F3");

                    PMBusReadByte(PMBus_Const.PMBUS_CMD_STATUS_VOUT, ref byteData, out s);
                    m_txtVoutStatus[i].Text = "0x" + byteData.ToString("X2");
                    // Bits 7 or 4 (mask 0x90) turn the box red and take precedence over yellow;
                    // otherwise bits 6 or 5 (mask 0x60) turn it yellow. For example 0xC0 is red,
                    // 0x40 is yellow and 0x00 keeps the default colour.
                    if ((byteData & 0x90) != 0) m_txtVoutStatus[i].BackColor = System.Drawing.Color.Red;
                    else if ((byteData & 0x60) != 0) m_txtVoutStatus[i].BackColor = System.Drawing.Color.Yellow;
                    else m_txtVoutStatus[i].BackColor = DefaultColor;

                    PMBusReadByte(PMBus_Const.PMBUS_CMD_STATUS_IOUT, ref byteData, out s);
                    m_txtIoutStatus[i].Text = "0x" + byteData.ToString("X2");
                    // IOUT status uses the same red mask 0x90, but only bit 5 (mask 0x20) for
                    // yellow, so a value of 0x40 stays the default colour here even though it
                    // would be yellow for VOUT.
                    if ((byteData & 0x90) != 0) m_txtIoutStatus[i].BackColor = System.Drawing.Color.Red;
                    else if ((byteData & 0x20) != 0) m_txtIoutStatus[i].BackColor = System.Drawing.Color.Yellow;
                    else m_txtIoutStatus[i].BackColor = DefaultColor;

                    // The SEQUENCER_STATUS byte is used as an index into SequencerStateString. A
                    // value past the end of that array throws, and the inner catch blanks the
                    // tooltip instead of stopping the monitor.
                    PMBusReadByte(PMBus_Const.PMBUS_CMD_SEQUENCER_STATUS, ref byteData, out s);
                    try
                    {
                        this.toolTip.SetToolTip(m_lblMonitorRailLabels[i], SequencerStateString[byteData]);
                    }
                    catch
                    {
                        this.toolTip.SetToolTip(m_lblMonitorRailLabels[i], "");
                    }
                }
                // After the rail loop PAGE returns to 0, and the STATUS_WORD read below comes from
                // that page.
                PMBusWriteByte(PMBus_Const.PMBUS_CMD_PAGE, 0x00, out s);

                PMBusReadWord(PMBus_Const.PMBUS_CMD_STATUS_WORD, ref wordData, out s);
                // X4 pads the word to four hex digits, for example 64 is shown as 0x0040.
                m_txtStatusWord.Text = "0x" + wordData.ToString("X4");
            }
            catch
            {
                TextOut("Error: Killing monitor");
                this.Timer.Stop();
            }
        }
        /// <summary>
        /// Caches the VOUT exponent of every rail and then starts the monitor timer. The order
        /// matters because each tick decodes voltages with these cached exponents.
        /// </summary>
        private void m_btnStart_Click(object sender, System.EventArgs e)
        {
            int rail;
            byte newExp = 0;

            //get all the Vout_Exps
            for (rail = 0; rail < railCount; rail++)
            {
                string s;
                PMBusWriteByte(PMBus_Const.PMBUS_CMD_PAGE, (byte)rail, out s);

                PMBusReadByte(PMBus_Const.PMBUS_CMD_VOUT_MODE, ref newExp, out s);
                if ((newExp & (1 << 4)) != 0)
                {
                    newExp |= 0xE0;
                }
                Vout_Exp[rail] = (sbyte)newExp;
            }

            // The timer starts only after every rail's exponent has been read, since Timer_Tick
            // depends on Vout_Exp.
            this.Timer.Start();

        }

        private void m_btnStop_Click(object sender, System.EventArgs e)
        {
            this.Timer.Stop();
        }

        private void m_ofdOpen_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is null when none were added, so it
            // is disposed only when present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void openConfigFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.m_ofdOpen.Filter = "Supervisor Config|*.xml";
            if (m_ofdOpen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The stream is closed after the try/catch, on both the success path and the error
                // path.
                System.IO.Stream open_filestream = System.IO.File.OpenRead(m_ofdOpen.FileName);
                try
                {
                    // Loading replaces PMBus_regs, the reference image, and not PMBus_regs_GUI;
                    // UpdateGUIFromPMRegs then refills the controls from it. Any exception shows a
                    // generic error box, and if deserialization itself throws, PMBus_regs keeps
                    // its earlier contents.
                    PMBus_regs = (PMBus_Regs)PMBus_Regs.PMBus_Regs_Serializer.Deserialize(open_filestream);
                    UpdateGUIFromPMRegs();
                }
                catch
                {
                    MessageBox.Show("Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                open_filestream.Close();
            }
        }

        private void saveConfigFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.m_sfdSave.Filter = "Supervisor Config|*.xml";
            this.m_sfdSave.FileName = "Supervisor.xml";
            if (m_sfdSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // FileMode.Create overwrites an existing file, and FileShare.None blocks any other
                // open of it until the using block disposes the stream.
                using (System.IO.Stream save_filestream = new System.IO.FileStream(m_sfdSave.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
                {
                    // The GUI image is what gets saved, so pending edits that were never sent to
                    // the device are written to the file.
                    PMBus_Regs.PMBus_Regs_Serializer.Serialize(save_filestream, PMBus_regs_GUI);
                }
            }
        }

        private void m_btnUndo_Click(object sender, System.EventArgs e)
        {
            // Undo drops pending edits by refilling every control from PMBus_regs, which also
            // resets each changed-colour tint.
            UpdateGUIFromPMRegs();
        }

        private void m_btnWriteToFlash_Click(object sender, System.EventArgs e)
        {
            string errMessage;
            // A PMBus send-byte command with no data: STORE_DEFAULT_ALL copies the device's
            // operating values into its default store. The error message is not checked.
            PMBusSendByte(PMBus_Const.PMBUS_CMD_STORE_DEFAULT_ALL, out errMessage);
        }

        private void m_btnClearFlash_Click(object sender, System.EventArgs e)
        {
            string errMessage;
            // RESTORE_DEFAULT_ALL loads the stored defaults back into the device's operating
            // values. The error message is not checked.
            PMBusSendByte(PMBus_Const.PMBUS_CMD_RESTORE_DEFAULT_ALL, out errMessage);
        }

        private void m_btnStatusClearAll_Click(object sender, System.EventArgs e)
        {
            string errMessage;
            // CLEAR_FAULTS clears the device's status bits in one command. The result is ignored.
            PMBusSendByte(PMBus_Const.PMBUS_CMD_CLEAR_FAULTS, out errMessage);
        }

        private void m_btnReseq_Click(object sender, System.EventArgs e)
        {
            string errMessage;
            // Writes 0x00 to SEQUENCE_DBG. The error message is not checked.
            PMBusWriteByte(PMBus_Const.PMBUS_CMD_SEQUENCE_DBG, 0x00, out errMessage);

        }

        private void m_nudReseqParam_ValueChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.NumericUpDown nud = (System.Windows.Forms.NumericUpDown)sender;

            if (IgnoreGUIUpdates)
                return;


            // Dispatching on the control name lets several spin boxes share this handler; a name
            // that isn't listed changes nothing and leaves the colour alone.
            switch (nud.Name)
            {
                case "m_nudReseqPeriod":
                    // The conversion from decimal to UInt16 throws OverflowException for values
                    // outside 0..65535.
                    PMBus_regs_GUI.pbrTreseqDelay = (UInt16)nud.Value;
                    if (PMBus_regs_GUI.pbrTreseqDelay != PMBus_regs.pbrTreseqDelay)
                        nud.BackColor = ChangeColor;
                    else
                        nud.BackColor = DefaultColor;
                    break;

            }
        }

        private void m_ntbDbgMux_TextChanged(object sender, System.EventArgs e)
        {
            NumericTextBox ntb = (NumericTextBox)sender;

            if (IgnoreGUIUpdates)
                return;

            // An empty box is skipped, so clearing the text keeps the last value in PMBus_regs_GUI
            // and the current colour.
            if (ntb.Text != "")
            {
                // IntValue is narrowed to a byte; in the default unchecked context only the low 8
                // bits survive, for example 0x1A5 becomes 0xA5.
                this.PMBus_regs_GUI.pbrCyDebugReg = (byte)ntb.IntValue;
                if (PMBus_regs_GUI.pbrCyDebugReg != PMBus_regs.pbrCyDebugReg)
                    ntb.BackColor = ChangeColor;
                else
                    ntb.BackColor = DefaultColor;
            }
        }



        private void m_btnClrStatusInput_Click(object sender, System.EventArgs e)
        {
            string errMessage;
            // Writing 0xFF clears every bit of STATUS_INPUT, since each bit written as 1 is
            // cleared. The page is not set first.
            PMBusWriteByte(PMBus_Const.PMBUS_CMD_STATUS_INPUT, 0xff, out errMessage);
        }

        private void m_ntbOnOffConfig_TextChanged(object sender, System.EventArgs e)
        {
            NumericTextBox ntb = (NumericTextBox)sender;

            if (IgnoreGUIUpdates)
                return;

            // As with the debug box, empty text is ignored and the int is narrowed to a byte
            // before the comparison.
            if (ntb.Text != "")
            {
                this.PMBus_regs_GUI.pbrOnOffConfig = (byte)ntb.IntValue;
                if (PMBus_regs_GUI.pbrOnOffConfig != PMBus_regs.pbrOnOffConfig)
                    ntb.BackColor = ChangeColor;
                else
                    ntb.BackColor = DefaultColor;
            }
        }

        private void PowerSupervisorCP_Load(object sender, System.EventArgs e)
        {
            // railCount is read from user settings when the form loads, so the rail count chosen
            // in the last session is restored.
            railCount = PowerControlPanel.Properties.Settings.Default.RailCount;
        }

        private void PowerSupervisorCP_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            PowerControlPanel.Properties.Settings.Default.RailCount = railCount;
            // Save persists the setting; without it the value set here would be lost when the
            // application exits.
            PowerControlPanel.Properties.Settings.Default.Save();
        }

        private void selectRailCountToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The dialog receives this form. Only an OK result applies newRailCount, and the
            // controls are adjusted to it at once.
            RailSelect dlg = new RailSelect(this);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                railCount = dlg.newRailCount;
                AdjustControlsForRailCount(railCount);
            }
        }

        /// <summary>
        /// Prints PMBus_regs line by line as a C aggregate initializer, with a comment line naming
        /// each register and a braced line holding its values. C initializers are positional, so
        /// the order of the blocks decides which struct member receives each value. The method also
        /// sets the manufacturer labels as a side effect.
        /// </summary>
        public string Generate_PMBus_Regs_Firmware_Data_Structure()
        {
            this.TextOut("{");
            this.TextOut("    // pbrFlashTag");
            string strOut, appendString;
            strOut = "    {";
            // ToString("X") gives hex without leading zeros and PadLeft widens it, for example
            // 0x1A becomes "001A". PadLeft never trims, so a value with more digits is printed in
            // full.
            appendString = PMBus_Const.PMBUS_REGS_FLASH_TAG.ToString("X").PadLeft(4, '0');
            strOut += "0x" + appendString + ",";
            strOut += "},";
            this.TextOut(strOut);


            this.TextOut("    // pbrOnOffConfig");
            strOut = "    {";
            appendString = PMBus_regs.pbrOnOffConfig.ToString("X").PadLeft(4, '0');
            strOut += "0x" + appendString + ",";
            strOut += "},";
            this.TextOut(strOut);


            this.TextOut("    // pbrVoutMode");
            strOut = "    {";
            // Per-rail blocks always print PMBus_Const.MaxRails entries rather than railCount, so
            // the table has a fixed size however many rails the GUI shows. Every array needs at
            // least MaxRails elements.
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                // Masking with 31 keeps only the five exponent bits of VOUT_MODE, for example 0xFD
                // becomes 0x1D, printed with two digits.
                appendString = (PMBus_regs.pbrVoutMode[i] & 31).ToString("X").PadLeft(2, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrVoutCommand");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutCommand[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrVoutCalOffset");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutCalOffset[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrVoutMarginHigh");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutMarginHigh[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrVoutMarginLow");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutMarginLow[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrVoutScaleMonitor");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutScaleMonitor[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrIoutCalGain");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrIoutCalGain[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrIoutCalOffset");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrIoutCalOffset[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrVoutOvFaultLimit");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutOvFaultLimit[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrVoutOvWarnLimit");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutOvWarnLimit[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrVoutUvWarnLimit");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutUvWarnLimit[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrVoutUvFaultLimit");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutUvFaultLimit[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrIoutOcFaultLimit");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrIoutOcFaultLimit[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrIoutUcFaultLimit");
            strOut = "    {";
            // No register field is read for this block; each of the MaxRails slots is printed as
            // 0x0000 so that later blocks stay in their positions.
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                // not used in fw
                appendString = (0).ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrPowerGoodOn");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrPowerGoodOn[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrTonDelay");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrTonDelay[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrTonMaxFaultLimit");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrTonMaxFaultLimit[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrToffDelay");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrToffDelay[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrToffMaxWarnLimit");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrToffMaxWarnLimit[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("");
            this.TextOut("    // mfr specific registers");

            this.TextOut("    // pbrVoutScaleMonitorFault");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutScaleMonitorFault[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrTrimPwmPreRun");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrTrimPwmPreRun[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);


            this.TextOut("    // pbrTrimPwmRun");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrTrimPwmRun[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrMarginTrimCfg");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                // This block pads to two digits where most others pad to four; the width changes
                // only the text, since C reads each literal by value.
                appendString = PMBus_regs.pbrMarginTrimCfg[i].ToString("X").PadLeft(2, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrSeqRailPrereq");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrSeqRailPrereq[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrSeqCtrlPrereq");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrSeqCtrlPrereq[i].ToString("X").PadLeft(2, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);


            this.TextOut("    // pbrFaultSlaveRails");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrFaultSlaveRails[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrCtrlSlaveRails");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrCtrlSlaveRails[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrStatusRailMask");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrStatusRailMask[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrStatusRailPolarity");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrStatusRailPolarity[i].ToString("X").PadLeft(4, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            // Scalar registers print a single value inside braces, unlike the per-rail arrays.
            this.TextOut("    // pbrCyDebugReg");
            strOut = "    {";
            appendString = PMBus_regs.pbrCyDebugReg.ToString("X").PadLeft(2, '0');
            strOut += "0x" + appendString + ",";
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrGlitchFilter");
            strOut = "    {";
            appendString = PMBus_regs.pbrGlitchFilter.ToString("X").PadLeft(2, '0');
            strOut += "0x" + appendString + ",";
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrTreseqDelay");
            strOut = "    {";
            appendString = PMBus_regs.pbrTreseqDelay.ToString("X").PadLeft(4, '0');
            strOut += "0x" + appendString + ",";
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrTsysStable");
            strOut = "    {";
            appendString = PMBus_regs.pbrTsysStable.ToString("X").PadLeft(4, '0');
            strOut += "0x" + appendString + ",";
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrVoutOvFaultReseqCfg");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutOvFaultReseqCfg[i].ToString("X").PadLeft(2, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrVoutUvFaultReseqCfg");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrVoutUvFaultReseqCfg[i].ToString("X").PadLeft(2, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrIoutOcFaultReseqCfg");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrIoutOcFaultReseqCfg[i].ToString("X").PadLeft(2, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrTonMaxFaultReseqCfg");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrTonMaxFaultReseqCfg[i].ToString("X").PadLeft(2, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrCtrlPinFaultReseqCfg");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrCtrlPinFaultReseqCfg[i].ToString("X").PadLeft(2, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("    // pbrOperationDefault");
            strOut = "    {";
            for (int i = 0; i < PMBus_Const.MaxRails; i++)
            {
                appendString = PMBus_regs.pbrOperationDefault[i].ToString("X").PadLeft(2, '0');
                strOut += "0x" + appendString + ",";
            }
            strOut += "},";
            this.TextOut(strOut);

            this.TextOut("");
            // The six manufacturer byte arrays are printed as quoted C string literals through
            // ByteArrayToString, without braces.
            this.TextOut("    \"" + PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrId) + "\",");
            this.TextOut("    \"" + PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrModel) + "\",");
            this.TextOut("    \"" + PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrRevision) + "\",");
            this.TextOut("    \"" + PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrLocation) + "\",");
            this.TextOut("    \"" + PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrDate) + "\",");
            this.TextOut("    \"" + PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrSerial) + "\",");
            this.TextOut("");
            // The same strings go to the labels, so generating code refreshes the manufacturer
            // labels from PMBus_regs rather than from the device.
            m_lblMfrIdString.Text = PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrId);
            m_lblMfrModelString.Text = PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrModel);
            m_lblMfrRevisionString.Text = PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrRevision);
            m_lblMfrLocationString.Text = PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrLocation);
            m_lblMfrDateString.Text = PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrDate);
            m_lblMfrSerialString.Text = PowerSupervisorCP.ByteArrayToString(PMBus_regs.pbrMfrSerial);

            this.TextOut("    // pbrFlashCRC");
            strOut = "    {";
            // The CRC slot is always printed as zero; no checksum is computed here.
            appendString = (0).ToString("X").PadLeft(4, '0');
            strOut += "0x" + appendString + ",";
            strOut += "},";
            this.TextOut(strOut);

            // The closing brace and semicolon end the initializer that was opened with the first
            // TextOut.
            this.TextOut("};");
            // Always returns an empty string.
            return "";
            
        }

        private void m_btnGetStrings_Click(object sender, System.EventArgs e)
        {
            string errMessage;

            string newData = "";
            // Each read reuses newData by ref and fills one label, in the order ID, model,
            // revision, location, date and serial. errMessage is overwritten on every call and
            // never checked.
            PMBusReadString(PMBus_Const.PMBUS_CMD_MFR_ID, ref newData, out errMessage);
            m_lblMfrIdString.Text = newData;
            PMBusReadString(PMBus_Const.PMBUS_CMD_MFR_MODEL, ref newData, out errMessage);
            m_lblMfrModelString.Text = newData;
            PMBusReadString(PMBus_Const.PMBUS_CMD_MFR_REVISION, ref newData, out errMessage);
            m_lblMfrRevisionString.Text = newData;
            PMBusReadString(PMBus_Const.PMBUS_CMD_MFR_LOCATION, ref newData, out errMessage);
            m_lblMfrLocationString.Text = newData;
            PMBusReadString(PMBus_Const.PMBUS_CMD_MFR_DATE, ref newData, out errMessage);
            m_lblMfrDateString.Text = newData;
            PMBusReadString(PMBus_Const.PMBUS_CMD_MFR_SERIAL, ref newData, out errMessage);
            m_lblMfrSerialString.Text = newData;
        }

        private void deviceInformationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // ShowDialog blocks this form until the About box closes.
            AboutBox dlg = new AboutBox();
            dlg.ShowDialog();
        }
    }
}
#pragma warning restore 1591
