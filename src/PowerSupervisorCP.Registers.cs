/*
 * Moves the power supervisor's PMBus register set between the device and the form's controls, plus
 * a few programmer and port helpers. ReadRegsFromHardware fills PMBus_regs page by page, then
 * calls UpdateGUIFromPMRegs. That method copies the registers into PMBus_regs_GUI and shows them
 * as numbers, hex text, combo indexes and bit-list tooltips. WriteRegsToHardware goes the other
 * way: it rebuilds PMBus_regs from PMBus_regs_GUI, recomputes the voltage words from the controls,
 * and writes every register back in the same page order. Every bus call reports through SUCCEEDED,
 * and the first failure ends the pass and prints osErrorReason.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using PP_ComLib_Wrapper;

namespace PowerControlPanel
{
    public partial class PowerSupervisorCP : Form
    {
        #region HID PSoC Accessor Functions

        /// <summary>
        /// Reads the whole register set into PMBus_regs in four groups: per rail (railCount pages),
        /// per control input (ctrlCount pages), per status output (statusCount pages), then the
        /// unpaged settings and the manufacturer strings. Within a loop, a failed call breaks out
        /// with rslt still holding the failing code, and the check after the loop jumps to
        /// readError. Registers read before a failure keep their new values, and later ones keep
        /// their old values.
        /// </summary>
        public void ReadRegsFromHardware()
        { 
            // Declared as byte because it is passed straight to the PAGE write as the page number;
            // railCount, ctrlCount and statusCount must therefore fit in a byte.
            byte i = 0;
            string osErrorReason = "";
            // Scratch word for VOUT_CAL_OFFSET, which is read unsigned and then stored signed.
            ushort uiValue = 0;
            // Starts at 0, so when a loop count is zero the check after that loop sees this
            // initial value.
            int rslt = 0; 

            // Each rail's registers sit on the PMBus page with the rail's index, so the page is
            // selected first and every read below in this pass applies to it.
            for (i= 0; i < railCount; i++)
            {
                // Must come before the reads of this iteration. If it fails, the reads are skipped
                // and would otherwise land on the previous page.
                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_PAGE, i, out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_VOUT_MODE, ref PMBus_regs.pbrVoutMode[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_VOUT_MODE, ref PMBus_regs.pbrVoutMode[i], out osErrorReason)))
                    break;

                // VOUT_COMMAND and the other voltage words are Linear16 mantissas whose exponent
                // comes from the VOUT_MODE byte read just above.
                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_VOUT_COMMAND, ref PMBus_regs.pbrVoutCommand[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_VOUT_CAL_OFFSET, ref uiValue, out osErrorReason)))
                    break;

                // Reinterprets the raw word as a signed value, so 0xFFFF is stored as -1 and
                // 0x0010 as 16.
                PMBus_regs.pbrVoutCalOffset[i] = (short)uiValue;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_VOUT_MARGIN_HIGH, ref PMBus_regs.pbrVoutMarginHigh[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_VOUT_MARGIN_LOW, ref PMBus_regs.pbrVoutMarginLow[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_VOUT_SCALE_MONITOR, ref PMBus_regs.pbrVoutScaleMonitor[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_IOUT_CAL_GAIN, ref PMBus_regs.pbrIoutCalGain[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_IOUT_CAL_OFFSET, ref PMBus_regs.pbrIoutCalOffset[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_VOUT_OV_FAULT_LIMIT, ref PMBus_regs.pbrVoutOvFaultLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_VOUT_OV_WARN_LIMIT, ref PMBus_regs.pbrVoutOvWarnLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_VOUT_UV_WARN_LIMIT, ref PMBus_regs.pbrVoutUvWarnLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_VOUT_UV_FAULT_LIMIT, ref PMBus_regs.pbrVoutUvFaultLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_IOUT_OC_FAULT_LIMIT, ref PMBus_regs.pbrIoutOcFaultLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_POWER_GOOD_ON, ref PMBus_regs.pbrPowerGoodOn[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_TON_DELAY, ref PMBus_regs.pbrTonDelay[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_TON_MAX_FAULT_LIMIT, ref PMBus_regs.pbrTonMaxFaultLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_TOFF_DELAY, ref PMBus_regs.pbrToffDelay[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_TOFF_MAX_WARN_LIMIT, ref PMBus_regs.pbrToffMaxWarnLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_VOUT_SCALE_MONITOR_FAULT, ref PMBus_regs.pbrVoutScaleMonitorFault[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_TRIM_PWM_PRERUN, ref PMBus_regs.pbrTrimPwmPreRun[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_TRIM_PWM_RUN, ref PMBus_regs.pbrTrimPwmRun[i], out osErrorReason)))
                    break;

                // Byte-wide register, unlike the word reads around it; its value is later used
                // directly as a combo box index.
                if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_MARGIN_TRIM_CFG, ref PMBus_regs.pbrMarginTrimCfg[i], out osErrorReason)))
                    break;

                // Word-wide rail bitmask. SEQ_CTRL_PREREQ below is only one byte.
                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_SEQ_RAIL_PREREQ, ref PMBus_regs.pbrSeqRailPrereq[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_SEQ_CTRL_PREREQ, ref PMBus_regs.pbrSeqCtrlPrereq[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_FAULT_SLAVE_RAILS, ref PMBus_regs.pbrFaultSlaveRails[i], out osErrorReason)))
                    break;

                // These four byte registers each pack a mode flag in bit 5 and a count in bits
                // 0–4, which UpdateGUIFromPMRegs splits apart.
                if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_VOUT_OV_FAULT_RESEQ_CFG, ref PMBus_regs.pbrVoutOvFaultReseqCfg[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_VOUT_UV_FAULT_RESEQ_CFG, ref PMBus_regs.pbrVoutUvFaultReseqCfg[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_IOUT_OC_FAULT_RESEQ_CFG, ref PMBus_regs.pbrIoutOcFaultReseqCfg[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_TON_MAX_FAULT_RESEQ_CFG, ref PMBus_regs.pbrTonMaxFaultReseqCfg[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_OPERATION_DEFAULT, ref PMBus_regs.pbrOperationDefault[i], out osErrorReason)))
                    break;

            }

            // A break inside the loop only leaves the loop, so this check is what stops the
            // remaining groups after a failure.
            if (!SUCCEEDED(rslt))
                goto readError;

            // Control-input pages reuse the same page numbers starting at 0, but with a different
            // set of commands.
            for (i = 0; i < ctrlCount; i++)
            {
                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_PAGE, i, out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_CTRL_SLAVE_RAILS, ref PMBus_regs.pbrCtrlSlaveRails[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_CTL_PIN_FAULT_RESEQ_CFG, ref PMBus_regs.pbrCtrlPinFaultReseqCfg[i], out osErrorReason)))
                    break;
            }

            if (!SUCCEEDED(rslt))
                goto readError;

            // Status-output pages, again numbered from 0, carry a mask word and a polarity word
            // each.
            for (i = 0; i < statusCount; i++)
            {
                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_PAGE, i, out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_STATUS_RAIL_MASK, ref PMBus_regs.pbrStatusRailMask[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_STATUS_RAIL_POLARITY, ref PMBus_regs.pbrStatusRailPolarity[i], out osErrorReason)))
                    break;
            }

            if (!SUCCEEDED(rslt))
                goto readError;

            // From here the registers are read once, with no page write before them; they go to
            // single fields rather than arrays.
            if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_ON_OFF_CONFIG, ref PMBus_regs.pbrOnOffConfig, out osErrorReason)))
                goto readError;

            if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_ON_OFF_CONFIG, ref PMBus_regs.pbrOnOffConfig, out osErrorReason)))
                goto readError;

            if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_GLITCH_FILTER, ref PMBus_regs.pbrGlitchFilter, out osErrorReason)))
                goto readError;

            if (!SUCCEEDED(rslt = PMBusReadByte(PMBus_Const.PMBUS_CMD_CY_DEBUG_REG, ref PMBus_regs.pbrCyDebugReg, out osErrorReason)))
                goto readError;

            if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_TRESEQ_DELAY, ref PMBus_regs.pbrTreseqDelay, out osErrorReason)))
                goto readError;

            if (!SUCCEEDED(rslt = PMBusReadWord(PMBus_Const.PMBUS_CMD_TSYS_STABLE, ref PMBus_regs.pbrTsysStable, out osErrorReason)))
                goto readError;

            // Block reads fill the manufacturer byte arrays, with PMBUS_MAX_STR_LEN as the length
            // limit. UpdateGUIFromPMRegs turns them into label text.
            if (!SUCCEEDED(rslt = PMBusReadBlock(PMBus_Const.PMBUS_CMD_MFR_ID, ref PMBus_regs.pbrMfrId, PMBus_Const.PMBUS_MAX_STR_LEN, out osErrorReason)))
                goto readError;

            if (!SUCCEEDED(rslt = PMBusReadBlock(PMBus_Const.PMBUS_CMD_MFR_MODEL, ref PMBus_regs.pbrMfrModel, PMBus_Const.PMBUS_MAX_STR_LEN, out osErrorReason)))
                goto readError;

            if (!SUCCEEDED(rslt = PMBusReadBlock(PMBus_Const.PMBUS_CMD_MFR_REVISION, ref PMBus_regs.pbrMfrRevision, PMBus_Const.PMBUS_MAX_STR_LEN, out osErrorReason)))
                goto readError;

            if (!SUCCEEDED(rslt = PMBusReadBlock(PMBus_Const.PMBUS_CMD_MFR_LOCATION, ref PMBus_regs.pbrMfrLocation, PMBus_Const.PMBUS_MAX_STR_LEN, out osErrorReason)))
                goto readError;

            if (!SUCCEEDED(rslt = PMBusReadBlock(PMBus_Const.PMBUS_CMD_MFR_DATE, ref PMBus_regs.pbrMfrDate, PMBus_Const.PMBUS_MAX_STR_LEN, out osErrorReason)))
                goto readError;

            if (!SUCCEEDED(rslt = PMBusReadBlock(PMBus_Const.PMBUS_CMD_MFR_SERIAL, ref PMBus_regs.pbrMfrSerial, PMBus_Const.PMBUS_MAX_STR_LEN, out osErrorReason)))
                goto readError;

                         

            // Reached either by falling through after the last successful read or by any goto
            // above, so rslt decides which message is shown.
            readError:

            if (SUCCEEDED(rslt))
            {
                TextOut("Read All Successful");
                // The form's controls are refreshed only after a complete successful read. A
                // failed pass leaves them showing the previous values.
                UpdateGUIFromPMRegs();
            }
            else
            {
                // The specific reason from the failing call is printed before the generic I/O
                // message.
                TextOut(osErrorReason);
                TextOut("Error: I/O Error Reading From Device");
            }

        }

        /// <summary>
        /// Lists the set bits of a 16-bit mask as 1-based numbers separated by commas. For mask
        /// 0x0005, bits 0 and 2 are set, so the result is "1,3". For 0x8000 it is "16", and for 0
        /// it is "none". Used as tooltip text for the rail bitmask fields.
        /// </summary>
        public string MaskToString(ushort mask)
        {
            string retStr = "none";

            // On the first set bit the "none" default is cleared. Each later set bit is preceded
            // by a comma.
            bool first = true;

            for (int i = 0; i < 16; i++)
            {
                // Convert.ToBoolean on an int is true for any nonzero value, so this tests bit i
                // alone.
                if (Convert.ToBoolean(mask & (1 << i)))
                {
                    if (first)
                    {
                        first = false;
                        retStr = "";
                    }
                    else
                    {
                        retStr += ",";
                    }
                    retStr += (i + 1).ToString();

                }
            }
            return retStr;
        }


       
        /// <summary>
        /// Pushes PMBus_regs into the controls, converting each register by its format. Linear16
        /// voltage words use the rail's VOUT_MODE exponent. Linear11 words decode on their own.
        /// Masks and config bytes are shown as hex. Packed reseq bytes are split into a combo index
        /// and a count. Also refreshes Vout_Exp, which WriteRegsToHardware overwrites later.
        /// </summary>
        public void UpdateGUIFromPMRegs()
        {

            // Keep constants from PMBus in sync with GUI so that we can wrie back 
            // unchanged values and the Serialized Object will show nothing changed.
            PMBus_regs_GUI = PMBus_Regs.Deserialize(PMBus_regs.Serialize());

            // Handlers are detached while the controls are filled and re-attached by
            // HookUpdateEvents at the end. That call sits after the try/catch, so it runs even
            // when a value is rejected.
            UnhookUpdateEvents();

            // Setting NumericUpDown.Value outside Minimum..Maximum, or ComboBox.SelectedIndex past
            // its items, throws. The catch then stops filling at that control, so later controls
            // and later rails keep their previous contents.
            try
            {

                for (byte i = 0; i < railCount; i++)
                {
                    // Master control of exponent from VoutMode Reg
                    byte ub = PMBus_regs.pbrVoutMode[i];
                    // VOUT_MODE holds a 5-bit two's-complement exponent in bits 0–4. When bit 4 is
                    // set, bits 5–7 are filled in. For example, 0x13 becomes 0xF3, which as sbyte
                    // is -13.
                    if ((ub & 0x10) != 0)
                        ub |= 0xE0;  // if negative, sign-extend the 5 bit exponent
                    Vout_Exp[i] = (sbyte)ub;

                    // Vout_Exp[i] is taken from PMBus_regs, but the mantissas come from
                    // PMBus_regs_GUI. Both hold the same values right after the copy above.
                    m_nudVNom[i].Value = (decimal)Linear16ToFloat(PMBus_regs_GUI.pbrVoutCommand[i], Vout_Exp[i]);

                    m_nudMargHigh[i].Value = (decimal)Linear16ToFloat(PMBus_regs_GUI.pbrVoutMarginHigh[i], Vout_Exp[i]);
                    m_nudMargLow[i].Value = (decimal)Linear16ToFloat(PMBus_regs_GUI.pbrVoutMarginLow[i], Vout_Exp[i]);

                    // Linear11 words carry their own exponent, so these conversions do not use
                    // Vout_Exp.
                    m_nudScaleMonitor[i].Value = (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrVoutScaleMonitor[i]);
                    m_nudIOUTCalGain[i].Value = (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrIoutCalGain[i]);
                    m_nudIoutCalOffset[i].Value = (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrIoutCalOffset[i]);


                    m_nudOVFault[i].Value = (decimal)Linear16ToFloat(PMBus_regs_GUI.pbrVoutOvFaultLimit[i], Vout_Exp[i]);
                    m_nudOVWarn[i].Value = (decimal)Linear16ToFloat(PMBus_regs_GUI.pbrVoutOvWarnLimit[i], Vout_Exp[i]);
                    m_nudUVWarn[i].Value = (decimal)Linear16ToFloat(PMBus_regs_GUI.pbrVoutUvWarnLimit[i], Vout_Exp[i]);
                    m_nudUVFault[i].Value = (decimal)Linear16ToFloat(PMBus_regs_GUI.pbrVoutUvFaultLimit[i], Vout_Exp[i]);
                    m_nudOCFault[i].Value = (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrIoutOcFaultLimit[i]);
                    // The calibration offset is shown as its raw signed integer, with no Linear
                    // conversion.
                    m_nudVoutCalOffset[i].Value = PMBus_regs_GUI.pbrVoutCalOffset[i];

                    m_nudPowerGoodOn[i].Value = (decimal)Linear16ToFloat(PMBus_regs_GUI.pbrPowerGoodOn[i], Vout_Exp[i]);
                    m_nudTonDelay[i].Value = (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrTonDelay[i]);
                    m_nudTonMaxFaultLimit[i].Value = (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrTonMaxFaultLimit[i]);
                    // "X4" gives four uppercase hex digits for the 16-bit rail mask, for example
                    // 0x0005 becomes "0005". Byte registers use "X2".
                    m_ntbSeqRailPrereq[i].Text = PMBus_regs_GUI.pbrSeqRailPrereq[i].ToString("X4");
                    m_ntbSeqCtrlPrereq[i].Text = PMBus_regs_GUI.pbrSeqCtrlPrereq[i].ToString("X2");
                    m_nudToffDelay[i].Value = (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrToffDelay[i]);
                    m_nudToffMaxWarnLimit[i].Value = (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrToffMaxWarnLimit[i]);
                    m_ntbOperationDefault[i].Text = PMBus_regs_GUI.pbrOperationDefault[i].ToString("X2");


                    // The tooltip spells out the same mask as rail numbers through MaskToString.
                    toolTip.SetToolTip(m_ntbSeqRailPrereq[i], MaskToString(PMBus_regs_GUI.pbrSeqRailPrereq[i]));
                    toolTip.SetToolTip(m_ntbSeqCtrlPrereq[i], MaskToString(PMBus_regs_GUI.pbrSeqCtrlPrereq[i]));
                    m_ntbFaultSlaveRails[i].Text = PMBus_regs_GUI.pbrFaultSlaveRails[i].ToString("X4");
                    toolTip.SetToolTip(m_ntbFaultSlaveRails[i], MaskToString(PMBus_regs_GUI.pbrFaultSlaveRails[i]));

                    // Bit 5 is isolated and shifted to 0 or 1, which picks one of the first two
                    // combo items.
                    m_cmbOvFaultReseqMode[i].SelectedIndex = (PMBus_regs_GUI.pbrVoutOvFaultReseqCfg[i] & 0x20) >> 5;
                    m_cmbUvFaultReseqMode[i].SelectedIndex = (PMBus_regs_GUI.pbrVoutUvFaultReseqCfg[i] & 0x20) >> 5;
                    m_cmbOcFaultReseqMode[i].SelectedIndex = (PMBus_regs_GUI.pbrIoutOcFaultReseqCfg[i] & 0x20) >> 5;
                    m_cmbTonFaultReseqMode[i].SelectedIndex = (PMBus_regs_GUI.pbrTonMaxFaultReseqCfg[i] & 0x20) >> 5;
                    m_ntbFaultSlaveRails[i].Text = PMBus_regs_GUI.pbrFaultSlaveRails[i].ToString("X4");
                    // The low five bits give a count of 0–31. If the control's range is smaller,
                    // the catch below is reached.
                    m_nudOvFaultReseqCnt[i].Value = (PMBus_regs_GUI.pbrVoutOvFaultReseqCfg[i] & 0x1f);
                    m_nudUvFaultReseqCnt[i].Value = (PMBus_regs_GUI.pbrVoutUvFaultReseqCfg[i] & 0x1f);
                    m_nudOcFaultReseqCnt[i].Value = (PMBus_regs_GUI.pbrIoutOcFaultReseqCfg[i] & 0x1f);
                    m_nudTonFaultReseqCnt[i].Value = (PMBus_regs_GUI.pbrTonMaxFaultReseqCfg[i] & 0x1f);

                    m_nudScaleMonitorFault[i].Value = (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrVoutScaleMonitorFault[i]);
                    // The trim values are shown scaled by 100, so a Linear11 value of 0.25 appears
                    // as 25.
                    m_nudTrimPWMPreRun[i].Value = 100 * (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrTrimPwmPreRun[i]);
                    m_nudTrimPWMRun[i].Value = 100 * (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrTrimPwmRun[i]);
                    // The raw register byte is used as the item index, so values past the last
                    // item throw.
                    m_cmbTrimCfg[i].SelectedIndex = PMBus_regs_GUI.pbrMarginTrimCfg[i];
                }

                // Control-input pages hold a slave-rail mask and a packed reseq byte, split the
                // same way as the per-rail reseq bytes.
                for (byte i = 0; i < ctrlCount; i++)
                {
                    m_ntbCtrlSlaveRails[i].Text = PMBus_regs_GUI.pbrCtrlSlaveRails[i].ToString("X4");
                    toolTip.SetToolTip(m_ntbCtrlSlaveRails[i], MaskToString(PMBus_regs_GUI.pbrCtrlSlaveRails[i]));

                    m_cmbCtrlFaultReseqMode[i].SelectedIndex = (PMBus_regs_GUI.pbrCtrlPinFaultReseqCfg[i] & 0x20) >> 5;
                    m_nudCtrlFaultReseqCnt[i].Value = (PMBus_regs_GUI.pbrCtrlPinFaultReseqCfg[i] & 0x1f);
                }

                for (byte i = 0; i < statusCount; i++)
                {
                    m_ntbStatusRailMask[i].Text = PMBus_regs_GUI.pbrStatusRailMask[i].ToString("X4");
                    m_ntbStatusRailPolarity[i].Text = PMBus_regs_GUI.pbrStatusRailPolarity[i].ToString("X4");
                }

                // Unpaged settings follow. The glitch filter byte is shown as a plain number, and
                // the debug register as hex.
                m_ntbOnOffConfig.Text = PMBus_regs_GUI.pbrOnOffConfig.ToString("X2");
                m_nudGlitchFilter.Value = PMBus_regs_GUI.pbrGlitchFilter;
                m_ntbDbgMux.Text = PMBus_regs_GUI.pbrCyDebugReg.ToString("X2");
                m_nudTreseqDelay.Value = (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrTreseqDelay);
                m_nudTsysStable.Value = (decimal)Linear11ToFloat(PMBus_regs_GUI.pbrTsysStable);

                // The strings come from PMBus_regs, the block-read arrays, and ByteArrayToString
                // turns them into text.
                m_lblMfrIdString.Text = ByteArrayToString(PMBus_regs.pbrMfrId);
                m_lblMfrModelString.Text = ByteArrayToString(PMBus_regs.pbrMfrModel);
                m_lblMfrRevisionString.Text = ByteArrayToString(PMBus_regs.pbrMfrRevision);
                m_lblMfrLocationString.Text = ByteArrayToString(PMBus_regs.pbrMfrLocation);
                m_lblMfrDateString.Text = ByteArrayToString(PMBus_regs.pbrMfrDate);
                m_lblMfrSerialString.Text = ByteArrayToString(PMBus_regs.pbrMfrSerial);

            }
            catch
            {
                // A single generic message is printed, without naming which control rejected its
                // value.
                TextOut("Error: Parameter Out Of Range ");
            }

            HookUpdateEvents();
            // Clears the change highlighting, since the controls now match what was read.
            resetNudBackgroundColor();

        }

        /// <summary>
        /// Writes the register set to the device, page by page, in the same order as
        /// ReadRegsFromHardware. PMBus_regs is first rebuilt from PMBus_regs_GUI. The Linear16
        /// voltage words are then recomputed from the controls under one new exponent per rail. The
        /// other registers are sent as they stand in PMBus_regs_GUI. The first failing write stops
        /// the pass. Manufacturer strings are never written.
        /// </summary>
        public void WriteRegsToHardware()
        {
            byte i;
            sbyte exp;
            string osErrorReason = "";
            int rslt = 0;

            // Update Deserialized Values from GUI
            PMBus_regs = PMBus_Regs.Deserialize(PMBus_regs_GUI.Serialize());

            // This first loop only computes values. No bus traffic happens until every rail's
            // voltage words are ready.
            for (i = 0; i < railCount; i++)
            {

                // Write stuff that is based on voltage settings
                exp = Linear16BestExp((float)m_nudVNom[i].Value);
                // Keeps Vout_Exp in step with what is about to be written, for the next decode.
                Vout_Exp[i] = exp;
                // Drops the sign-extension bits. For exp -13 (0xF3), 0xF3 & 0x1F gives 0x13, which
                // the read path turns back into -13.
                PMBus_regs.pbrVoutMode[i] = (byte)(exp & 0x1f); // keep only the 5 bit exponent
                PMBus_regs.pbrVoutCommand[i] = FloatToLinear16((float)m_nudVNom[i].Value, exp);
                PMBus_regs.pbrVoutMarginHigh[i] = FloatToLinear16((float)m_nudMargHigh[i].Value, exp);
                PMBus_regs.pbrVoutMarginLow[i] = FloatToLinear16((float)m_nudMargLow[i].Value, exp);
                PMBus_regs.pbrVoutOvFaultLimit[i] = FloatToLinear16((float)m_nudOVFault[i].Value, exp);
                PMBus_regs.pbrVoutOvWarnLimit[i] = FloatToLinear16((float)m_nudOVWarn[i].Value, exp);
                PMBus_regs.pbrVoutUvWarnLimit[i] = FloatToLinear16((float)m_nudUVWarn[i].Value, exp);
                PMBus_regs.pbrVoutUvFaultLimit[i] = FloatToLinear16((float)m_nudUVFault[i].Value, exp);
                PMBus_regs.pbrPowerGoodOn[i] = FloatToLinear16((float)m_nudPowerGoodOn[i].Value, exp);

            }


            // Second pass: select each rail's page, then send its registers.
            for (i = 0; i < railCount; i++)
            {
                // Write stuff that is based on settings within a rail
                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_PAGE, i, out osErrorReason)))
                    break;

                // VOUT_MODE is sent before the Linear16 voltage words that depend on its exponent.
                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_VOUT_MODE, PMBus_regs.pbrVoutMode[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_VOUT_COMMAND, PMBus_regs.pbrVoutCommand[i], out osErrorReason)))
                    break;

                // Casts the signed offset back to its raw word, so -1 is sent as 0xFFFF, reversing
                // the cast made when reading.
                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_VOUT_CAL_OFFSET, (ushort)PMBus_regs.pbrVoutCalOffset[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_VOUT_MARGIN_HIGH, PMBus_regs.pbrVoutMarginHigh[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_VOUT_MARGIN_LOW, PMBus_regs.pbrVoutMarginLow[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_VOUT_SCALE_MONITOR, PMBus_regs.pbrVoutScaleMonitor[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_IOUT_CAL_GAIN, PMBus_regs.pbrIoutCalGain[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_IOUT_CAL_OFFSET, PMBus_regs.pbrIoutCalOffset[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_VOUT_OV_FAULT_LIMIT, PMBus_regs.pbrVoutOvFaultLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_VOUT_OV_WARN_LIMIT, PMBus_regs.pbrVoutOvWarnLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_VOUT_UV_WARN_LIMIT, PMBus_regs.pbrVoutUvWarnLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_VOUT_UV_FAULT_LIMIT, PMBus_regs.pbrVoutUvFaultLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_IOUT_OC_FAULT_LIMIT, PMBus_regs.pbrIoutOcFaultLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_POWER_GOOD_ON, PMBus_regs.pbrPowerGoodOn[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_TON_DELAY, PMBus_regs.pbrTonDelay[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_TON_MAX_FAULT_LIMIT, PMBus_regs.pbrTonMaxFaultLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_TOFF_DELAY, PMBus_regs.pbrToffDelay[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_TOFF_MAX_WARN_LIMIT, PMBus_regs.pbrToffMaxWarnLimit[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_VOUT_SCALE_MONITOR_FAULT, PMBus_regs.pbrVoutScaleMonitorFault[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_TRIM_PWM_PRERUN, PMBus_regs.pbrTrimPwmPreRun[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_TRIM_PWM_RUN, PMBus_regs.pbrTrimPwmRun[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_MARGIN_TRIM_CFG, PMBus_regs.pbrMarginTrimCfg[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_SEQ_RAIL_PREREQ, PMBus_regs.pbrSeqRailPrereq[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_SEQ_CTRL_PREREQ, PMBus_regs.pbrSeqCtrlPrereq[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_FAULT_SLAVE_RAILS, PMBus_regs.pbrFaultSlaveRails[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_VOUT_OV_FAULT_RESEQ_CFG, PMBus_regs.pbrVoutOvFaultReseqCfg[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_VOUT_UV_FAULT_RESEQ_CFG, PMBus_regs.pbrVoutUvFaultReseqCfg[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_IOUT_OC_FAULT_RESEQ_CFG, PMBus_regs.pbrIoutOcFaultReseqCfg[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_TON_MAX_FAULT_RESEQ_CFG, PMBus_regs.pbrTonMaxFaultReseqCfg[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_OPERATION_DEFAULT, PMBus_regs.pbrOperationDefault[i], out osErrorReason)))
                    break;

            }

            // As in the read path, a break only leaves the loop, and this check skips the
            // remaining groups.
            if (!SUCCEEDED(rslt))
                goto writeError;


            // Control-input pages, selected by writing PAGE with the input index.
            for (i = 0; i < ctrlCount; i++)
            {
                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_PAGE, i, out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_CTRL_SLAVE_RAILS, PMBus_regs.pbrCtrlSlaveRails[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_CTL_PIN_FAULT_RESEQ_CFG, PMBus_regs.pbrCtrlPinFaultReseqCfg[i], out osErrorReason)))
                    break;
            }

            if (!SUCCEEDED(rslt))
                goto writeError;


            // Status-output pages: mask word, then polarity word.
            for (i = 0; i < statusCount; i++)
            {
                if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_PAGE, i, out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_STATUS_RAIL_MASK, PMBus_regs.pbrStatusRailMask[i], out osErrorReason)))
                    break;

                if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_STATUS_RAIL_POLARITY, PMBus_regs.pbrStatusRailPolarity[i], out osErrorReason)))
                    break;

            }

            if (!SUCCEEDED(rslt))
                goto writeError;

            // Unpaged settings. There is no PAGE write before them.
            if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_ON_OFF_CONFIG, PMBus_regs.pbrOnOffConfig, out osErrorReason)))
                goto writeError;

            if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_GLITCH_FILTER, PMBus_regs.pbrGlitchFilter, out osErrorReason)))
                goto writeError;

            if (!SUCCEEDED(rslt = PMBusWriteByte(PMBus_Const.PMBUS_CMD_CY_DEBUG_REG, PMBus_regs.pbrCyDebugReg, out osErrorReason)))
                goto writeError;

            if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_TRESEQ_DELAY, PMBus_regs.pbrTreseqDelay, out osErrorReason)))
                goto writeError;

            if (!SUCCEEDED(rslt = PMBusWriteWord(PMBus_Const.PMBUS_CMD_TSYS_STABLE, PMBus_regs.pbrTsysStable, out osErrorReason)))
                goto writeError;


            // Reached by falling through after the last write or by any goto above. rslt decides
            // the outcome.
            writeError:

            if (SUCCEEDED(rslt))
            {
                TextOut("Write All Successful");
                // Highlighting is cleared only on full success. After a failure the changed
                // controls stay marked, even though some of their registers may already have been
                // written.
                resetNudBackgroundColor();
            }
            else
            {
                TextOut(osErrorReason);
                TextOut("Error: I/O Error Writing To Device");
            }
        }

        /// <summary>
        /// Sets the background of every editable register control back to DefaultColor.
        /// UpdateGUIFromPMRegs calls it after filling the controls, and WriteRegsToHardware calls
        /// it after a successful write.
        /// </summary>
        private void resetNudBackgroundColor()
        {


            // Rail controls are reset only up to railCount.
            for (int i = 0; i < railCount; i++)
            {
                m_nudVNom[i].BackColor = DefaultColor;
                m_nudVoutCalOffset[i].BackColor = DefaultColor;
                m_nudMargHigh[i].BackColor = DefaultColor;
                m_nudMargLow[i].BackColor = DefaultColor;
                m_nudScaleMonitor[i].BackColor = DefaultColor;
                m_nudIOUTCalGain[i].BackColor = DefaultColor;
                m_nudIoutCalOffset[i].BackColor = DefaultColor;

                m_nudOVFault[i].BackColor = DefaultColor;
                m_nudOVWarn[i].BackColor = DefaultColor;
                m_nudUVWarn[i].BackColor = DefaultColor;
                m_nudUVFault[i].BackColor = DefaultColor;
                m_nudOCFault[i].BackColor = DefaultColor;
                m_nudScaleMonitorFault[i].BackColor = DefaultColor;
                m_nudTrimPWMPreRun[i].BackColor = DefaultColor;
                m_nudTrimPWMRun[i].BackColor = DefaultColor;

                m_cmbTrimCfg[i].BackColor = DefaultColor;
                m_nudTonDelay[i].BackColor = DefaultColor;
                m_nudTonMaxFaultLimit[i].BackColor = DefaultColor;
                m_nudPowerGoodOn[i].BackColor = DefaultColor;
                m_ntbSeqRailPrereq[i].BackColor = DefaultColor;
                m_ntbSeqCtrlPrereq[i].BackColor = DefaultColor;
                m_nudToffDelay[i].BackColor = DefaultColor;
                m_nudToffMaxWarnLimit[i].BackColor = DefaultColor;
                m_ntbOperationDefault[i].BackColor = DefaultColor;
                m_ntbFaultSlaveRails[i].BackColor = DefaultColor;

                m_cmbOvFaultReseqMode[i].BackColor = DefaultColor;
                m_cmbUvFaultReseqMode[i].BackColor = DefaultColor;
                m_cmbOcFaultReseqMode[i].BackColor = DefaultColor;
                m_cmbTonFaultReseqMode[i].BackColor = DefaultColor;
                m_nudOvFaultReseqCnt[i].BackColor = DefaultColor;
                m_nudUvFaultReseqCnt[i].BackColor = DefaultColor;
                m_nudOcFaultReseqCnt[i].BackColor = DefaultColor;
                m_nudTonFaultReseqCnt[i].BackColor = DefaultColor;

            }


            // Control-input and status controls are reset up to the PMBus_Const maximums, not
            // ctrlCount and statusCount, so the arrays must hold at least that many controls.
            for (int i = 0; i < PMBus_Const.MaxCtrl; i++)
            {
                m_ntbCtrlSlaveRails[i].BackColor = DefaultColor;
                m_cmbCtrlFaultReseqMode[i].BackColor = DefaultColor;
                m_nudCtrlFaultReseqCnt[i].BackColor = DefaultColor;

            }

            for (int i = 0; i < PMBus_Const.MaxStatus; i++)
            {
                m_ntbStatusRailMask[i].BackColor = DefaultColor;
                m_ntbStatusRailPolarity[i].BackColor = DefaultColor;
            }

            m_nudGlitchFilter.BackColor = DefaultColor;
            m_ntbDbgMux.BackColor = DefaultColor;
            m_nudTreseqDelay.BackColor = DefaultColor;
            m_nudTsysStable.BackColor = DefaultColor;

            m_ntbOnOffConfig.BackColor = DefaultColor;
        }

        #endregion

        #region Programmer Connection Management Routines

        /// <summary>
        /// Shows the programmer ID in a modal message box, which blocks until the user closes it.
        /// </summary>
        private void OnProgrammerConnected(string progID)
        {
            MessageBox.Show("Connected: " + progID);
        }

        /// <summary>
        /// Same as the connect message, shown when the programmer with this ID goes away.
        /// </summary>
        private void OnProgrammerDisconnected(string progID)
        {
            MessageBox.Show("Disconnected: " + progID);
        }



        /// <summary>
        /// Returns true only when pp exists, IsPortOpen reports success, and the port is open.
        /// Every false case first prints a reason through TextOut.
        /// </summary>
        bool PortValidAndOpen()
        {
            // Initialization done?
            if (null == pp)
            {
                TextOut("error: port is null ");
                return false;
            }
            else
            {
                int rVal;
                string portName;
                int isOpen;


                rVal = pp.IsPortOpen(out isOpen, out portName);
                // A failed query and a closed port give the same message. portName is included as
                // IsPortOpen returned it.
                if (!SUCCEEDED(rVal) || 0 == isOpen)
                {

                    TextOut("Port is not open " + portName);
                    return false;
                }
                else return true;
            }
        }
        #endregion
    }
}
