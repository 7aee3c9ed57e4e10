/*
 * Builds the form's repeated per-rail, per-control and per-status rows of WinForms controls at run
 * time and keeps them in parallel arrays. The constructor calls a family of Init helpers after
 * InitializeComponent. Each helper creates `count` controls, stacks them 23 pixels apart from a
 * starting x/y, stores the row index in Tag, attaches one shared event handler and adds them to a
 * container. The constructor then applies the configured rail count and dev-mode visibility, and
 * finally clears the IgnoreGUIUpdates flag. TextOut and TextCharOut append messages to the output
 * box so that whole-line and partial-line output mix cleanly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PowerControlPanel
{
    public partial class PowerSupervisorCP : Form
    {
        /// <summary>
        /// One signed exponent slot per rail, indexed by rail number; sbyte limits each entry to
        /// -128..127.
        /// </summary>
        private sbyte[] Vout_Exp = new sbyte[PMBus_Const.MaxRails];

        /// <summary>
        /// These four values are copied from Settings.Default when the form is constructed, so
        /// changing the settings later does not change these fields; railCount drives
        /// AdjustControlsForRailCount in the constructor.
        /// </summary>
        public byte railCount = PowerControlPanel.Properties.Settings.Default.RailCount;
        public byte statusCount = PowerControlPanel.Properties.Settings.Default.StatusCount;
        public byte ctrlCount = PowerControlPanel.Properties.Settings.Default.CtrlCount;
        /// <summary>
        /// devMode decides in the constructor whether the init-code button, the dev info group and
        /// the status tab are shown.
        /// </summary>
        public bool devMode = PowerControlPanel.Properties.Settings.Default.DevMode;

        /// <summary>
        /// Nine names where the array index equals the state number, and each name ends with that
        /// number, so index 7 gives "SEQUENCER_STATE_ON_7"; indexing with a value outside 0..8
        /// throws.
        /// </summary>
        private string[] SequencerStateString = { "SEQUENCER_STATE_OFF_0",
                                                  "SEQUENCER_STATE_TRESEQ_DELAY_1",
                                                  "SEQUENCER_STATE_PEND_ON_2",
                                                  "SEQUENCER_STATE_TON_DELAY_3",
                                                  "SEQUENCER_STATE_TOFF_MAX_4",
                                                  "SEQUENCER_STATE_PEND_RESEQ_5",
                                                  "SEQUENCER_STATE_TON_MAX_6",
                                                  "SEQUENCER_STATE_ON_7",
                                                  "SEQUENCER_STATE_TOFF_DELAY_8"
                                                };

        /// <summary>
        /// Light green built from RGB 192, 255, 192, kept beside the normal window background
        /// colour.
        /// </summary>
        private Color ChangeColor = Color.FromArgb(192, 255, 192);
        private Color DefaultColor = SystemColors.Window;

        /// <summary>
        /// The four monitor text box arrays are filled by InitTextBoxArray, which always places
        /// them on m_pnlMonitor.
        /// </summary>
        private TextBox[] m_txtReadVout = new TextBox[PMBus_Const.MaxRails];
        private TextBox[] m_txtReadIout = new TextBox[PMBus_Const.MaxRails];
        private TextBox[] m_txtVoutStatus = new TextBox[PMBus_Const.MaxRails];
        private TextBox[] m_txtIoutStatus = new TextBox[PMBus_Const.MaxRails];

        /// <summary>
        /// Sized MaxRails + 1, but the constructor fills only MaxRails entries for the Clear
        /// buttons, so this array's last slot stays null.
        /// </summary>
        private Button[] m_btnStatVoutClear = new Button[PMBus_Const.MaxRails + 1];
        /// <summary>
        /// The On, Soft, Immed, Low and High arrays are all filled to MaxRails + 1, so each has one
        /// button row beyond the rail rows, whose Tag is MaxRails.
        /// </summary>
        private Button[] m_btnRailOn = new Button[PMBus_Const.MaxRails + 1];
        private Button[] m_btnSoftOff = new Button[PMBus_Const.MaxRails + 1];
        private Button[] m_btnImmedOff = new Button[PMBus_Const.MaxRails + 1];
        private Button[] m_btnMarginLow = new Button[PMBus_Const.MaxRails + 1];
        private Button[] m_btnMarginHigh = new Button[PMBus_Const.MaxRails + 1];

        /// <summary>
        /// Voltage limit and margin controls on the config panel; all but VoutCalOffset are created
        /// by InitConfigNudArray and share the m_nudVOUTParam_ValueChanged handler.
        /// </summary>
        private NumericUpDown[] m_nudUVFault = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudUVWarn = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudVNom = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudOVWarn = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudOVFault = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudVoutCalOffset = new NumericUpDown[PMBus_Const.MaxRails];

        private NumericUpDown[] m_nudMargLow = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudMargHigh = new NumericUpDown[PMBus_Const.MaxRails];

        private NumericUpDown[] m_nudOCFault = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudIoutCalOffset = new NumericUpDown[PMBus_Const.MaxRails];

        private NumericUpDown[] m_nudScaleMonitor = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudScaleMonitorFault = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudIOUTCalGain = new NumericUpDown[PMBus_Const.MaxRails];

        private NumericUpDown[] m_nudTrimPWMPreRun = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudTrimPWMRun = new NumericUpDown[PMBus_Const.MaxRails];
        private ComboBox[] m_cmbTrimCfg = new ComboBox[PMBus_Const.MaxRails];

        private NumericUpDown[] m_nudTonDelay = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudTonMaxFaultLimit = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudPowerGoodOn = new NumericUpDown[PMBus_Const.MaxRails];
        /// <summary>
        /// Prerequisite and operation-default entries use NumericTextBox rather than NumericUpDown,
        /// so they are filled by the byte or word text-box helpers instead of a numeric spinner
        /// helper.
        /// </summary>
        private NumericTextBox[] m_ntbSeqRailPrereq = new NumericTextBox[PMBus_Const.MaxRails];
        private NumericTextBox[] m_ntbSeqCtrlPrereq = new NumericTextBox[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudToffDelay = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudToffMaxWarnLimit = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericTextBox[] m_ntbOperationDefault = new NumericTextBox[PMBus_Const.MaxRails];


        private Label[] m_lblConfigRailLabels = new Label[PMBus_Const.MaxRails];
        private Label[] m_lblCurrentRailLabels = new Label[PMBus_Const.MaxRails];
        private Label[] m_lblConfigAdvRailLabels = new Label[PMBus_Const.MaxRails];
        private Label[] m_lblMonitorRailLabels = new Label[PMBus_Const.MaxRails];
        private Label[] m_lblMonitorRailBtnLabels = new Label[PMBus_Const.MaxRails];
        private Label[] m_lblSequenceRailLabels = new Label[PMBus_Const.MaxRails];
        private Label[] m_lblFaultRailLabels = new Label[PMBus_Const.MaxRails];
        /// <summary>
        /// Control-line arrays are sized MaxCtrl, not MaxRails, and are filled with MaxCtrl
        /// entries.
        /// </summary>
        private Label[] m_lblFaultCtrlLabels = new Label[PMBus_Const.MaxCtrl];

        private NumericTextBox[] m_ntbFaultSlaveRails = new NumericTextBox[PMBus_Const.MaxRails];
        private NumericTextBox[] m_ntbCtrlSlaveRails = new NumericTextBox[PMBus_Const.MaxCtrl];

        private ComboBox[] m_cmbOvFaultReseqMode = new ComboBox[PMBus_Const.MaxRails];
        private ComboBox[] m_cmbUvFaultReseqMode = new ComboBox[PMBus_Const.MaxRails];
        private ComboBox[] m_cmbOcFaultReseqMode = new ComboBox[PMBus_Const.MaxRails];
        private ComboBox[] m_cmbTonFaultReseqMode = new ComboBox[PMBus_Const.MaxRails];
        /// <summary>
        /// The constructor fills this array with MaxCtrl entries, so it needs at least MaxCtrl
        /// slots or InitReseqModeCombo throws IndexOutOfRangeException.
        /// </summary>
        private ComboBox[] m_cmbCtrlFaultReseqMode = new ComboBox[PMBus_Const.MaxRails];

        private Label[] m_lblReseqRailLabels = new Label[PMBus_Const.MaxRails];
        private Label[] m_lblReseqCtrlLabels = new Label[PMBus_Const.MaxCtrl];

        private NumericUpDown[] m_nudOvFaultReseqCnt = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudUvFaultReseqCnt = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudOcFaultReseqCnt = new NumericUpDown[PMBus_Const.MaxRails];
        private NumericUpDown[] m_nudTonFaultReseqCnt = new NumericUpDown[PMBus_Const.MaxRails];
        /// <summary>
        /// Also filled with MaxCtrl entries in the constructor, so the same MaxCtrl size rule
        /// applies here.
        /// </summary>
        private NumericUpDown[] m_nudCtrlFaultReseqCnt = new NumericUpDown[PMBus_Const.MaxRails];

        /// <summary>
        /// Status rows are sized MaxStatus and pair a label with a mask box and a polarity box at
        /// the same index.
        /// </summary>
        private Label[] m_lblStatusLabels = new Label[PMBus_Const.MaxStatus];
        private NumericTextBox[] m_ntbStatusRailMask = new NumericTextBox[PMBus_Const.MaxStatus];
        private NumericTextBox[] m_ntbStatusRailPolarity = new NumericTextBox[PMBus_Const.MaxStatus];

        /// <summary>
        /// Two separate register objects created with the form; filling one does not change the
        /// other.
        /// </summary>
        private PMBus_Regs PMBus_regs = new PMBus_Regs();
        private PMBus_Regs PMBus_regs_GUI = new PMBus_Regs();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here. InitializeComponent creates the panels and group boxes that every
        /// Init helper adds to. The Init helpers set each control's starting value before attaching
        /// its handler, so building the rows raises no value-changed events.
        /// AdjustControlsForRailCount runs only after every array is filled. HookUpdateEvents is
        /// the last call.
        /// </summary>
        public PowerSupervisorCP()
        {
            // Must run first: m_pnlConfig, m_gbOperation, toolTip and the other containers used
            // below are null until it has run.
            InitializeComponent();            
         
            // Setup the default value and the array indices.
            I2C_Addr = (byte)m_nudI2CAddr.Value;

            // Initialize all the arrays            
            // Config            
            InitLabelArray(m_lblConfigRailLabels, m_pnlConfig, "Rail", 10, 49, PMBus_Const.MaxRails);            
            // Rows start at y = 46 and step 23, so rail c sits at 46 + 23c; the third rail (c = 2)
            // is at y = 92, and its label at 49 + 46 = 95 lines up slightly lower.
            InitConfigNudArray(m_nudUVFault, m_pnlConfig, "UVFault", 55, 46, PMBus_Const.MaxRails);
            InitConfigNudArray(m_nudUVWarn, m_pnlConfig, "UVWarn", 120, 46, PMBus_Const.MaxRails);
            InitConfigNudArray(m_nudVNom, m_pnlConfig, "VNom", 185, 46, PMBus_Const.MaxRails);
            InitConfigNudArray(m_nudOVWarn, m_pnlConfig, "OVWarn", 250, 46, PMBus_Const.MaxRails);
            InitConfigNudArray(m_nudOVFault, m_pnlConfig, "OVFault", 320, 46, PMBus_Const.MaxRails);
            // Same handler as the other voltage columns, but this helper gives whole numbers from
            // -5000 to 5000 instead of three decimals.
            InitVoutOffsetNudArray(m_nudVoutCalOffset, m_pnlConfig, "VoutCalOffset", 399, 46, PMBus_Const.MaxRails);            
            InitConfigNudArray(m_nudMargLow, m_pnlConfig, "MargLow", 482, 46, PMBus_Const.MaxRails);
            InitConfigNudArray(m_nudMargHigh, m_pnlConfig, "MargHigh", 546, 46, PMBus_Const.MaxRails);
            // Current
            InitLabelArray(m_lblCurrentRailLabels, m_pnlCurrent, "Rail", 10, 49, PMBus_Const.MaxRails);
            InitConfigNudArray(m_nudOCFault, m_pnlCurrent, "OCFault", 55, 46, PMBus_Const.MaxRails);
            // The current panel reuses the voltage handler for both columns; the offset column is
            // limited to -5 to 5 in steps of 0.001.
            InitIoutCalOffsetNudArray(m_nudIoutCalOffset, m_pnlCurrent, "IoutCalOffset", 127, 46, PMBus_Const.MaxRails);            
            // ConfigAdv
            InitLabelArray(m_lblConfigAdvRailLabels, m_pnlConfigAdv, "Rail", 10, 49, PMBus_Const.MaxRails);
            // Advanced config columns share m_nudConfigAdvParam_ValueChanged rather than the
            // voltage handler.
            InitConfigAdvNudArray(m_nudScaleMonitor, m_pnlConfigAdv, "ScaleMonitor", 55, 46, PMBus_Const.MaxRails);
            InitConfigAdvNudArray(m_nudScaleMonitorFault, m_pnlConfigAdv, "ScaleMonitorFault", 120, 46, PMBus_Const.MaxRails);
            InitConfigAdvNudArray(m_nudIOUTCalGain, m_pnlConfigAdv, "IOUTCalGain", 185, 46, PMBus_Const.MaxRails);
            // Special case for the gain because it needs to be an integer rather than a floating point value.
            for (int c = 0; c < PMBus_Const.MaxRails; c++)
            {
                // These settings override the three-decimal, 0 to 100 setup that
                // InitConfigAdvNudArray has just applied.
                m_nudIOUTCalGain[c].Increment = 1;
                m_nudIOUTCalGain[c].DecimalPlaces = 0;
                m_nudIOUTCalGain[c].Minimum = 0;
                m_nudIOUTCalGain[c].Maximum = 99999;
            }
            // PWM columns run from 0 to 100 with one decimal and use the same advanced-config
            // handler.
            InitPwmNudArray(m_nudTrimPWMPreRun, m_pnlConfigAdv, "TrimPWMPreRun", 256, 46, PMBus_Const.MaxRails);
            InitPwmNudArray(m_nudTrimPWMRun, m_pnlConfigAdv, "TrimPWMRun", 330, 46, PMBus_Const.MaxRails);
            // Trim configuration is a drop-down per rail, starting at "None".
            InitTrimCfg(m_cmbTrimCfg, m_pnlConfigAdv, 400, 46, PMBus_Const.MaxRails);
            // Operations
            InitOperationButtonArray(m_btnStatVoutClear, m_pnlMonitor, "Clear", 273, 44, PMBus_Const.MaxRails);
            // Only MaxRails Clear buttons exist, so the loop must not reach index MaxRails; each
            // is widened to 55 pixels with its text aligned left.
            for (int c = 0; c < PMBus_Const.MaxRails; c++)            
            {
                m_btnStatVoutClear[c].Width = 55;
                m_btnStatVoutClear[c].TextAlign = ContentAlignment.MiddleLeft;
            }
            // Five button columns 47 pixels apart on the operation group, each MaxRails + 1 rows
            // from y = 34. All of them, and the Clear buttons, send clicks to
            // m_btnMonitorPanel_Click, which gets the button as sender and its row from Tag.
            InitOperationButtonArray(m_btnRailOn, m_gbOperation, "On", 6, 34, PMBus_Const.MaxRails + 1);           
            InitOperationButtonArray(m_btnSoftOff, m_gbOperation, "Soft", 53, 34, PMBus_Const.MaxRails + 1);
            InitOperationButtonArray(m_btnImmedOff, m_gbOperation, "Immed", 100, 34, PMBus_Const.MaxRails + 1);
            InitOperationButtonArray(m_btnMarginLow, m_gbOperation, "Low", 147, 34, PMBus_Const.MaxRails + 1);
            InitOperationButtonArray(m_btnMarginHigh, m_gbOperation, "High", 194, 34, PMBus_Const.MaxRails + 1);
            // Monitor
            InitLabelArray(m_lblMonitorRailLabels, m_pnlMonitor, "Rail", 5, 49, PMBus_Const.MaxRails);          
            // A second label column at x = 359 sits beside the operation button group.
            InitLabelArray(m_lblMonitorRailBtnLabels, m_pnlMonitor, "Rail", 359, 49, PMBus_Const.MaxRails);
            // No container argument: InitTextBoxArray always adds these to m_pnlMonitor, and they
            // get no handler.
            InitTextBoxArray(m_txtReadVout, 56, 46, PMBus_Const.MaxRails);
            InitTextBoxArray(m_txtReadIout, 108, 46, PMBus_Const.MaxRails);
            InitTextBoxArray(m_txtVoutStatus, 167, 46, PMBus_Const.MaxRails);
            InitTextBoxArray(m_txtIoutStatus, 219, 46, PMBus_Const.MaxRails);
            // Sequence
            InitLabelArray(m_lblSequenceRailLabels, m_pnlSequence, "Rail", 10, 49, PMBus_Const.MaxRails);
            // Each sequence label's tooltip shows its rail's bit as four hex digits: c = 0 gives
            // "0x0001" and c = 9 gives 1 << 9 = 512, shown as "0x0200".
            for (int c = 0; c < PMBus_Const.MaxRails; c++)
            {
                toolTip.SetToolTip(m_lblSequenceRailLabels[c], "0x" + ((1 << c).ToString("X4")));
            }
            // The control prerequisite takes at most 2 characters (byte helper) and the rail
            // prerequisite at most 4 (word helper).
            InitNtbByteArray(m_ntbSeqCtrlPrereq, m_pnlSequence, "SeqCtrlPrereq", 56, 45, PMBus_Const.MaxRails);
            InitNtbWordArray(m_ntbSeqRailPrereq, m_pnlSequence, "SeqRailPrereq", 103, 45, PMBus_Const.MaxRails);           
            InitConfigNudArray(m_nudPowerGoodOn, m_pnlSequence, "PowerGoodOn", 152, 45, PMBus_Const.MaxRails);
            // Time columns take 0 to 1600 in steps of 0.1 and share m_nudTimeParam_ValueChanged.
            InitTimeNudArray(m_nudTonDelay, m_pnlSequence, "TonDelay", 229, 45, PMBus_Const.MaxRails);
            InitTimeNudArray(m_nudTonMaxFaultLimit, m_pnlSequence, "TonMaxFaultLimit", 297, 45, PMBus_Const.MaxRails);
            InitTimeNudArray(m_nudToffDelay, m_pnlSequence, "ToffDelay", 411, 45, PMBus_Const.MaxRails);
            InitTimeNudArray(m_nudToffMaxWarnLimit, m_pnlSequence, "ToffMaxWarnLimit", 478, 45, PMBus_Const.MaxRails);
            InitNtbByteArray(m_ntbOperationDefault, m_pnlSequence, "OperationDefault", 573, 45, PMBus_Const.MaxRails);
           
            // Fault labels start at y = 89 on the faults panel, while the controls below start at
            // y = 5 inside their own sub-panels.
            InitLabelArray(m_lblFaultRailLabels, m_pnlFaults, "Rail", 10, 89, PMBus_Const.MaxRails);
            InitLabelArray(m_lblFaultCtrlLabels, m_pnlFaults, "CTL", 432, 89, PMBus_Const.MaxCtrl);
            // Each column goes into its own sub-panel, so x = 11 and y = 5 are relative to that
            // sub-panel, not to m_pnlFaults.
            InitNtbWordArray(m_ntbFaultSlaveRails, m_pnlFltGrpRails, "FaultSlaveRails", 11, 5, PMBus_Const.MaxRails);            
            InitNtbWordArray(m_ntbCtrlSlaveRails, m_pnlCtlFltGrpRails, "CtrlSlaveRails", 11, 5, PMBus_Const.MaxCtrl);
            InitReseqModeCombo(m_cmbOvFaultReseqMode, m_pnlOvFltMode, "OvFaultReseqMode", 12, 5, PMBus_Const.MaxRails);
            InitReseqModeCombo(m_cmbUvFaultReseqMode, m_pnlUvFltMode, "UvFaultReseqMode", 12, 5, PMBus_Const.MaxRails);
            InitReseqModeCombo(m_cmbOcFaultReseqMode, m_pnlOcFltMode, "OcFaultReseqMode", 12, 5, PMBus_Const.MaxRails);
            InitReseqModeCombo(m_cmbTonFaultReseqMode, m_pnlTonFltMode, "TonFaultReseqMode", 12, 5, PMBus_Const.MaxRails);
            // Only MaxCtrl combos are created for control faults.
            InitReseqModeCombo(m_cmbCtrlFaultReseqMode, m_pnlCtrlFltMode, "CtrlFaultReseqMode", 12, 5, PMBus_Const.MaxCtrl);

            InitLabelArray(m_lblReseqRailLabels, m_pnlReseq, "Rail", 1, 89, PMBus_Const.MaxRails);
            InitLabelArray(m_lblReseqCtrlLabels, m_pnlReseq, "CTL", 342, 89, PMBus_Const.MaxCtrl);
            // Resequence counts are whole numbers from 0 to 31, one column per sub-panel.
            InitCountNudArray(m_nudOvFaultReseqCnt, m_pnlOvReseqCnt, "OvFaultReseqCnt", 13, 5, PMBus_Const.MaxRails);
            InitCountNudArray(m_nudUvFaultReseqCnt, m_pnlUvReseqCnt, "UvFaultReseqCnt", 13, 5, PMBus_Const.MaxRails);
            InitCountNudArray(m_nudOcFaultReseqCnt, m_pnlOcReseqCnt, "OcFaultReseqCnt", 13, 5, PMBus_Const.MaxRails);
            InitCountNudArray(m_nudTonFaultReseqCnt, m_pnlTonReseqCnt, "TonFaultReseqCnt", 13, 5, PMBus_Const.MaxRails);
            // The control-fault count column uses x = 6 in its sub-panel and MaxCtrl rows.
            InitCountNudArray(m_nudCtrlFaultReseqCnt, m_pnlCtrlReseqCnt, "CtrlFaultReseqCnt", 6, 5, PMBus_Const.MaxCtrl);

            InitLabelArray(m_lblStatusLabels, m_pnlStatus, "Status",7, 48, PMBus_Const.MaxStatus);
            // Status mask and polarity are 4-character word boxes, indexed to match the status
            // labels.
            InitNtbWordArray(m_ntbStatusRailMask, m_pnlStatus, "StatusRailMask", 67, 45, PMBus_Const.MaxStatus);
            InitNtbWordArray(m_ntbStatusRailPolarity, m_pnlStatus, "StatusRailPolarity", 126, 45, PMBus_Const.MaxStatus);            
            
            // Set in the constructor; UpdateGenCodeVisibility can change these two later.
            m_btnGenInitCode.Visible = devMode;
            m_gbDevInfo.Visible = devMode;

            // Runs only after every array above is filled, since it adjusts the rows for the
            // configured rail count.
            AdjustControlsForRailCount(railCount);

            if (!devMode)
            {
                // The status tab is removed outright when dev mode is off; UpdateGenCodeVisibility
                // does not add it back.
                tabControl1.TabPages.Remove(m_tabpStatus);                
            }

            // Last step: clears IgnoreGUIUpdates once every row exists.
            HookUpdateEvents();
        }

        /// <summary>
        /// Keeps each message on its own line. If the box is empty or already ends in a newline,
        /// the text is appended with a trailing newline. Otherwise a partial line from TextCharOut
        /// is closed first: after TextCharOut("..."), TextOut("Done") yields "...", newline,
        /// "Done", newline.
        /// </summary>
        void TextOut(string textString)
        {
            if (m_txtOutput.Text.EndsWith(System.Environment.NewLine) || m_txtOutput.Text == "")
            {
                m_txtOutput.AppendText(textString + System.Environment.NewLine);
            }
            else
            {
                m_txtOutput.AppendText(System.Environment.NewLine + textString + System.Environment.NewLine);
            }
        }

        /// <summary>
        /// Appends without any newline, so several calls build one line; the next TextOut call ends
        /// that line.
        /// </summary>
        void TextCharOut(string textString)
        {
            m_txtOutput.AppendText(textString);
        }

        /// <summary>
        /// Toggles the same two controls as the constructor's dev-mode check, but leaves the status
        /// tab as it is.
        /// </summary>
        public void UpdateGenCodeVisibility(bool visible)
        {
            m_btnGenInitCode.Visible = visible;
            m_gbDevInfo.Visible = visible;
        }

        /// <summary>
        /// Creates count buttons of 47x23, so stepping y by 23 makes them touch vertically. Every
        /// button shows the same name text, carries its row index in Tag and sends clicks to
        /// m_btnMonitorPanel_Click. The array must have at least count slots.
        /// </summary>
        public void InitOperationButtonArray(Button[] btnArray, System.Windows.Forms.Control containerControl, string name, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                btnArray[c] = new Button();
                btnArray[c].Location = new System.Drawing.Point(xpos, ypos);
                btnArray[c].Size = new System.Drawing.Size(47, 23);
                btnArray[c].Text = name;
                btnArray[c].Tag = c;
                btnArray[c].UseVisualStyleBackColor = true;
                btnArray[c].Click += new System.EventHandler(m_btnMonitorPanel_Click);
                containerControl.Controls.Add(btnArray[c]);

                ypos += 23;
            }
        }

        /// <summary>
        /// Plain display boxes with no Name and no event handler; only Tag, location and size are
        /// set.
        /// </summary>
        public void InitTextBoxArray(TextBox[] txtArray, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                txtArray[c] = new TextBox();
                txtArray[c].Tag = c;
                txtArray[c].Location = new System.Drawing.Point(xpos, ypos);
                txtArray[c].Size = new System.Drawing.Size(45, 20);
                m_pnlMonitor.Controls.Add(txtArray[c]);
                ypos += 23;
            }
        }

        /// <summary>
        /// Each time spinner takes 0 to 1600 with one decimal and a step of 0.1. Value changes
        /// reach m_nudTimeParam_ValueChanged, where Tag gives the row and Name gives the column.
        /// </summary>
        public void InitTimeNudArray(NumericUpDown[] nudArray, System.Windows.Forms.Control containerControl, string name, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                nudArray[c] = new NumericUpDown();
                nudArray[c].DecimalPlaces = 1;
                nudArray[c].Increment = Convert.ToDecimal(0.1);
                nudArray[c].Minimum = 0;
                nudArray[c].Maximum = 1600;
                nudArray[c].Location = new System.Drawing.Point(xpos, ypos);
                nudArray[c].Name = name;
                nudArray[c].Tag = c;
                nudArray[c].Size = new System.Drawing.Size(59, 20);
                // Attached after the range is set, so setting up the control does not raise
                // ValueChanged.
                nudArray[c].ValueChanged += new System.EventHandler(m_nudTimeParam_ValueChanged);

                containerControl.Controls.Add(nudArray[c]);

                ypos += 23;
            }
        }

        /// <summary>
        /// Integer spinners from 0 to 31 in steps of 1, routed to m_nudCountParam_ValueChanged.
        /// </summary>
        public void InitCountNudArray(NumericUpDown[] nudArray, System.Windows.Forms.Control containerControl, string name, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                nudArray[c] = new NumericUpDown();
                nudArray[c].DecimalPlaces = 0;
                nudArray[c].Increment = 1;
                nudArray[c].Minimum = 0;
                nudArray[c].Maximum = 31;
                nudArray[c].Location = new System.Drawing.Point(xpos, ypos);
                nudArray[c].Name = name;
                nudArray[c].Tag = c;
                nudArray[c].Size = new System.Drawing.Size(45, 20);
                nudArray[c].ValueChanged += new System.EventHandler(m_nudCountParam_ValueChanged);

                containerControl.Controls.Add(nudArray[c]);

                ypos += 23;
            }
        }

        /// <summary>
        /// No Minimum or Maximum is set, so the NumericUpDown defaults of 0 to 100 apply; the
        /// values show three decimals with a step of 0.001.
        /// </summary>
        public void InitConfigNudArray(NumericUpDown[] nudArray, System.Windows.Forms.Control containerControl, string name, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                nudArray[c] = new NumericUpDown();
                nudArray[c].DecimalPlaces = 3;
                nudArray[c].Increment = Convert.ToDecimal(0.001);
                nudArray[c].Location = new System.Drawing.Point(xpos, ypos);
                nudArray[c].Name = name;
                nudArray[c].Tag = c;
                nudArray[c].Size = new System.Drawing.Size(59, 20);
                nudArray[c].ValueChanged += new System.EventHandler(m_nudVOUTParam_ValueChanged);

                containerControl.Controls.Add(nudArray[c]);

                ypos += 23;
            }
        }

        /// <summary>
        /// No Increment is set, so the default step of 1 applies across -5000 to 5000 with no
        /// decimals; it shares the voltage handler.
        /// </summary>
        public void InitVoutOffsetNudArray(NumericUpDown[] nudArray, System.Windows.Forms.Control containerControl, string name, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                nudArray[c] = new NumericUpDown();
                nudArray[c].DecimalPlaces = 0;
                nudArray[c].Minimum = -5000;
                nudArray[c].Maximum = 5000;
                nudArray[c].Location = new System.Drawing.Point(xpos, ypos);
                nudArray[c].Name = name;
                nudArray[c].Tag = c;
                nudArray[c].Size = new System.Drawing.Size(59, 20);
                nudArray[c].ValueChanged += new System.EventHandler(m_nudVOUTParam_ValueChanged);

                containerControl.Controls.Add(nudArray[c]);

                ypos += 23;
            }
        }

        /// <summary>
        /// Three-decimal spinners limited to -5 to 5; they also use the voltage handler, so that
        /// handler sees offset changes too.
        /// </summary>
        public void InitIoutCalOffsetNudArray(NumericUpDown[] nudArray, System.Windows.Forms.Control containerControl, string name, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                nudArray[c] = new NumericUpDown();
                nudArray[c].DecimalPlaces = 3;
                nudArray[c].Increment = Convert.ToDecimal(0.001);
                nudArray[c].Minimum = -5;
                nudArray[c].Maximum = 5;
                nudArray[c].Location = new System.Drawing.Point(xpos, ypos);
                nudArray[c].Name = name;
                nudArray[c].Tag = c;
                nudArray[c].Size = new System.Drawing.Size(59, 20);
                nudArray[c].ValueChanged += new System.EventHandler(m_nudVOUTParam_ValueChanged);

                containerControl.Controls.Add(nudArray[c]);

                ypos += 23;
            }
        }

        /// <summary>
        /// MaxLength 4 caps entry at four characters; edits raise m_ntbWord_TextChanged with the
        /// row in Tag and the column in Name.
        /// </summary>
        public void InitNtbWordArray(NumericTextBox[] ntbArray, System.Windows.Forms.Control containerControl, string name, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                ntbArray[c] = new NumericTextBox();
                ntbArray[c].Location = new System.Drawing.Point(xpos, ypos);
                ntbArray[c].Name = name;
                ntbArray[c].MaxLength = 4;
                ntbArray[c].Tag = c;
                ntbArray[c].Size = new System.Drawing.Size(41, 20);
                ntbArray[c].TextChanged += new System.EventHandler(m_ntbWord_TextChanged);

                containerControl.Controls.Add(ntbArray[c]);

                ypos += 23;
            }
        }

        /// <summary>
        /// Same as the word helper but capped at two characters, narrower at 31 pixels, and routed
        /// to m_ntbByte_TextChanged.
        /// </summary>
        public void InitNtbByteArray(NumericTextBox[] ntbArray, System.Windows.Forms.Control containerControl, string name, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                ntbArray[c] = new NumericTextBox();
                ntbArray[c].Location = new System.Drawing.Point(xpos, ypos);
                ntbArray[c].Name = name;
                ntbArray[c].MaxLength = 2;
                ntbArray[c].Tag = c;
                ntbArray[c].Size = new System.Drawing.Size(31, 20);
                ntbArray[c].TextChanged += new System.EventHandler(m_ntbByte_TextChanged);

                containerControl.Controls.Add(ntbArray[c]);

                ypos += 23;
            }
        }

        /// <summary>
        /// Same layout as InitConfigNudArray, including the default 0 to 100 range, but routed to
        /// m_nudConfigAdvParam_ValueChanged.
        /// </summary>
        public void InitConfigAdvNudArray(NumericUpDown[] nudArray, System.Windows.Forms.Control containerControl, string name, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                nudArray[c] = new NumericUpDown();
                nudArray[c].DecimalPlaces = 3;
                nudArray[c].Increment = Convert.ToDecimal(0.001);
                nudArray[c].Location = new System.Drawing.Point(xpos, ypos);
                nudArray[c].Name = name;
                nudArray[c].Tag = c;
                nudArray[c].Size = new System.Drawing.Size(59, 20);
                nudArray[c].ValueChanged += new System.EventHandler(m_nudConfigAdvParam_ValueChanged);

                containerControl.Controls.Add(nudArray[c]);

                ypos += 23;
            }
        }

        /// <summary>
        /// One-decimal spinners from 0 to 100, also routed to the advanced-config handler.
        /// </summary>
        public void InitPwmNudArray(NumericUpDown[] nudArray, System.Windows.Forms.Control containerControl, string name, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                nudArray[c] = new NumericUpDown();
                nudArray[c].DecimalPlaces = 1;
                nudArray[c].Increment = Convert.ToDecimal(0.1);
                nudArray[c].Minimum = 0;
                nudArray[c].Maximum = 100;
                nudArray[c].Location = new System.Drawing.Point(xpos, ypos);
                nudArray[c].Name = name;
                nudArray[c].Tag = c;
                nudArray[c].Size = new System.Drawing.Size(59, 20);
                nudArray[c].ValueChanged += new System.EventHandler(m_nudConfigAdvParam_ValueChanged);

                containerControl.Controls.Add(nudArray[c]);

                ypos += 23;
            }
        }

        /// <summary>
        /// Four fixed choices whose index is the selected value: 0 None, 1 Margin Only, 2 Both, 3
        /// Fixed. Unlike the other helpers, no Name is set, so the handler can tell rows apart only
        /// by Tag.
        /// </summary>
        public void InitTrimCfg(ComboBox[] cmbArray, System.Windows.Forms.Control containerControl, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                cmbArray[c] = new ComboBox();

                cmbArray[c].Location = new System.Drawing.Point(xpos, ypos);
                cmbArray[c].DropDownStyle = ComboBoxStyle.DropDownList;
                cmbArray[c].Tag = c;
                cmbArray[c].Size = new System.Drawing.Size(86, 21);
                cmbArray[c].Items.Add("None");
                cmbArray[c].Items.Add("Margin Only");
                cmbArray[c].Items.Add("Both");
                cmbArray[c].Items.Add("Fixed");
                // Selected before the handler is attached, so the initial selection of "None"
                // raises no event.
                cmbArray[c].SelectedIndex = 0;
                cmbArray[c].SelectedIndexChanged += new System.EventHandler(m_cmbTrimCfg_SelectedIndexChanged);

                containerControl.Controls.Add(cmbArray[c]);

                ypos += 23;
            }
      
        }
       
        /// <summary>
        /// Two choices, index 0 "Hard" and index 1 "Soft", with Hard selected before the handler is
        /// attached. Name records which fault column the combo belongs to.
        /// </summary>
        public void InitReseqModeCombo(ComboBox[] cmbArray, System.Windows.Forms.Control containerControl, string name, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                cmbArray[c] = new ComboBox();

                cmbArray[c].Location = new System.Drawing.Point(xpos, ypos);
                cmbArray[c].DropDownStyle = ComboBoxStyle.DropDownList;
                cmbArray[c].Tag = c;
                cmbArray[c].Name = name;
                cmbArray[c].Size = new System.Drawing.Size(47, 21);
                cmbArray[c].Items.Add("Hard");
                cmbArray[c].Items.Add("Soft");
                cmbArray[c].SelectedIndex = 0;
                cmbArray[c].SelectedIndexChanged += new System.EventHandler(ReseqMode_SelectedIndexChanged);               

                containerControl.Controls.Add(cmbArray[c]);

                ypos += 23;
            }
        }

        /// <summary>
        /// Labels are numbered from one: row c = 0 reads "Rail1", "CTL1" or "Status1". AutoSize is
        /// on, so the label resizes to its text rather than keeping 36x13. Labels get no Tag or
        /// handler.
        /// </summary>
        public void InitLabelArray(Label[] lblArray, System.Windows.Forms.Control containerControl, string prefixString, int xpos, int ypos, int count)
        {
            for (int c = 0; c < count; c++)
            {
                lblArray[c] = new Label();
                lblArray[c].AutoSize = true;
                lblArray[c].Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                lblArray[c].Location = new System.Drawing.Point(xpos, ypos);
                lblArray[c].Size = new System.Drawing.Size(36, 13);
                lblArray[c].Text = prefixString + (c + 1).ToString();               
                containerControl.Controls.Add(lblArray[c]);
               
                ypos += 23;
            }
        }

        // Function for preventing events from being handled while the MCU is initializing the GUI
        private void UnhookUpdateEvents()
        {
            // Only sets the shared flag; no handler is detached.
            IgnoreGUIUpdates = true;
        }

        // Function for allowing events from being handled while the MCU is initialized
        private void HookUpdateEvents()
        {
            // Clears the same flag; the constructor calls this as its last step.
            IgnoreGUIUpdates = false;
        }

    } // public partial class PowerSupervisorCP : Form
} // namespace PowerControlPanel
