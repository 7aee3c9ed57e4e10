/*
 * Declares the fields of a Windows Forms window and adapts its layout to the number of rails in
 * use. The window's tabs are built from many per-row controls. AdjustControlsForRailCount works
 * through several per-row control arrays declared elsewhere in the class. It shows or hides each
 * row by comparing the row index with the railCount, statusCount and ctrlCount fields. It then
 * moves and resizes panels, the tab control and the form itself on a 23-pixel row pitch. It
 * dereferences every array it touches, so the arrays must be filled and the counts set before it
 * is called.
 */
using System.Windows.Forms;
using System.Drawing;
using PP_ComLib_Wrapper;

namespace PowerControlPanel {
	public partial class PowerSupervisorCP : Form {
		/// <summary>
		/// A pair of int status values: -1 for failure and 0 for success.
		/// </summary>
		private const int GUI_STATUS_FAIL = -1;
		private const int GUI_STATUS_SUCCESS = 0;
		/// <summary>
		/// Static, so this value and portName are shared by every instance of the form rather than
		/// held per window.
		/// </summary>
		private static string m_sLastError;
		private static string portName;
		/// <summary>
		/// A single byte, so any address stored here is limited to 0 through 255.
		/// </summary>
		private byte I2C_Addr;
		private bool IgnoreGUIUpdates;
		private TextBox textBox1, textBox2;
		private Timer Timer;
		private TabControl tabControl1;
		private TabPage m_tabpConfig, m_tabpConfigAdv;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem openConfigFileToolStripMenuItem;
		private ToolStripMenuItem saveConfigFileToolStripMenuItem;
		private OpenFileDialog m_ofdOpen;
		private TabPage m_tabpMonitor;
		private Panel m_pnlMonitor;
		private Label label11, label13;
		private TextBox textBox3, textBox4;
		private Label label12;
		private TextBox textBox5;
		private Label label14;
		private Button button4;
		private Button button3;
		private Button button5;
		private Button button6;
		private Panel m_pnlConfigAdv;
		private Label label17;
		private Label label20;
		private NumericUpDown numericUpDown14;
		private Label label21, label22, label23, label24;
		private NumericUpDown numericUpDown15;
		private NumericUpDown numericUpDown16;
		private NumericUpDown numericUpDown17;
		private NumericUpDown numericUpDown18;
		private ToolTip toolTip;
		private Button m_btnStatusClearAll;
		private SaveFileDialog m_sfdSave;
		private TabPage m_tabpSequence;
		private Panel m_pnlSequence;
		private Label label18;
		private Label label25, label26, label27, label28;
		private NumericUpDown numericUpDown10;
		private NumericUpDown numericUpDown11;
		private NumericUpDown numericUpDown12;
		private Button m_btnSeqCtl;
		private NumericTextBox m_ntbSeqCtlReg;
		private GroupBox groupBox1;
		private Label label29;
		private Label m_lblStatusWord;
		private TextBox m_txtStatusWord;
		private TabPage m_tabpCurrent;
		private Panel m_pnlCurrent;
		private GroupBox groupBox3;
		private NumericTextBox m_ntbDbgMux;
		private Label label36;
		private GroupBox m_gbOperation;
		private TextBox textBox6;
		private Label label39;
		private TabPage m_tabpFaults;
		private Panel m_pnlFaults;
		private Label label16, label48;
		private TextBox textBox11;
		private Label label40;
		private Label label41, label10, label19, label50;
		private NumericUpDown numericUpDown8, numericUpDown9;
		private GroupBox groupBox4;
		private TextBox textBox18;
		private Label label51;
		private Label label52;
		private Label label54;
		private Label label53;
		private Button button1;
		private Button button2;
		private NumericTextBox m_ntbOnOffConfig;
		private TabPage m_tabpStatus;
		private Panel m_pnlStatus;
		private GroupBox groupBox5;
		private Label label59;
		private Label label57;
		private TextBox textBox20;
		private TextBox textBox21;
		private Label label58;
		/// <summary>
		/// Moved below the last visible rail row on each call to AdjustControlsForRailCount, so its
		/// position depends on railCount.
		/// </summary>
		private Label m_lblAllRails;
		private TextBox textBox23;
		private TextBox textBox19;
		private Button m_btnRegsToDevice;
		private Label label1;
		private NumericUpDown m_nudI2CAddr;
		private Button m_btnGenInitCode;
		private NumericUpDown m_nudBridgeIndex;
		private Button m_btnListBridges;
		private Label m_lblConnect;
		private TextBox m_txtOutput;
		private Button m_btnWriteToFlash;
		private Button m_btnDisconnect;
		private Button m_btnConnect;
		private Button m_btnUndo;
		private Button m_btnStop;
		private Button m_btnStart;
		private Button m_btnReseq;
		private Button m_btnRegsFromDevice;
		private Button m_btnClear;
		private Button m_btnClearFlash;
		/// <summary>
		/// The height of this panel is added into the form height computed at the end of
		/// AdjustControlsForRailCount.
		/// </summary>
		private Panel m_pnlButtons;
		private Panel m_pnlConfig;
		private Label label38;
		private NumericUpDown numericUpDown13;
		private Label label9, label7;
		private NumericUpDown numericUpDown6;
		private Label label8, label6;
		private NumericUpDown numericUpDown7;
		private NumericUpDown numericUpDown5;
		private Label label5, label4, label3, label2;
		private NumericUpDown numericUpDown4, numericUpDown3, numericUpDown2;
		private NumericUpDown numericUpDown1;
		private ToolStripMenuItem optionsToolStripMenuItem;
		private ToolStripMenuItem selectRailCountToolStripMenuItem;
		private GroupBox m_gbGlitch;
		private NumericUpDown m_nudGlitchFilter;
		private Label label61, label60, label55, label34, label31, label15, label63, label62, label32, label37, label56, label64;
		private Label label65;
		private NumericUpDown numericUpDown19;
		private NumericUpDown numericUpDown20;
		private Label label70, label69, label68, label67, label66;
		private ComboBox comboBox1, comboBox8, comboBox6, comboBox4, comboBox2;
		private Panel panel17;
		private Label label90;
		private ComboBox comboBox3;
		/// <summary>
		/// m_lblGlitchUnits has its text rebuilt from the rail count, so any text set at design
		/// time is replaced.
		/// </summary>
		private Label label72, label71, label46, label45, label44, label42, m_lblGlitchUnits;
		private Label label77, label78, label79, label80, label94;
		private Panel panel3;
		private Label label76, label84;
		private Panel panel9;
		private Label label122;
		private Panel panel7;
		private Label label118;
		private Panel panel6;
		private Label label88;
		private TabPage m_tabpReseq;
		private Panel m_pnlReseq;
		private NumericUpDown numericUpDown30;
		private Panel m_pnlCtrlFltMode;
		private Panel panel15;
		private Label label74, label81, label87, label92;
		private Panel m_pnlCtlFltGrpRails;
		private TextBox textBox9;
		private Panel panel2;
		private Label label47, label49;
		private Panel m_pnlOcFltMode;
		private Panel m_pnlOvFltMode;
		private Panel m_pnlTonFltMode;
		private Panel m_pnlUvFltMode;
		private Panel m_pnlFltGrpRails;
		private Panel m_pnlOcReseqCnt;
		private NumericUpDown numericUpDown22;
		private Panel m_pnlOvReseqCnt;
		private Panel m_pnlTonReseqCnt;
		private NumericUpDown numericUpDown23;
		private Panel m_pnlUvReseqCnt;
		private NumericUpDown numericUpDown21;
		private Panel panel12;
		private Label label98;
		private Panel panel13;
		private Label label102;
		private Panel panel14;
		private Label label106;
		private Panel panel16;
		private Label label110;
		private GroupBox groupBox2;
		private NumericUpDown m_nudTsysStable;
		private Label label33;
		private NumericUpDown m_nudTreseqDelay;
		private Label label35;
		private Panel m_pnlCtrlReseqCnt;
		private Panel panel19;
		private Label label116, label123, label126, label113;
		private NumericUpDown numericUpDown24;
		private Label label107, label108, label111;
		private Panel panel4;
		private Label label112;
		private Panel panel1;
		private Label label43;
		private Label m_lblMfrSerialString, m_lblMfrDateString, m_lblMfrLocationString, m_lblMfrRevisionString, m_lblMfrModelString, m_lblMfrIdString;
		private GroupBox m_gbDevInfo;
		private ToolStripMenuItem aboutToolStripMenuItem;
		/// <summary>
		/// Shows exactly the rows in use and resizes the surrounding layout. Per-rail visibility
		/// comes from the railCount field; the numRails argument only feeds the glitch-units label,
		/// so the two must agree for the label to match the rows shown.
		/// </summary>
		private void AdjustControlsForRailCount(int numRails) {
            bool showCtrl;
            // Loops over every one of the MaxRails slots, not just the active ones, so rows left
            // visible by an earlier, larger count are hidden again.
            for (int index = 0; index < PMBus_Const.MaxRails; index++)
            {
                // Rows 0 through railCount-1 are shown; for example, railCount 3 shows indexes 0,
                // 1 and 2 and hides the rest.
                if (index < railCount)
                    showCtrl = true;
                else
                    showCtrl = false;
                // Each per-rail array is indexed from 0 to MaxRails-1 here, so each must hold at
                // least MaxRails entries or this loop throws IndexOutOfRangeException.
                m_txtReadVout[index].Visible = showCtrl;
                m_txtReadIout[index].Visible = showCtrl;
                m_txtVoutStatus[index].Visible = showCtrl;
                m_txtIoutStatus[index].Visible = showCtrl;
                m_lblMonitorRailLabels[index].Visible = showCtrl;
                m_lblMonitorRailBtnLabels[index].Visible = showCtrl;
                m_nudUVFault[index].Visible = showCtrl;
                m_nudUVWarn[index].Visible = showCtrl;
                m_nudVNom[index].Visible = showCtrl;
                m_nudOVWarn[index].Visible = showCtrl;
                m_nudOVFault[index].Visible = showCtrl;
                m_nudVoutCalOffset[index].Visible = showCtrl;
                m_nudMargLow[index].Visible = showCtrl;
                m_nudMargHigh[index].Visible = showCtrl;
                m_nudOCFault[index].Visible = showCtrl;
                m_nudIoutCalOffset[index].Visible = showCtrl;
                m_nudScaleMonitor[index].Visible = showCtrl;
                m_nudScaleMonitorFault[index].Visible = showCtrl;
                m_nudIOUTCalGain[index].Visible = showCtrl;
                m_nudTrimPWMPreRun[index].Visible = showCtrl;
                m_nudTrimPWMRun[index].Visible = showCtrl;
                m_cmbTrimCfg[index].Visible = showCtrl;
                m_btnStatVoutClear[index].Visible = showCtrl;
                m_btnRailOn[index].Visible = showCtrl;
                m_btnSoftOff[index].Visible = showCtrl;
                m_btnImmedOff[index].Visible = showCtrl;
                m_btnMarginLow[index].Visible = showCtrl;
                m_btnMarginHigh[index].Visible = showCtrl;
                m_nudTonDelay[index].Visible = showCtrl;
                m_nudTonMaxFaultLimit[index].Visible = showCtrl;
                m_nudPowerGoodOn[index].Visible = showCtrl;
                m_ntbSeqRailPrereq[index].Visible = showCtrl;
                m_ntbSeqCtrlPrereq[index].Visible = showCtrl;
                m_nudToffDelay[index].Visible = showCtrl;
                m_nudToffMaxWarnLimit[index].Visible = showCtrl;
                m_ntbOperationDefault[index].Visible = showCtrl;
                m_lblConfigRailLabels[index].Visible = showCtrl;
                m_lblCurrentRailLabels[index].Visible = showCtrl;
                m_lblConfigAdvRailLabels[index].Visible = showCtrl;
                m_lblSequenceRailLabels[index].Visible = showCtrl;
                m_lblFaultRailLabels[index].Visible = showCtrl;
                m_ntbFaultSlaveRails[index].Visible = showCtrl;
                m_cmbOvFaultReseqMode[index].Visible = showCtrl;
                m_cmbUvFaultReseqMode[index].Visible = showCtrl;
                m_cmbOcFaultReseqMode[index].Visible = showCtrl;
                m_cmbTonFaultReseqMode[index].Visible = showCtrl;
                m_lblReseqRailLabels[index].Visible = showCtrl;
                m_nudOvFaultReseqCnt[index].Visible = showCtrl;
                m_nudUvFaultReseqCnt[index].Visible = showCtrl;
                m_nudOcFaultReseqCnt[index].Visible = showCtrl;
                m_nudTonFaultReseqCnt[index].Visible = showCtrl;
            }
            //un-hide the global controls as well
            m_btnRailOn[railCount].Visible = true;
            // These buttons use the slot at index railCount, one past the last rail row, so those
            // five arrays need at least railCount+1 entries. If railCount equals MaxRails, they
            // need MaxRails+1 entries.
            m_btnSoftOff[railCount].Visible = true;
            m_btnImmedOff[railCount].Visible = true;
            m_btnMarginLow[railCount].Visible = true;
            m_btnMarginHigh[railCount].Visible = true;

            // Same show-or-hide pattern for status rows, driven by statusCount and bounded by
            // MaxStatus; the three status arrays must each hold MaxStatus entries.
            for (int index = 0; index < PMBus_Const.MaxStatus; index++)
            {
                if (index < statusCount)
                    showCtrl = true;
                else
                    showCtrl = false;
                m_lblStatusLabels[index].Visible = showCtrl;
                m_ntbStatusRailMask[index].Visible = showCtrl;
                m_ntbStatusRailPolarity[index].Visible = showCtrl;
            }
            
            // Same pattern for control-input rows, driven by ctrlCount and bounded by MaxCtrl,
            // across four arrays.
            for (int index = 0; index < PMBus_Const.MaxCtrl; index++)
            {
                if (index < ctrlCount)
                    showCtrl = true;
                else
                    showCtrl = false;
                m_lblFaultCtrlLabels[index].Visible = showCtrl;
                m_ntbCtrlSlaveRails[index].Visible = showCtrl;
                m_cmbCtrlFaultReseqMode[index].Visible = showCtrl;
                m_nudCtrlFaultReseqCnt[index].Visible = showCtrl;
            }
            // Rows are 23 pixels apart. With railCount 4, the label goes to y = 49 + 92 = 141,
            // just under the fourth row.
            m_lblAllRails.Location = new Point(359, 49 + (railCount * 23));
            // The extra row makes room for the all-rails buttons. With railCount 4, the height is
            // 57 + 5 * 23 = 172.
            m_gbOperation.Size = new System.Drawing.Size(247, 57 + ((railCount + 1) * 23));
            // Sized for railCount+1 rows so the extra all-rails row fits. With railCount 4, the
            // height is 115.
            m_pnlFltGrpRails.Size = new Size(65, (railCount+1)*23);
            // Size is a value type, so each panel below gets its own copy of this width and
            // height.
            Size tempSize = new Size(73, (railCount+1)*23);
            m_pnlOvFltMode.Size = tempSize;
            m_pnlUvFltMode.Size = tempSize;
            m_pnlOcFltMode.Size = tempSize;
            m_pnlTonFltMode.Size = tempSize;
            m_pnlOvReseqCnt.Size = tempSize;
            m_pnlUvReseqCnt.Size = tempSize;
            m_pnlOcReseqCnt.Size = tempSize;
            m_pnlTonReseqCnt.Size = tempSize;

            //reposition bottom controls
            m_btnStatusClearAll.Location = new Point(273, 44 + (railCount*23));
            // Moved with the status-clear button so these bottom controls stay beneath the last
            // rail row at the same 23-pixel pitch.
            m_txtStatusWord.Location = new Point(219, 46 + (railCount*23));
            m_lblStatusWord.Location = new Point(148, 49 + (railCount*23));
            // With railCount 4, the tab control becomes 145 + 5 * 23 = 260 pixels high.
            tabControl1.Size = new Size(673, 145 + ((railCount+1)*23));
            // Reads tabControl1.Height, so it must follow the line above. Otherwise the form is
            // sized from the old tab height and may clip the grown tab or leave blank space.
            Size = new Size(707, tabControl1.Height + m_pnlButtons.Height + 80);

            // The unit is twice the rail count in microseconds. For example, numRails 4 gives the
            // text "(x8 us)".
            m_lblGlitchUnits.Text = "(x" + (numRails*2).ToString() + " us)";
        }
    }
}
