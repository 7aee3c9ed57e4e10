using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PowerControlPanel
{
    public partial class PowerSupervisorCP : Form
    {
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PowerSupervisorCP));
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            Timer = new System.Windows.Forms.Timer(components);
            tabControl1 = new TabControl();
            m_tabpConfig = new TabPage();
            m_pnlConfig = new Panel();
            label63 = new Label();
            label62 = new Label();
            label61 = new Label();
            label60 = new Label();
            label55 = new Label();
            label34 = new Label();
            label31 = new Label();
            label15 = new Label();
            label38 = new Label();
            numericUpDown13 = new NumericUpDown();
            label9 = new Label();
            label7 = new Label();
            numericUpDown6 = new NumericUpDown();
            label8 = new Label();
            numericUpDown7 = new NumericUpDown();
            label6 = new Label();
            numericUpDown5 = new NumericUpDown();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            numericUpDown4 = new NumericUpDown();
            numericUpDown3 = new NumericUpDown();
            numericUpDown2 = new NumericUpDown();
            numericUpDown1 = new NumericUpDown();
            m_tabpCurrent = new TabPage();
            m_pnlCurrent = new Panel();
            label32 = new Label();
            label37 = new Label();
            label56 = new Label();
            label64 = new Label();
            label65 = new Label();
            numericUpDown19 = new NumericUpDown();
            numericUpDown20 = new NumericUpDown();
            m_tabpSequence = new TabPage();
            m_pnlSequence = new Panel();
            label70 = new Label();
            label69 = new Label();
            label68 = new Label();
            label67 = new Label();
            label66 = new Label();
            textBox23 = new TextBox();
            textBox19 = new TextBox();
            groupBox4 = new GroupBox();
            label111 = new Label();
            textBox18 = new TextBox();
            label51 = new Label();
            label52 = new Label();
            label19 = new Label();
            label50 = new Label();
            numericUpDown8 = new NumericUpDown();
            numericUpDown9 = new NumericUpDown();
            label40 = new Label();
            label41 = new Label();
            label10 = new Label();
            groupBox1 = new GroupBox();
            m_btnSeqCtl = new Button();
            label18 = new Label();
            label25 = new Label();
            label26 = new Label();
            label27 = new Label();
            label28 = new Label();
            numericUpDown10 = new NumericUpDown();
            numericUpDown11 = new NumericUpDown();
            numericUpDown12 = new NumericUpDown();
            m_tabpFaults = new TabPage();
            m_pnlFaults = new Panel();
            panel4 = new Panel();
            label112 = new Label();
            m_pnlCtrlFltMode = new Panel();
            comboBox1 = new ComboBox();
            panel15 = new Panel();
            label74 = new Label();
            label81 = new Label();
            label87 = new Label();
            label92 = new Label();
            m_pnlCtlFltGrpRails = new Panel();
            textBox9 = new TextBox();
            panel2 = new Panel();
            label47 = new Label();
            label49 = new Label();
            m_pnlOcFltMode = new Panel();
            comboBox8 = new ComboBox();
            m_pnlOvFltMode = new Panel();
            comboBox6 = new ComboBox();
            m_pnlTonFltMode = new Panel();
            comboBox4 = new ComboBox();
            m_pnlUvFltMode = new Panel();
            comboBox2 = new ComboBox();
            m_pnlFltGrpRails = new Panel();
            textBox11 = new TextBox();
            panel3 = new Panel();
            label76 = new Label();
            label84 = new Label();
            panel9 = new Panel();
            label122 = new Label();
            panel7 = new Panel();
            label118 = new Label();
            panel6 = new Panel();
            label88 = new Label();
            panel17 = new Panel();
            label90 = new Label();
            label48 = new Label();
            label16 = new Label();
            m_tabpReseq = new TabPage();
            m_pnlReseq = new Panel();
            panel1 = new Panel();
            label43 = new Label();
            groupBox2 = new GroupBox();
            m_nudTsysStable = new NumericUpDown();
            label33 = new Label();
            m_nudTreseqDelay = new NumericUpDown();
            label35 = new Label();
            m_pnlCtrlReseqCnt = new Panel();
            numericUpDown24 = new NumericUpDown();
            panel19 = new Panel();
            label107 = new Label();
            label108 = new Label();
            label116 = new Label();
            label123 = new Label();
            label126 = new Label();
            label113 = new Label();
            m_pnlOcReseqCnt = new Panel();
            numericUpDown22 = new NumericUpDown();
            m_pnlOvReseqCnt = new Panel();
            numericUpDown30 = new NumericUpDown();
            m_pnlTonReseqCnt = new Panel();
            numericUpDown23 = new NumericUpDown();
            m_pnlUvReseqCnt = new Panel();
            numericUpDown21 = new NumericUpDown();
            panel12 = new Panel();
            label98 = new Label();
            panel13 = new Panel();
            label102 = new Label();
            panel14 = new Panel();
            label106 = new Label();
            panel16 = new Panel();
            label110 = new Label();
            m_tabpConfigAdv = new TabPage();
            m_pnlConfigAdv = new Panel();
            m_gbDevInfo = new GroupBox();
            m_lblMfrIdString = new Label();
            m_lblMfrSerialString = new Label();
            m_lblMfrModelString = new Label();
            m_lblMfrDateString = new Label();
            m_lblMfrRevisionString = new Label();
            m_lblMfrLocationString = new Label();
            comboBox3 = new ComboBox();
            label72 = new Label();
            label71 = new Label();
            label46 = new Label();
            label45 = new Label();
            label44 = new Label();
            label42 = new Label();
            m_gbGlitch = new GroupBox();
            m_lblGlitchUnits = new Label();
            m_nudGlitchFilter = new NumericUpDown();
            groupBox3 = new GroupBox();
            label36 = new Label();
            label29 = new Label();
            label17 = new Label();
            label20 = new Label();
            numericUpDown14 = new NumericUpDown();
            label21 = new Label();
            label22 = new Label();
            label23 = new Label();
            label24 = new Label();
            numericUpDown15 = new NumericUpDown();
            numericUpDown16 = new NumericUpDown();
            numericUpDown17 = new NumericUpDown();
            numericUpDown18 = new NumericUpDown();
            m_tabpMonitor = new TabPage();
            m_pnlMonitor = new Panel();
            label94 = new Label();
            label77 = new Label();
            label78 = new Label();
            label79 = new Label();
            label80 = new Label();
            m_lblAllRails = new Label();
            textBox6 = new TextBox();
            label39 = new Label();
            m_gbOperation = new GroupBox();
            label54 = new Label();
            label53 = new Label();
            button1 = new Button();
            button2 = new Button();
            button5 = new Button();
            button3 = new Button();
            button4 = new Button();
            m_lblStatusWord = new Label();
            m_txtStatusWord = new TextBox();
            m_btnStatusClearAll = new Button();
            button6 = new Button();
            textBox5 = new TextBox();
            label14 = new Label();
            textBox4 = new TextBox();
            label12 = new Label();
            textBox3 = new TextBox();
            label11 = new Label();
            label13 = new Label();
            m_tabpStatus = new TabPage();
            m_pnlStatus = new Panel();
            groupBox5 = new GroupBox();
            label59 = new Label();
            label57 = new Label();
            textBox20 = new TextBox();
            textBox21 = new TextBox();
            label58 = new Label();
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            openConfigFileToolStripMenuItem = new ToolStripMenuItem();
            saveConfigFileToolStripMenuItem = new ToolStripMenuItem();
            optionsToolStripMenuItem = new ToolStripMenuItem();
            selectRailCountToolStripMenuItem = new ToolStripMenuItem();
            m_ofdOpen = new OpenFileDialog();
            toolTip = new ToolTip(components);
            m_btnWriteToFlash = new Button();
            m_btnClearFlash = new Button();
            m_sfdSave = new SaveFileDialog();
            m_btnRegsToDevice = new Button();
            label1 = new Label();
            m_nudI2CAddr = new NumericUpDown();
            m_btnGenInitCode = new Button();
            m_nudBridgeIndex = new NumericUpDown();
            m_btnListBridges = new Button();
            m_lblConnect = new Label();
            m_txtOutput = new TextBox();
            m_btnDisconnect = new Button();
            m_btnConnect = new Button();
            m_btnUndo = new Button();
            m_btnStop = new Button();
            m_btnStart = new Button();
            m_btnReseq = new Button();
            m_btnRegsFromDevice = new Button();
            m_btnClear = new Button();
            m_pnlButtons = new Panel();
            m_ntbOnOffConfig = new NumericTextBox();
            m_ntbSeqCtlReg = new NumericTextBox();
            m_ntbDbgMux = new NumericTextBox();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            tabControl1.SuspendLayout();
            m_tabpConfig.SuspendLayout();
            m_pnlConfig.SuspendLayout();
            ((ISupportInitialize)numericUpDown13).BeginInit();
            ((ISupportInitialize)numericUpDown6).BeginInit();
            ((ISupportInitialize)numericUpDown7).BeginInit();
            ((ISupportInitialize)numericUpDown5).BeginInit();
            ((ISupportInitialize)numericUpDown4).BeginInit();
            ((ISupportInitialize)numericUpDown3).BeginInit();
            ((ISupportInitialize)numericUpDown2).BeginInit();
            ((ISupportInitialize)numericUpDown1).BeginInit();
            m_tabpCurrent.SuspendLayout();
            m_pnlCurrent.SuspendLayout();
            ((ISupportInitialize)numericUpDown19).BeginInit();
            ((ISupportInitialize)numericUpDown20).BeginInit();
            m_tabpSequence.SuspendLayout();
            m_pnlSequence.SuspendLayout();
            groupBox4.SuspendLayout();
            ((ISupportInitialize)numericUpDown8).BeginInit();
            ((ISupportInitialize)numericUpDown9).BeginInit();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)numericUpDown10).BeginInit();
            ((ISupportInitialize)numericUpDown11).BeginInit();
            ((ISupportInitialize)numericUpDown12).BeginInit();
            m_tabpFaults.SuspendLayout();
            m_pnlFaults.SuspendLayout();
            panel4.SuspendLayout();
            m_pnlCtrlFltMode.SuspendLayout();
            panel15.SuspendLayout();
            m_pnlCtlFltGrpRails.SuspendLayout();
            panel2.SuspendLayout();
            m_pnlOcFltMode.SuspendLayout();
            m_pnlOvFltMode.SuspendLayout();
            m_pnlTonFltMode.SuspendLayout();
            m_pnlUvFltMode.SuspendLayout();
            m_pnlFltGrpRails.SuspendLayout();
            panel3.SuspendLayout();
            panel9.SuspendLayout();
            panel7.SuspendLayout();
            panel6.SuspendLayout();
            panel17.SuspendLayout();
            m_tabpReseq.SuspendLayout();
            m_pnlReseq.SuspendLayout();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)m_nudTsysStable).BeginInit();
            ((ISupportInitialize)m_nudTreseqDelay).BeginInit();
            m_pnlCtrlReseqCnt.SuspendLayout();
            ((ISupportInitialize)numericUpDown24).BeginInit();
            panel19.SuspendLayout();
            m_pnlOcReseqCnt.SuspendLayout();
            ((ISupportInitialize)numericUpDown22).BeginInit();
            m_pnlOvReseqCnt.SuspendLayout();
            ((ISupportInitialize)numericUpDown30).BeginInit();
            m_pnlTonReseqCnt.SuspendLayout();
            ((ISupportInitialize)numericUpDown23).BeginInit();
            m_pnlUvReseqCnt.SuspendLayout();
            ((ISupportInitialize)numericUpDown21).BeginInit();
            panel12.SuspendLayout();
            panel13.SuspendLayout();
            panel14.SuspendLayout();
            panel16.SuspendLayout();
            m_tabpConfigAdv.SuspendLayout();
            m_pnlConfigAdv.SuspendLayout();
            m_gbDevInfo.SuspendLayout();
            m_gbGlitch.SuspendLayout();
            ((ISupportInitialize)m_nudGlitchFilter).BeginInit();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)numericUpDown14).BeginInit();
            ((ISupportInitialize)numericUpDown15).BeginInit();
            ((ISupportInitialize)numericUpDown16).BeginInit();
            ((ISupportInitialize)numericUpDown17).BeginInit();
            ((ISupportInitialize)numericUpDown18).BeginInit();
            m_tabpMonitor.SuspendLayout();
            m_pnlMonitor.SuspendLayout();
            m_gbOperation.SuspendLayout();
            m_tabpStatus.SuspendLayout();
            m_pnlStatus.SuspendLayout();
            groupBox5.SuspendLayout();
            menuStrip1.SuspendLayout();
            ((ISupportInitialize)m_nudI2CAddr).BeginInit();
            ((ISupportInitialize)m_nudBridgeIndex).BeginInit();
            m_pnlButtons.SuspendLayout();
            SuspendLayout();
            // 
            // textBox1
            // 
            textBox1.Location = new Point(359, 79);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(64, 20);
            textBox1.TabIndex = 15;
            // 
            // textBox2
            // 
            textBox2.Location = new Point(365, 124);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(64, 20);
            textBox2.TabIndex = 16;
            // 
            // Timer
            // 
            Timer.Interval = 500;
            Timer.Tick += new System.EventHandler(Timer_Tick);
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(m_tabpConfig);
            tabControl1.Controls.Add(m_tabpCurrent);
            tabControl1.Controls.Add(m_tabpSequence);
            tabControl1.Controls.Add(m_tabpFaults);
            tabControl1.Controls.Add(m_tabpReseq);
            tabControl1.Controls.Add(m_tabpConfigAdv);
            tabControl1.Controls.Add(m_tabpMonitor);
            tabControl1.Controls.Add(m_tabpStatus);
            tabControl1.Location = new Point(5, 28);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(673, 481);
            tabControl1.TabIndex = 19;
            // 
            // m_tabpConfig
            // 
            m_tabpConfig.Controls.Add(m_pnlConfig);
            m_tabpConfig.Location = new Point(4, 22);
            m_tabpConfig.Name = "m_tabpConfig";
            m_tabpConfig.Padding = new Padding(3);
            m_tabpConfig.Size = new Size(665, 455);
            m_tabpConfig.TabIndex = 0;
            m_tabpConfig.Text = "Voltage";
            m_tabpConfig.UseVisualStyleBackColor = true;
            // 
            // m_pnlConfig
            // 
            m_pnlConfig.Controls.Add(label63);
            m_pnlConfig.Controls.Add(label62);
            m_pnlConfig.Controls.Add(label61);
            m_pnlConfig.Controls.Add(label60);
            m_pnlConfig.Controls.Add(label55);
            m_pnlConfig.Controls.Add(label34);
            m_pnlConfig.Controls.Add(label31);
            m_pnlConfig.Controls.Add(label15);
            m_pnlConfig.Controls.Add(label38);
            m_pnlConfig.Controls.Add(numericUpDown13);
            m_pnlConfig.Controls.Add(label9);
            m_pnlConfig.Controls.Add(label7);
            m_pnlConfig.Controls.Add(numericUpDown6);
            m_pnlConfig.Controls.Add(label8);
            m_pnlConfig.Controls.Add(numericUpDown7);
            m_pnlConfig.Controls.Add(label6);
            m_pnlConfig.Controls.Add(numericUpDown5);
            m_pnlConfig.Controls.Add(label5);
            m_pnlConfig.Controls.Add(label4);
            m_pnlConfig.Controls.Add(label3);
            m_pnlConfig.Controls.Add(label2);
            m_pnlConfig.Controls.Add(numericUpDown4);
            m_pnlConfig.Controls.Add(numericUpDown3);
            m_pnlConfig.Controls.Add(numericUpDown2);
            m_pnlConfig.Controls.Add(numericUpDown1);
            m_pnlConfig.Dock = DockStyle.Fill;
            m_pnlConfig.Location = new Point(3, 3);
            m_pnlConfig.Name = "m_pnlConfig";
            m_pnlConfig.Size = new Size(659, 449);
            m_pnlConfig.TabIndex = 0;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new Point(546, 26);
            label63.Name = "label63";
            label63.Size = new Size(36, 13);
            label63.TabIndex = 38;
            label63.Text = "(Volts)";
            toolTip.SetToolTip(label63, "VOUT_MARGIN_HIGH");
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new Point(482, 26);
            label62.Name = "label62";
            label62.Size = new Size(36, 13);
            label62.TabIndex = 37;
            label62.Text = "(Volts)";
            toolTip.SetToolTip(label62, "VOUT_MARGIN_LOW");
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new Point(397, 26);
            label61.Name = "label61";
            label61.Size = new Size(44, 13);
            label61.TabIndex = 36;
            label61.Text = "(mVolts)";
            toolTip.SetToolTip(label61, "VOUT_CAL_OFFSET");
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new Point(320, 26);
            label60.Name = "label60";
            label60.Size = new Size(36, 13);
            label60.TabIndex = 35;
            label60.Text = "(Volts)";
            toolTip.SetToolTip(label60, "VOUT_OV_FAULT_LIMIT");
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new Point(250, 26);
            label55.Name = "label55";
            label55.Size = new Size(36, 13);
            label55.TabIndex = 34;
            label55.Text = "(Volts)";
            toolTip.SetToolTip(label55, "VOUT_OV_WARN_LIMIT");
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(185, 26);
            label34.Name = "label34";
            label34.Size = new Size(36, 13);
            label34.TabIndex = 33;
            label34.Text = "(Volts)";
            toolTip.SetToolTip(label34, "VOUT_COMMAND");
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(120, 26);
            label31.Name = "label31";
            label31.Size = new Size(36, 13);
            label31.TabIndex = 32;
            label31.Text = "(Volts)";
            toolTip.SetToolTip(label31, "VOUT_UV_WARN_LIMIT");
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(55, 26);
            label15.Name = "label15";
            label15.Size = new Size(36, 13);
            label15.TabIndex = 31;
            label15.Text = "(Volts)";
            toolTip.SetToolTip(label15, "VOUT_UV_FAULT_LIMIT");
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(397, 10);
            label38.Name = "label38";
            label38.Size = new Size(60, 13);
            label38.TabIndex = 30;
            label38.Text = "Vout Offset";
            toolTip.SetToolTip(label38, "VOUT_CAL_OFFSET");
            // 
            // numericUpDown13
            // 
            numericUpDown13.Location = new Point(399, 46);
            numericUpDown13.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            numericUpDown13.Minimum = new decimal(new int[] { 5000, 0, 0, int.MinValue });
            numericUpDown13.Name = "numericUpDown13";
            numericUpDown13.Size = new Size(59, 20);
            numericUpDown13.TabIndex = 29;
            numericUpDown13.Value = new decimal(new int[] { 10, 0, 0, 0 });
            numericUpDown13.Visible = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label9.Location = new Point(10, 49);
            label9.Name = "label9";
            label9.Size = new Size(36, 13);
            label9.TabIndex = 14;
            label9.Text = "Rail1";
            label9.Visible = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(546, 10);
            label7.Name = "label7";
            label7.Size = new Size(52, 13);
            label7.TabIndex = 13;
            label7.Text = "Margin Hi";
            toolTip.SetToolTip(label7, "VOUT_MARGIN_HIGH");
            // 
            // numericUpDown6
            // 
            numericUpDown6.DecimalPlaces = 3;
            numericUpDown6.Location = new Point(546, 46);
            numericUpDown6.Name = "numericUpDown6";
            numericUpDown6.Size = new Size(59, 20);
            numericUpDown6.TabIndex = 12;
            numericUpDown6.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown6.Visible = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(482, 10);
            label8.Name = "label8";
            label8.Size = new Size(54, 13);
            label8.TabIndex = 11;
            label8.Text = "Margin Lo";
            toolTip.SetToolTip(label8, "VOUT_MARGIN_LOW");
            // 
            // numericUpDown7
            // 
            numericUpDown7.DecimalPlaces = 3;
            numericUpDown7.Location = new Point(482, 46);
            numericUpDown7.Name = "numericUpDown7";
            numericUpDown7.Size = new Size(59, 20);
            numericUpDown7.TabIndex = 10;
            numericUpDown7.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown7.Visible = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(320, 10);
            label6.Name = "label6";
            label6.Size = new Size(48, 13);
            label6.TabIndex = 9;
            label6.Text = "OV Fault";
            toolTip.SetToolTip(label6, "VOUT_OV_FAULT_LIMIT");
            // 
            // numericUpDown5
            // 
            numericUpDown5.DecimalPlaces = 3;
            numericUpDown5.Location = new Point(320, 46);
            numericUpDown5.Name = "numericUpDown5";
            numericUpDown5.Size = new Size(59, 20);
            numericUpDown5.TabIndex = 8;
            numericUpDown5.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown5.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(250, 10);
            label5.Name = "label5";
            label5.Size = new Size(51, 13);
            label5.TabIndex = 7;
            label5.Text = "OV Warn";
            toolTip.SetToolTip(label5, "VOUT_OV_WARN_LIMIT");
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(185, 10);
            label4.Name = "label4";
            label4.Size = new Size(39, 13);
            label4.TabIndex = 6;
            label4.Text = "V Nom";
            toolTip.SetToolTip(label4, "VOUT_COMMAND");
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(120, 10);
            label3.Name = "label3";
            label3.Size = new Size(51, 13);
            label3.TabIndex = 5;
            label3.Text = "UV Warn";
            toolTip.SetToolTip(label3, "VOUT_UV_WARN_LIMIT");
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(55, 10);
            label2.Name = "label2";
            label2.Size = new Size(48, 13);
            label2.TabIndex = 4;
            label2.Text = "UV Fault";
            toolTip.SetToolTip(label2, "VOUT_UV_FAULT_LIMIT");
            // 
            // numericUpDown4
            // 
            numericUpDown4.DecimalPlaces = 3;
            numericUpDown4.Location = new Point(250, 46);
            numericUpDown4.Name = "numericUpDown4";
            numericUpDown4.Size = new Size(59, 20);
            numericUpDown4.TabIndex = 3;
            numericUpDown4.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown4.Visible = false;
            // 
            // numericUpDown3
            // 
            numericUpDown3.DecimalPlaces = 3;
            numericUpDown3.Location = new Point(185, 46);
            numericUpDown3.Name = "numericUpDown3";
            numericUpDown3.Size = new Size(59, 20);
            numericUpDown3.TabIndex = 2;
            numericUpDown3.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown3.Visible = false;
            // 
            // numericUpDown2
            // 
            numericUpDown2.DecimalPlaces = 3;
            numericUpDown2.Location = new Point(120, 46);
            numericUpDown2.Name = "numericUpDown2";
            numericUpDown2.Size = new Size(59, 20);
            numericUpDown2.TabIndex = 1;
            numericUpDown2.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown2.Visible = false;
            // 
            // numericUpDown1
            // 
            numericUpDown1.BackColor = SystemColors.Window;
            numericUpDown1.DecimalPlaces = 3;
            numericUpDown1.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numericUpDown1.Location = new Point(55, 46);
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(59, 20);
            numericUpDown1.TabIndex = 0;
            numericUpDown1.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown1.Visible = false;
            // 
            // m_tabpCurrent
            // 
            m_tabpCurrent.Controls.Add(m_pnlCurrent);
            m_tabpCurrent.Location = new Point(4, 22);
            m_tabpCurrent.Name = "m_tabpCurrent";
            m_tabpCurrent.Padding = new Padding(3);
            m_tabpCurrent.Size = new Size(665, 455);
            m_tabpCurrent.TabIndex = 4;
            m_tabpCurrent.Text = "Current";
            m_tabpCurrent.UseVisualStyleBackColor = true;
            // 
            // m_pnlCurrent
            // 
            m_pnlCurrent.Controls.Add(label32);
            m_pnlCurrent.Controls.Add(label37);
            m_pnlCurrent.Controls.Add(label56);
            m_pnlCurrent.Controls.Add(label64);
            m_pnlCurrent.Controls.Add(label65);
            m_pnlCurrent.Controls.Add(numericUpDown19);
            m_pnlCurrent.Controls.Add(numericUpDown20);
            m_pnlCurrent.Dock = DockStyle.Fill;
            m_pnlCurrent.Location = new Point(3, 3);
            m_pnlCurrent.Name = "m_pnlCurrent";
            m_pnlCurrent.Size = new Size(659, 449);
            m_pnlCurrent.TabIndex = 0;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(127, 26);
            label32.Name = "label32";
            label32.Size = new Size(39, 13);
            label32.TabIndex = 39;
            label32.Text = "(Amps)";
            toolTip.SetToolTip(label32, "IOUT_CAL_OFFSET");
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(55, 26);
            label37.Name = "label37";
            label37.Size = new Size(39, 13);
            label37.TabIndex = 38;
            label37.Text = "(Amps)";
            toolTip.SetToolTip(label37, "IOUT_OC_FAULT_LIMIT");
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label56.Location = new Point(10, 49);
            label56.Name = "label56";
            label56.Size = new Size(36, 13);
            label56.TabIndex = 37;
            label56.Text = "Rail1";
            label56.Visible = false;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new Point(127, 10);
            label64.Name = "label64";
            label64.Size = new Size(56, 13);
            label64.TabIndex = 36;
            label64.Text = "Iout Offset";
            toolTip.SetToolTip(label64, "IOUT_CAL_OFFSET");
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new Point(55, 10);
            label65.Name = "label65";
            label65.Size = new Size(48, 13);
            label65.TabIndex = 35;
            label65.Text = "OC Fault";
            toolTip.SetToolTip(label65, "IOUT_OC_FAULT_LIMIT");
            // 
            // numericUpDown19
            // 
            numericUpDown19.DecimalPlaces = 3;
            numericUpDown19.Location = new Point(127, 46);
            numericUpDown19.Name = "numericUpDown19";
            numericUpDown19.Size = new Size(59, 20);
            numericUpDown19.TabIndex = 34;
            numericUpDown19.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown19.Visible = false;
            // 
            // numericUpDown20
            // 
            numericUpDown20.BackColor = SystemColors.Window;
            numericUpDown20.DecimalPlaces = 3;
            numericUpDown20.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numericUpDown20.Location = new Point(55, 46);
            numericUpDown20.Name = "numericUpDown20";
            numericUpDown20.Size = new Size(59, 20);
            numericUpDown20.TabIndex = 33;
            numericUpDown20.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown20.Visible = false;
            // 
            // m_tabpSequence
            // 
            m_tabpSequence.Controls.Add(m_pnlSequence);
            m_tabpSequence.Location = new Point(4, 22);
            m_tabpSequence.Name = "m_tabpSequence";
            m_tabpSequence.Padding = new Padding(3);
            m_tabpSequence.Size = new Size(665, 455);
            m_tabpSequence.TabIndex = 3;
            m_tabpSequence.Text = "Sequencing";
            m_tabpSequence.UseVisualStyleBackColor = true;
            // 
            // m_pnlSequence
            // 
            m_pnlSequence.Controls.Add(label70);
            m_pnlSequence.Controls.Add(label69);
            m_pnlSequence.Controls.Add(label68);
            m_pnlSequence.Controls.Add(label67);
            m_pnlSequence.Controls.Add(label66);
            m_pnlSequence.Controls.Add(textBox23);
            m_pnlSequence.Controls.Add(textBox19);
            m_pnlSequence.Controls.Add(groupBox4);
            m_pnlSequence.Controls.Add(textBox18);
            m_pnlSequence.Controls.Add(label51);
            m_pnlSequence.Controls.Add(label52);
            m_pnlSequence.Controls.Add(label19);
            m_pnlSequence.Controls.Add(label50);
            m_pnlSequence.Controls.Add(numericUpDown8);
            m_pnlSequence.Controls.Add(numericUpDown9);
            m_pnlSequence.Controls.Add(label40);
            m_pnlSequence.Controls.Add(label41);
            m_pnlSequence.Controls.Add(label10);
            m_pnlSequence.Controls.Add(groupBox1);
            m_pnlSequence.Controls.Add(label18);
            m_pnlSequence.Controls.Add(label25);
            m_pnlSequence.Controls.Add(label26);
            m_pnlSequence.Controls.Add(label27);
            m_pnlSequence.Controls.Add(label28);
            m_pnlSequence.Controls.Add(numericUpDown10);
            m_pnlSequence.Controls.Add(numericUpDown11);
            m_pnlSequence.Controls.Add(numericUpDown12);
            m_pnlSequence.Dock = DockStyle.Fill;
            m_pnlSequence.Location = new Point(3, 3);
            m_pnlSequence.Name = "m_pnlSequence";
            m_pnlSequence.Size = new Size(659, 449);
            m_pnlSequence.TabIndex = 0;
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new Point(475, 26);
            label70.Name = "label70";
            label70.Size = new Size(26, 13);
            label70.TabIndex = 55;
            label70.Text = "(ms)";
            toolTip.SetToolTip(label70, "TOFF_MAX_WARN_LIMIT");
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new Point(408, 26);
            label69.Name = "label69";
            label69.Size = new Size(26, 13);
            label69.TabIndex = 54;
            label69.Text = "(ms)";
            toolTip.SetToolTip(label69, "TOFF_DELAY");
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new Point(294, 26);
            label68.Name = "label68";
            label68.Size = new Size(26, 13);
            label68.TabIndex = 53;
            label68.Text = "(ms)";
            toolTip.SetToolTip(label68, "TON_MAX_FAULT_LIMIT");
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new Point(226, 26);
            label67.Name = "label67";
            label67.Size = new Size(26, 13);
            label67.TabIndex = 52;
            label67.Text = "(ms)";
            toolTip.SetToolTip(label67, "TON_DELAY");
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new Point(149, 26);
            label66.Name = "label66";
            label66.Size = new Size(36, 13);
            label66.TabIndex = 51;
            label66.Text = "(Volts)";
            toolTip.SetToolTip(label66, "POWER_GOOD_ON");
            // 
            // textBox23
            // 
            textBox23.Location = new Point(56, 45);
            textBox23.Name = "textBox23";
            textBox23.Size = new Size(41, 20);
            textBox23.TabIndex = 50;
            textBox23.Text = "DDDD";
            textBox23.Visible = false;
            // 
            // textBox19
            // 
            textBox19.Location = new Point(103, 45);
            textBox19.Name = "textBox19";
            textBox19.Size = new Size(41, 20);
            textBox19.TabIndex = 48;
            textBox19.Text = "DDDD";
            textBox19.Visible = false;
            // 
            // groupBox4
            // 
            groupBox4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            groupBox4.Controls.Add(label111);
            groupBox4.Controls.Add(m_ntbOnOffConfig);
            groupBox4.Location = new Point(229, 379);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(127, 55);
            groupBox4.TabIndex = 47;
            groupBox4.TabStop = false;
            groupBox4.Text = "ON_OFF_CONFIG";
            toolTip.SetToolTip(groupBox4, "ON_OFF_CONFIG");
            // 
            // label111
            // 
            label111.AutoSize = true;
            label111.Location = new Point(66, 25);
            label111.Name = "label111";
            label111.Size = new Size(32, 13);
            label111.TabIndex = 49;
            label111.Text = "(Hex)";
            // 
            // textBox18
            // 
            textBox18.Location = new Point(573, 45);
            textBox18.Name = "textBox18";
            textBox18.Size = new Size(41, 20);
            textBox18.TabIndex = 46;
            textBox18.Text = "FF";
            textBox18.Visible = false;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(570, 10);
            label51.Name = "label51";
            label51.Size = new Size(70, 13);
            label51.TabIndex = 45;
            label51.Text = "OPERATION";
            toolTip.SetToolTip(label51, "OPERATION_DEFAULT");
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new Point(570, 26);
            label52.Name = "label52";
            label52.Size = new Size(41, 13);
            label52.TabIndex = 44;
            label52.Text = "Default";
            toolTip.SetToolTip(label52, "OPERATION_DEFAULT");
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(475, 10);
            label19.Name = "label19";
            label19.Size = new Size(62, 13);
            label19.TabIndex = 43;
            label19.Text = "Off Timeout";
            toolTip.SetToolTip(label19, "TOFF_MAX_WARN_LIMIT");
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new Point(408, 10);
            label50.Name = "label50";
            label50.Size = new Size(51, 13);
            label50.TabIndex = 42;
            label50.Text = "Off Delay";
            toolTip.SetToolTip(label50, "TOFF_DELAY");
            // 
            // numericUpDown8
            // 
            numericUpDown8.DecimalPlaces = 3;
            numericUpDown8.Location = new Point(478, 45);
            numericUpDown8.Name = "numericUpDown8";
            numericUpDown8.Size = new Size(59, 20);
            numericUpDown8.TabIndex = 41;
            numericUpDown8.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown8.Visible = false;
            // 
            // numericUpDown9
            // 
            numericUpDown9.BackColor = SystemColors.Window;
            numericUpDown9.DecimalPlaces = 3;
            numericUpDown9.Location = new Point(411, 45);
            numericUpDown9.Name = "numericUpDown9";
            numericUpDown9.Size = new Size(59, 20);
            numericUpDown9.TabIndex = 40;
            numericUpDown9.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown9.Visible = false;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(52, 10);
            label40.Name = "label40";
            label40.Size = new Size(45, 13);
            label40.TabIndex = 36;
            label40.Text = "CTL Pin";
            toolTip.SetToolTip(label40, "SEQ_CTRL_PREREQ");
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(55, 26);
            label41.Name = "label41";
            label41.Size = new Size(38, 13);
            label41.TabIndex = 35;
            label41.Text = "Prereq";
            toolTip.SetToolTip(label41, "SEQ_CTRL_PREREQ");
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(101, 10);
            label10.Name = "label10";
            label10.Size = new Size(40, 13);
            label10.TabIndex = 31;
            label10.Text = "PGood";
            toolTip.SetToolTip(label10, "SEQ_RAIL_PREREQ");
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            groupBox1.Controls.Add(m_btnSeqCtl);
            groupBox1.Controls.Add(m_ntbSeqCtlReg);
            groupBox1.Location = new Point(58, 379);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(153, 55);
            groupBox1.TabIndex = 30;
            groupBox1.TabStop = false;
            groupBox1.Text = "CTL Pin Simulator";
            toolTip.SetToolTip(groupBox1, "SEQ_DBG_SEQ_CTL");
            // 
            // m_btnSeqCtl
            // 
            m_btnSeqCtl.Location = new Point(71, 20);
            m_btnSeqCtl.Name = "m_btnSeqCtl";
            m_btnSeqCtl.Size = new Size(59, 23);
            m_btnSeqCtl.TabIndex = 29;
            m_btnSeqCtl.Text = "Write";
            m_btnSeqCtl.UseVisualStyleBackColor = true;
            m_btnSeqCtl.Click += new System.EventHandler(m_btnSeqCtl_Click);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label18.Location = new Point(10, 49);
            label18.Name = "label18";
            label18.Size = new Size(36, 13);
            label18.TabIndex = 25;
            label18.Text = "Rail1";
            label18.Visible = false;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(101, 26);
            label25.Name = "label25";
            label25.Size = new Size(38, 13);
            label25.TabIndex = 22;
            label25.Text = "Prereq";
            toolTip.SetToolTip(label25, "SEQ_RAIL_PREREQ");
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(149, 10);
            label26.Name = "label26";
            label26.Size = new Size(57, 13);
            label26.TabIndex = 21;
            label26.Text = "PGood On";
            toolTip.SetToolTip(label26, "POWER_GOOD_ON");
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(294, 10);
            label27.Name = "label27";
            label27.Size = new Size(62, 13);
            label27.TabIndex = 20;
            label27.Text = "On Timeout";
            toolTip.SetToolTip(label27, "TON_MAX_FAULT_LIMIT");
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(226, 10);
            label28.Name = "label28";
            label28.Size = new Size(51, 13);
            label28.TabIndex = 19;
            label28.Text = "On Delay";
            toolTip.SetToolTip(label28, "TON_DELAY");
            // 
            // numericUpDown10
            // 
            numericUpDown10.DecimalPlaces = 3;
            numericUpDown10.Location = new Point(152, 45);
            numericUpDown10.Name = "numericUpDown10";
            numericUpDown10.Size = new Size(59, 20);
            numericUpDown10.TabIndex = 17;
            numericUpDown10.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown10.Visible = false;
            // 
            // numericUpDown11
            // 
            numericUpDown11.DecimalPlaces = 3;
            numericUpDown11.Location = new Point(297, 45);
            numericUpDown11.Name = "numericUpDown11";
            numericUpDown11.Size = new Size(59, 20);
            numericUpDown11.TabIndex = 16;
            numericUpDown11.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown11.Visible = false;
            // 
            // numericUpDown12
            // 
            numericUpDown12.BackColor = SystemColors.Window;
            numericUpDown12.DecimalPlaces = 3;
            numericUpDown12.Location = new Point(229, 45);
            numericUpDown12.Name = "numericUpDown12";
            numericUpDown12.Size = new Size(59, 20);
            numericUpDown12.TabIndex = 15;
            numericUpDown12.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown12.Visible = false;
            // 
            // m_tabpFaults
            // 
            m_tabpFaults.Controls.Add(m_pnlFaults);
            m_tabpFaults.Location = new Point(4, 22);
            m_tabpFaults.Name = "m_tabpFaults";
            m_tabpFaults.Padding = new Padding(3);
            m_tabpFaults.Size = new Size(665, 455);
            m_tabpFaults.TabIndex = 5;
            m_tabpFaults.Text = "Faults";
            m_tabpFaults.UseVisualStyleBackColor = true;
            // 
            // m_pnlFaults
            // 
            m_pnlFaults.Controls.Add(panel4);
            m_pnlFaults.Controls.Add(m_pnlCtrlFltMode);
            m_pnlFaults.Controls.Add(panel15);
            m_pnlFaults.Controls.Add(m_pnlCtlFltGrpRails);
            m_pnlFaults.Controls.Add(panel2);
            m_pnlFaults.Controls.Add(m_pnlOcFltMode);
            m_pnlFaults.Controls.Add(m_pnlOvFltMode);
            m_pnlFaults.Controls.Add(m_pnlTonFltMode);
            m_pnlFaults.Controls.Add(m_pnlUvFltMode);
            m_pnlFaults.Controls.Add(m_pnlFltGrpRails);
            m_pnlFaults.Controls.Add(panel3);
            m_pnlFaults.Controls.Add(panel9);
            m_pnlFaults.Controls.Add(panel7);
            m_pnlFaults.Controls.Add(panel6);
            m_pnlFaults.Controls.Add(panel17);
            m_pnlFaults.Controls.Add(label48);
            m_pnlFaults.Controls.Add(label16);
            m_pnlFaults.Dock = DockStyle.Fill;
            m_pnlFaults.Location = new Point(3, 3);
            m_pnlFaults.Name = "m_pnlFaults";
            m_pnlFaults.Size = new Size(659, 449);
            m_pnlFaults.TabIndex = 1;
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(label112);
            panel4.Location = new Point(128, 6);
            panel4.Name = "panel4";
            panel4.Size = new Size(289, 40);
            panel4.TabIndex = 121;
            // 
            // label112
            // 
            label112.AutoSize = true;
            label112.Location = new Point(94, 12);
            label112.Name = "label112";
            label112.Size = new Size(111, 13);
            label112.TabIndex = 0;
            label112.Text = "Fault Shutdown Mode";
            // 
            // m_pnlCtrlFltMode
            // 
            m_pnlCtrlFltMode.BorderStyle = BorderStyle.FixedSingle;
            m_pnlCtrlFltMode.Controls.Add(comboBox1);
            m_pnlCtrlFltMode.Location = new Point(540, 80);
            m_pnlCtrlFltMode.Name = "m_pnlCtrlFltMode";
            m_pnlCtrlFltMode.Size = new Size(73, 151);
            m_pnlCtrlFltMode.TabIndex = 106;
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "Soft", "Hard" });
            comboBox1.Location = new Point(12, 5);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(47, 21);
            comboBox1.TabIndex = 47;
            comboBox1.Visible = false;
            // 
            // panel15
            // 
            panel15.BorderStyle = BorderStyle.FixedSingle;
            panel15.Controls.Add(label74);
            panel15.Controls.Add(label81);
            panel15.Controls.Add(label87);
            panel15.Controls.Add(label92);
            panel15.Location = new Point(540, 6);
            panel15.Name = "panel15";
            panel15.Size = new Size(73, 75);
            panel15.TabIndex = 105;
            toolTip.SetToolTip(panel15, "CTL_PIN_FAULT_RESEQ_CFG");
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new Point(17, 50);
            label74.Name = "label74";
            label74.Size = new Size(34, 13);
            label74.TabIndex = 94;
            label74.Text = "Mode";
            toolTip.SetToolTip(label74, "CTL_PIN_FAULT_RESEQ_CFG");
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new Point(7, 34);
            label81.Name = "label81";
            label81.Size = new Size(55, 13);
            label81.TabIndex = 71;
            label81.Text = "Shutdown";
            toolTip.SetToolTip(label81, "CTL_PIN_FAULT_RESEQ_CFG");
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Location = new Point(8, 18);
            label87.Name = "label87";
            label87.Size = new Size(52, 13);
            label87.TabIndex = 70;
            label87.Text = "De-assert";
            toolTip.SetToolTip(label87, "CTL_PIN_FAULT_RESEQ_CFG");
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new Point(12, 2);
            label92.Name = "label92";
            label92.Size = new Size(45, 13);
            label92.TabIndex = 69;
            label92.Text = "CTL Pin";
            toolTip.SetToolTip(label92, "CTL_PIN_FAULT_RESEQ_CFG");
            // 
            // m_pnlCtlFltGrpRails
            // 
            m_pnlCtlFltGrpRails.BorderStyle = BorderStyle.FixedSingle;
            m_pnlCtlFltGrpRails.Controls.Add(textBox9);
            m_pnlCtlFltGrpRails.Location = new Point(477, 80);
            m_pnlCtlFltGrpRails.Name = "m_pnlCtlFltGrpRails";
            m_pnlCtlFltGrpRails.Size = new Size(64, 151);
            m_pnlCtlFltGrpRails.TabIndex = 104;
            // 
            // textBox9
            // 
            textBox9.Location = new Point(11, 5);
            textBox9.Name = "textBox9";
            textBox9.Size = new Size(36, 20);
            textBox9.TabIndex = 37;
            textBox9.Visible = false;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(label47);
            panel2.Controls.Add(label49);
            panel2.Location = new Point(477, 6);
            panel2.Name = "panel2";
            panel2.Size = new Size(64, 75);
            panel2.TabIndex = 103;
            toolTip.SetToolTip(panel2, "CTRL_GROUP_RAILS");
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new Point(17, 34);
            label47.Name = "label47";
            label47.Size = new Size(30, 13);
            label47.TabIndex = 71;
            label47.Text = "Rails";
            toolTip.SetToolTip(label47, "CTRL_GROUP_RAILS");
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(2, 18);
            label49.Name = "label49";
            label49.Size = new Size(62, 13);
            label49.TabIndex = 70;
            label49.Text = "Fault Group";
            toolTip.SetToolTip(label49, "CTRL_GROUP_RAILS");
            // 
            // m_pnlOcFltMode
            // 
            m_pnlOcFltMode.BorderStyle = BorderStyle.FixedSingle;
            m_pnlOcFltMode.Controls.Add(comboBox8);
            m_pnlOcFltMode.Location = new Point(272, 80);
            m_pnlOcFltMode.Name = "m_pnlOcFltMode";
            m_pnlOcFltMode.Size = new Size(73, 345);
            m_pnlOcFltMode.TabIndex = 100;
            // 
            // comboBox8
            // 
            comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox8.FormattingEnabled = true;
            comboBox8.Items.AddRange(new object[] { "Soft", "Hard" });
            comboBox8.Location = new Point(12, 5);
            comboBox8.Name = "comboBox8";
            comboBox8.Size = new Size(47, 21);
            comboBox8.TabIndex = 53;
            comboBox8.Visible = false;
            // 
            // m_pnlOvFltMode
            // 
            m_pnlOvFltMode.BorderStyle = BorderStyle.FixedSingle;
            m_pnlOvFltMode.Controls.Add(comboBox6);
            m_pnlOvFltMode.Location = new Point(128, 80);
            m_pnlOvFltMode.Name = "m_pnlOvFltMode";
            m_pnlOvFltMode.Size = new Size(73, 345);
            m_pnlOvFltMode.TabIndex = 102;
            // 
            // comboBox6
            // 
            comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox6.FormattingEnabled = true;
            comboBox6.Items.AddRange(new object[] { "Soft", "Hard" });
            comboBox6.Location = new Point(12, 5);
            comboBox6.Name = "comboBox6";
            comboBox6.Size = new Size(47, 21);
            comboBox6.TabIndex = 51;
            comboBox6.Visible = false;
            // 
            // m_pnlTonFltMode
            // 
            m_pnlTonFltMode.BorderStyle = BorderStyle.FixedSingle;
            m_pnlTonFltMode.Controls.Add(comboBox4);
            m_pnlTonFltMode.Location = new Point(344, 80);
            m_pnlTonFltMode.Name = "m_pnlTonFltMode";
            m_pnlTonFltMode.Size = new Size(73, 345);
            m_pnlTonFltMode.TabIndex = 101;
            // 
            // comboBox4
            // 
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.FormattingEnabled = true;
            comboBox4.Items.AddRange(new object[] { "Soft", "Hard" });
            comboBox4.Location = new Point(12, 5);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new Size(47, 21);
            comboBox4.TabIndex = 49;
            comboBox4.Visible = false;
            // 
            // m_pnlUvFltMode
            // 
            m_pnlUvFltMode.BorderStyle = BorderStyle.FixedSingle;
            m_pnlUvFltMode.Controls.Add(comboBox2);
            m_pnlUvFltMode.Location = new Point(200, 80);
            m_pnlUvFltMode.Name = "m_pnlUvFltMode";
            m_pnlUvFltMode.Size = new Size(73, 345);
            m_pnlUvFltMode.TabIndex = 99;
            // 
            // comboBox2
            // 
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.FormattingEnabled = true;
            comboBox2.Items.AddRange(new object[] { "Soft", "Hard" });
            comboBox2.Location = new Point(12, 5);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(47, 21);
            comboBox2.TabIndex = 82;
            comboBox2.Visible = false;
            // 
            // m_pnlFltGrpRails
            // 
            m_pnlFltGrpRails.BorderStyle = BorderStyle.FixedSingle;
            m_pnlFltGrpRails.Controls.Add(textBox11);
            m_pnlFltGrpRails.Location = new Point(65, 80);
            m_pnlFltGrpRails.Name = "m_pnlFltGrpRails";
            m_pnlFltGrpRails.Size = new Size(64, 345);
            m_pnlFltGrpRails.TabIndex = 98;
            // 
            // textBox11
            // 
            textBox11.Location = new Point(11, 5);
            textBox11.Name = "textBox11";
            textBox11.Size = new Size(36, 20);
            textBox11.TabIndex = 37;
            textBox11.Visible = false;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(label76);
            panel3.Controls.Add(label84);
            panel3.Location = new Point(65, 6);
            panel3.Name = "panel3";
            panel3.Size = new Size(64, 75);
            panel3.TabIndex = 97;
            toolTip.SetToolTip(panel3, "FAULT_GROUP_RAILS");
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new Point(17, 36);
            label76.Name = "label76";
            label76.Size = new Size(30, 13);
            label76.TabIndex = 71;
            label76.Text = "Rails";
            toolTip.SetToolTip(label76, "FAULT_GROUP_RAILS");
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new Point(2, 20);
            label84.Name = "label84";
            label84.Size = new Size(62, 13);
            label84.TabIndex = 70;
            label84.Text = "Fault Group";
            toolTip.SetToolTip(label84, "FAULT_GROUP_RAILS");
            // 
            // panel9
            // 
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Controls.Add(label122);
            panel9.Location = new Point(128, 41);
            panel9.Name = "panel9";
            panel9.Size = new Size(73, 40);
            panel9.TabIndex = 96;
            toolTip.SetToolTip(panel9, "VOUT_OV_FAULT_RESEQ_CFG");
            // 
            // label122
            // 
            label122.AutoSize = true;
            label122.Location = new Point(2, 15);
            label122.Name = "label122";
            label122.Size = new Size(69, 13);
            label122.TabIndex = 69;
            label122.Text = "Over Voltage";
            toolTip.SetToolTip(label122, "VOUT_OV_FAULT_RESEQ_CFG");
            // 
            // panel7
            // 
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Controls.Add(label118);
            panel7.Location = new Point(200, 41);
            panel7.Name = "panel7";
            panel7.Size = new Size(73, 40);
            panel7.TabIndex = 95;
            toolTip.SetToolTip(panel7, "VOUT_UV_FAULT_RESEQ_CFG");
            // 
            // label118
            // 
            label118.AutoSize = true;
            label118.Location = new Point(-2, 15);
            label118.Name = "label118";
            label118.Size = new Size(75, 13);
            label118.TabIndex = 69;
            label118.Text = "Under Voltage";
            toolTip.SetToolTip(label118, "VOUT_UV_FAULT_RESEQ_CFG");
            // 
            // panel6
            // 
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(label88);
            panel6.Location = new Point(272, 41);
            panel6.Name = "panel6";
            panel6.Size = new Size(73, 40);
            panel6.TabIndex = 94;
            toolTip.SetToolTip(panel6, "IOUT_OC_FAULT_RESEQ_CFG");
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Location = new Point(2, 15);
            label88.Name = "label88";
            label88.Size = new Size(67, 13);
            label88.TabIndex = 69;
            label88.Text = "Over Current";
            toolTip.SetToolTip(label88, "IOUT_OC_FAULT_RESEQ_CFG");
            // 
            // panel17
            // 
            panel17.BorderStyle = BorderStyle.FixedSingle;
            panel17.Controls.Add(label90);
            panel17.Location = new Point(344, 41);
            panel17.Name = "panel17";
            panel17.Size = new Size(73, 40);
            panel17.TabIndex = 79;
            toolTip.SetToolTip(panel17, "TON_MAX_FAULT_RESEQ_CFG");
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new Point(6, 15);
            label90.Name = "label90";
            label90.Size = new Size(62, 13);
            label90.TabIndex = 69;
            label90.Text = "On Timeout";
            toolTip.SetToolTip(label90, "TON_MAX_FAULT_RESEQ_CFG");
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label48.Location = new Point(432, 89);
            label48.Name = "label48";
            label48.Size = new Size(37, 13);
            label48.TabIndex = 39;
            label48.Text = "CTL1";
            label48.Visible = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label16.Location = new Point(10, 89);
            label16.Name = "label16";
            label16.Size = new Size(36, 13);
            label16.TabIndex = 25;
            label16.Text = "Rail1";
            label16.Visible = false;
            // 
            // m_tabpReseq
            // 
            m_tabpReseq.Controls.Add(m_pnlReseq);
            m_tabpReseq.Location = new Point(4, 22);
            m_tabpReseq.Name = "m_tabpReseq";
            m_tabpReseq.Padding = new Padding(3);
            m_tabpReseq.Size = new Size(665, 455);
            m_tabpReseq.TabIndex = 7;
            m_tabpReseq.Text = "Resequencing";
            m_tabpReseq.UseVisualStyleBackColor = true;
            // 
            // m_pnlReseq
            // 
            m_pnlReseq.Controls.Add(panel1);
            m_pnlReseq.Controls.Add(groupBox2);
            m_pnlReseq.Controls.Add(m_pnlCtrlReseqCnt);
            m_pnlReseq.Controls.Add(panel19);
            m_pnlReseq.Controls.Add(label126);
            m_pnlReseq.Controls.Add(label113);
            m_pnlReseq.Controls.Add(m_pnlOcReseqCnt);
            m_pnlReseq.Controls.Add(m_pnlOvReseqCnt);
            m_pnlReseq.Controls.Add(m_pnlTonReseqCnt);
            m_pnlReseq.Controls.Add(m_pnlUvReseqCnt);
            m_pnlReseq.Controls.Add(panel12);
            m_pnlReseq.Controls.Add(panel13);
            m_pnlReseq.Controls.Add(panel14);
            m_pnlReseq.Controls.Add(panel16);
            m_pnlReseq.Dock = DockStyle.Fill;
            m_pnlReseq.Location = new Point(3, 3);
            m_pnlReseq.Name = "m_pnlReseq";
            m_pnlReseq.Size = new Size(659, 449);
            m_pnlReseq.TabIndex = 2;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(label43);
            panel1.Location = new Point(47, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(289, 36);
            panel1.TabIndex = 120;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(80, 11);
            label43.Name = "label43";
            label43.Size = new Size(125, 13);
            label43.TabIndex = 0;
            label43.Text = "Fault Resequence Count";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(m_nudTsysStable);
            groupBox2.Controls.Add(label33);
            groupBox2.Controls.Add(m_nudTreseqDelay);
            groupBox2.Controls.Add(label35);
            groupBox2.Location = new Point(450, -1);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(202, 82);
            groupBox2.TabIndex = 119;
            groupBox2.TabStop = false;
            groupBox2.Text = "Resequence Timing";
            // 
            // m_nudTsysStable
            // 
            m_nudTsysStable.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            m_nudTsysStable.Location = new Point(133, 46);
            m_nudTsysStable.Maximum = new decimal(new int[] { 262000, 0, 0, 0 });
            m_nudTsysStable.Name = "m_nudTsysStable";
            m_nudTsysStable.Size = new Size(62, 20);
            m_nudTsysStable.TabIndex = 34;
            m_nudTsysStable.Tag = "0";
            m_nudTsysStable.ValueChanged += new System.EventHandler(m_nudTimeParam_ValueChanged);
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(8, 48);
            label33.Name = "label33";
            label33.Size = new Size(122, 13);
            label33.TabIndex = 33;
            label33.Text = "System Stable Time (ms)";
            toolTip.SetToolTip(label33, "TSYS_STABLE");
            // 
            // m_nudTreseqDelay
            // 
            m_nudTreseqDelay.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            m_nudTreseqDelay.Location = new Point(133, 20);
            m_nudTreseqDelay.Maximum = new decimal(new int[] { 262000, 0, 0, 0 });
            m_nudTreseqDelay.Name = "m_nudTreseqDelay";
            m_nudTreseqDelay.Size = new Size(62, 20);
            m_nudTreseqDelay.TabIndex = 32;
            m_nudTreseqDelay.Tag = "0";
            m_nudTreseqDelay.ValueChanged += new System.EventHandler(m_nudTimeParam_ValueChanged);
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(10, 20);
            label35.Name = "label35";
            label35.Size = new Size(120, 13);
            label35.TabIndex = 29;
            label35.Text = "Resequence Delay (ms)";
            toolTip.SetToolTip(label35, "TRESEQ_DELAY");
            // 
            // m_pnlCtrlReseqCnt
            // 
            m_pnlCtrlReseqCnt.BorderStyle = BorderStyle.FixedSingle;
            m_pnlCtrlReseqCnt.Controls.Add(numericUpDown24);
            m_pnlCtrlReseqCnt.Location = new Point(382, 79);
            m_pnlCtrlReseqCnt.Name = "m_pnlCtrlReseqCnt";
            m_pnlCtrlReseqCnt.Size = new Size(59, 151);
            m_pnlCtrlReseqCnt.TabIndex = 118;
            // 
            // numericUpDown24
            // 
            numericUpDown24.Location = new Point(6, 5);
            numericUpDown24.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            numericUpDown24.Name = "numericUpDown24";
            numericUpDown24.Size = new Size(45, 20);
            numericUpDown24.TabIndex = 90;
            numericUpDown24.Value = new decimal(new int[] { 29, 0, 0, 0 });
            numericUpDown24.Visible = false;
            // 
            // panel19
            // 
            panel19.BorderStyle = BorderStyle.FixedSingle;
            panel19.Controls.Add(label107);
            panel19.Controls.Add(label108);
            panel19.Controls.Add(label116);
            panel19.Controls.Add(label123);
            panel19.Location = new Point(382, 5);
            panel19.Name = "panel19";
            panel19.Size = new Size(59, 75);
            panel19.TabIndex = 117;
            toolTip.SetToolTip(panel19, "CTL_PIN_FAULT_RESEQ_CFG");
            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Location = new Point(10, 50);
            label107.Name = "label107";
            label107.Size = new Size(35, 13);
            label107.TabIndex = 96;
            label107.Text = "Count";
            toolTip.SetToolTip(label107, "CTL_PIN_FAULT_RESEQ_CFG");
            // 
            // label108
            // 
            label108.AutoSize = true;
            label108.Location = new Point(8, 34);
            label108.Name = "label108";
            label108.Size = new Size(38, 13);
            label108.TabIndex = 95;
            label108.Text = "Reseq";
            toolTip.SetToolTip(label108, "CTL_PIN_FAULT_RESEQ_CFG");
            // 
            // label116
            // 
            label116.AutoSize = true;
            label116.Location = new Point(2, 18);
            label116.Name = "label116";
            label116.Size = new Size(52, 13);
            label116.TabIndex = 70;
            label116.Text = "De-assert";
            toolTip.SetToolTip(label116, "CTL_PIN_FAULT_RESEQ_CFG");
            // 
            // label123
            // 
            label123.AutoSize = true;
            label123.Location = new Point(6, 2);
            label123.Name = "label123";
            label123.Size = new Size(45, 13);
            label123.TabIndex = 69;
            label123.Text = "CTL Pin";
            toolTip.SetToolTip(label123, "CTL_PIN_FAULT_RESEQ_CFG");
            // 
            // label126
            // 
            label126.AutoSize = true;
            label126.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label126.Location = new Point(342, 89);
            label126.Name = "label126";
            label126.Size = new Size(37, 13);
            label126.TabIndex = 114;
            label126.Text = "CTL1";
            label126.Visible = false;
            // 
            // label113
            // 
            label113.AutoSize = true;
            label113.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label113.Location = new Point(1, 89);
            label113.Name = "label113";
            label113.Size = new Size(36, 13);
            label113.TabIndex = 113;
            label113.Text = "Rail1";
            label113.Visible = false;
            // 
            // m_pnlOcReseqCnt
            // 
            m_pnlOcReseqCnt.BorderStyle = BorderStyle.FixedSingle;
            m_pnlOcReseqCnt.Controls.Add(numericUpDown22);
            m_pnlOcReseqCnt.Location = new Point(191, 79);
            m_pnlOcReseqCnt.Name = "m_pnlOcReseqCnt";
            m_pnlOcReseqCnt.Size = new Size(73, 336);
            m_pnlOcReseqCnt.TabIndex = 110;
            // 
            // numericUpDown22
            // 
            numericUpDown22.Location = new Point(13, 5);
            numericUpDown22.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            numericUpDown22.Name = "numericUpDown22";
            numericUpDown22.Size = new Size(45, 20);
            numericUpDown22.TabIndex = 89;
            numericUpDown22.Value = new decimal(new int[] { 29, 0, 0, 0 });
            numericUpDown22.Visible = false;
            // 
            // m_pnlOvReseqCnt
            // 
            m_pnlOvReseqCnt.BorderStyle = BorderStyle.FixedSingle;
            m_pnlOvReseqCnt.Controls.Add(numericUpDown30);
            m_pnlOvReseqCnt.Location = new Point(47, 79);
            m_pnlOvReseqCnt.Name = "m_pnlOvReseqCnt";
            m_pnlOvReseqCnt.Size = new Size(73, 336);
            m_pnlOvReseqCnt.TabIndex = 112;
            // 
            // numericUpDown30
            // 
            numericUpDown30.Location = new Point(13, 5);
            numericUpDown30.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            numericUpDown30.Name = "numericUpDown30";
            numericUpDown30.Size = new Size(45, 20);
            numericUpDown30.TabIndex = 88;
            numericUpDown30.Value = new decimal(new int[] { 29, 0, 0, 0 });
            numericUpDown30.Visible = false;
            // 
            // m_pnlTonReseqCnt
            // 
            m_pnlTonReseqCnt.BorderStyle = BorderStyle.FixedSingle;
            m_pnlTonReseqCnt.Controls.Add(numericUpDown23);
            m_pnlTonReseqCnt.Location = new Point(263, 79);
            m_pnlTonReseqCnt.Name = "m_pnlTonReseqCnt";
            m_pnlTonReseqCnt.Size = new Size(73, 336);
            m_pnlTonReseqCnt.TabIndex = 111;
            // 
            // numericUpDown23
            // 
            numericUpDown23.Location = new Point(13, 5);
            numericUpDown23.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            numericUpDown23.Name = "numericUpDown23";
            numericUpDown23.Size = new Size(45, 20);
            numericUpDown23.TabIndex = 89;
            numericUpDown23.Value = new decimal(new int[] { 29, 0, 0, 0 });
            numericUpDown23.Visible = false;
            // 
            // m_pnlUvReseqCnt
            // 
            m_pnlUvReseqCnt.BorderStyle = BorderStyle.FixedSingle;
            m_pnlUvReseqCnt.Controls.Add(numericUpDown21);
            m_pnlUvReseqCnt.Location = new Point(119, 79);
            m_pnlUvReseqCnt.Name = "m_pnlUvReseqCnt";
            m_pnlUvReseqCnt.Size = new Size(73, 336);
            m_pnlUvReseqCnt.TabIndex = 109;
            // 
            // numericUpDown21
            // 
            numericUpDown21.Location = new Point(13, 5);
            numericUpDown21.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            numericUpDown21.Name = "numericUpDown21";
            numericUpDown21.Size = new Size(45, 20);
            numericUpDown21.TabIndex = 89;
            numericUpDown21.Value = new decimal(new int[] { 29, 0, 0, 0 });
            numericUpDown21.Visible = false;
            // 
            // panel12
            // 
            panel12.BorderStyle = BorderStyle.FixedSingle;
            panel12.Controls.Add(label98);
            panel12.Location = new Point(47, 40);
            panel12.Name = "panel12";
            panel12.Size = new Size(73, 40);
            panel12.TabIndex = 106;
            toolTip.SetToolTip(panel12, "VOUT_OV_FAULT_RESEQ_CFG");
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new Point(2, 13);
            label98.Name = "label98";
            label98.Size = new Size(69, 13);
            label98.TabIndex = 69;
            label98.Text = "Over Voltage";
            toolTip.SetToolTip(label98, "VOUT_OV_FAULT_RESEQ_CFG");
            // 
            // panel13
            // 
            panel13.BorderStyle = BorderStyle.FixedSingle;
            panel13.Controls.Add(label102);
            panel13.Location = new Point(119, 40);
            panel13.Name = "panel13";
            panel13.Size = new Size(73, 40);
            panel13.TabIndex = 105;
            toolTip.SetToolTip(panel13, "VOUT_UV_FAULT_RESEQ_CFG");
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Location = new Point(-2, 13);
            label102.Name = "label102";
            label102.Size = new Size(75, 13);
            label102.TabIndex = 69;
            label102.Text = "Under Voltage";
            toolTip.SetToolTip(label102, "VOUT_UV_FAULT_RESEQ_CFG");
            // 
            // panel14
            // 
            panel14.BorderStyle = BorderStyle.FixedSingle;
            panel14.Controls.Add(label106);
            panel14.Location = new Point(191, 40);
            panel14.Name = "panel14";
            panel14.Size = new Size(73, 40);
            panel14.TabIndex = 104;
            toolTip.SetToolTip(panel14, "IOUT_OC_FAULT_RESEQ_CFG");
            // 
            // label106
            // 
            label106.AutoSize = true;
            label106.Location = new Point(2, 13);
            label106.Name = "label106";
            label106.Size = new Size(67, 13);
            label106.TabIndex = 69;
            label106.Text = "Over Current";
            toolTip.SetToolTip(label106, "IOUT_OC_FAULT_RESEQ_CFG");
            // 
            // panel16
            // 
            panel16.BorderStyle = BorderStyle.FixedSingle;
            panel16.Controls.Add(label110);
            panel16.Location = new Point(263, 40);
            panel16.Name = "panel16";
            panel16.Size = new Size(73, 40);
            panel16.TabIndex = 103;
            toolTip.SetToolTip(panel16, "TON_MAX_FAULT_RESEQ_CFG");
            // 
            // label110
            // 
            label110.AutoSize = true;
            label110.Location = new Point(6, 13);
            label110.Name = "label110";
            label110.Size = new Size(62, 13);
            label110.TabIndex = 69;
            label110.Text = "On Timeout";
            toolTip.SetToolTip(label110, "TON_MAX_FAULT_RESEQ_CFG");
            // 
            // m_tabpConfigAdv
            // 
            m_tabpConfigAdv.Controls.Add(m_pnlConfigAdv);
            m_tabpConfigAdv.Location = new Point(4, 22);
            m_tabpConfigAdv.Name = "m_tabpConfigAdv";
            m_tabpConfigAdv.Padding = new Padding(3);
            m_tabpConfigAdv.Size = new Size(665, 455);
            m_tabpConfigAdv.TabIndex = 1;
            m_tabpConfigAdv.Text = "Hardware";
            m_tabpConfigAdv.UseVisualStyleBackColor = true;
            // 
            // m_pnlConfigAdv
            // 
            m_pnlConfigAdv.Controls.Add(m_gbDevInfo);
            m_pnlConfigAdv.Controls.Add(comboBox3);
            m_pnlConfigAdv.Controls.Add(label72);
            m_pnlConfigAdv.Controls.Add(label71);
            m_pnlConfigAdv.Controls.Add(label46);
            m_pnlConfigAdv.Controls.Add(label45);
            m_pnlConfigAdv.Controls.Add(label44);
            m_pnlConfigAdv.Controls.Add(label42);
            m_pnlConfigAdv.Controls.Add(m_gbGlitch);
            m_pnlConfigAdv.Controls.Add(groupBox3);
            m_pnlConfigAdv.Controls.Add(label29);
            m_pnlConfigAdv.Controls.Add(label17);
            m_pnlConfigAdv.Controls.Add(label20);
            m_pnlConfigAdv.Controls.Add(numericUpDown14);
            m_pnlConfigAdv.Controls.Add(label21);
            m_pnlConfigAdv.Controls.Add(label22);
            m_pnlConfigAdv.Controls.Add(label23);
            m_pnlConfigAdv.Controls.Add(label24);
            m_pnlConfigAdv.Controls.Add(numericUpDown15);
            m_pnlConfigAdv.Controls.Add(numericUpDown16);
            m_pnlConfigAdv.Controls.Add(numericUpDown17);
            m_pnlConfigAdv.Controls.Add(numericUpDown18);
            m_pnlConfigAdv.Dock = DockStyle.Fill;
            m_pnlConfigAdv.Location = new Point(3, 3);
            m_pnlConfigAdv.Name = "m_pnlConfigAdv";
            m_pnlConfigAdv.Size = new Size(659, 449);
            m_pnlConfigAdv.TabIndex = 0;
            // 
            // m_gbDevInfo
            // 
            m_gbDevInfo.Controls.Add(m_lblMfrIdString);
            m_gbDevInfo.Controls.Add(m_lblMfrSerialString);
            m_gbDevInfo.Controls.Add(m_lblMfrModelString);
            m_gbDevInfo.Controls.Add(m_lblMfrDateString);
            m_gbDevInfo.Controls.Add(m_lblMfrRevisionString);
            m_gbDevInfo.Controls.Add(m_lblMfrLocationString);
            m_gbDevInfo.Location = new Point(522, 151);
            m_gbDevInfo.Name = "m_gbDevInfo";
            m_gbDevInfo.Size = new Size(122, 97);
            m_gbDevInfo.TabIndex = 88;
            m_gbDevInfo.TabStop = false;
            m_gbDevInfo.Text = "Device Information";
            // 
            // m_lblMfrIdString
            // 
            m_lblMfrIdString.AutoSize = true;
            m_lblMfrIdString.Location = new Point(13, 14);
            m_lblMfrIdString.Name = "m_lblMfrIdString";
            m_lblMfrIdString.Size = new Size(31, 13);
            m_lblMfrIdString.TabIndex = 82;
            m_lblMfrIdString.Text = "MfrId";
            // 
            // m_lblMfrSerialString
            // 
            m_lblMfrSerialString.AutoSize = true;
            m_lblMfrSerialString.Location = new Point(13, 79);
            m_lblMfrSerialString.Name = "m_lblMfrSerialString";
            m_lblMfrSerialString.Size = new Size(33, 13);
            m_lblMfrSerialString.TabIndex = 87;
            m_lblMfrSerialString.Text = "Serial";
            // 
            // m_lblMfrModelString
            // 
            m_lblMfrModelString.AutoSize = true;
            m_lblMfrModelString.Location = new Point(13, 27);
            m_lblMfrModelString.Name = "m_lblMfrModelString";
            m_lblMfrModelString.Size = new Size(36, 13);
            m_lblMfrModelString.TabIndex = 83;
            m_lblMfrModelString.Text = "Model";
            // 
            // m_lblMfrDateString
            // 
            m_lblMfrDateString.AutoSize = true;
            m_lblMfrDateString.Location = new Point(13, 66);
            m_lblMfrDateString.Name = "m_lblMfrDateString";
            m_lblMfrDateString.Size = new Size(30, 13);
            m_lblMfrDateString.TabIndex = 86;
            m_lblMfrDateString.Text = "Date";
            // 
            // m_lblMfrRevisionString
            // 
            m_lblMfrRevisionString.AutoSize = true;
            m_lblMfrRevisionString.Location = new Point(13, 40);
            m_lblMfrRevisionString.Name = "m_lblMfrRevisionString";
            m_lblMfrRevisionString.Size = new Size(48, 13);
            m_lblMfrRevisionString.TabIndex = 84;
            m_lblMfrRevisionString.Text = "Revision";
            // 
            // m_lblMfrLocationString
            // 
            m_lblMfrLocationString.AutoSize = true;
            m_lblMfrLocationString.Location = new Point(13, 53);
            m_lblMfrLocationString.Name = "m_lblMfrLocationString";
            m_lblMfrLocationString.Size = new Size(48, 13);
            m_lblMfrLocationString.TabIndex = 85;
            m_lblMfrLocationString.Text = "Location";
            // 
            // comboBox3
            // 
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new Point(400, 46);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(87, 21);
            comboBox3.TabIndex = 81;
            comboBox3.Visible = false;
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new Point(400, 29);
            label72.Name = "label72";
            label72.Size = new Size(23, 13);
            label72.TabIndex = 80;
            label72.Text = "Cfg";
            toolTip.SetToolTip(label72, "MARGIN_TRIM_CFG");
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new Point(322, 26);
            label71.Name = "label71";
            label71.Size = new Size(75, 13);
            label71.TabIndex = 79;
            label71.Text = "(Duty Cycle %)";
            toolTip.SetToolTip(label71, "TRIM_PWM_RUN");
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new Point(248, 26);
            label46.Name = "label46";
            label46.Size = new Size(75, 13);
            label46.TabIndex = 78;
            label46.Text = "(Duty Cycle %)";
            toolTip.SetToolTip(label46, "TRIM_PWM_PRERUN");
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(186, 26);
            label45.Name = "label45";
            label45.Size = new Size(48, 13);
            label45.TabIndex = 77;
            label45.Text = "(mOhms)";
            toolTip.SetToolTip(label45, "IOUT_CAL_GAIN");
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new Point(120, 26);
            label44.Name = "label44";
            label44.Size = new Size(42, 13);
            label44.TabIndex = 76;
            label44.Text = "Scaling";
            toolTip.SetToolTip(label44, "VOUT_SCALE_MONITOR_FAULT");
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(55, 26);
            label42.Name = "label42";
            label42.Size = new Size(42, 13);
            label42.TabIndex = 75;
            label42.Text = "Scaling";
            toolTip.SetToolTip(label42, "VOUT_SCALE_MONITOR");
            // 
            // m_gbGlitch
            // 
            m_gbGlitch.Controls.Add(m_lblGlitchUnits);
            m_gbGlitch.Controls.Add(m_nudGlitchFilter);
            m_gbGlitch.Location = new Point(522, 38);
            m_gbGlitch.Name = "m_gbGlitch";
            m_gbGlitch.Size = new Size(122, 49);
            m_gbGlitch.TabIndex = 74;
            m_gbGlitch.TabStop = false;
            m_gbGlitch.Text = "Glitch Filter";
            toolTip.SetToolTip(m_gbGlitch, "GLITCH_FILTER");
            // 
            // m_lblGlitchUnits
            // 
            m_lblGlitchUnits.AutoSize = true;
            m_lblGlitchUnits.Location = new Point(70, 21);
            m_lblGlitchUnits.Name = "m_lblGlitchUnits";
            m_lblGlitchUnits.Size = new Size(38, 13);
            m_lblGlitchUnits.TabIndex = 82;
            m_lblGlitchUnits.Text = "(x2 us)";
            // 
            // m_nudGlitchFilter
            // 
            m_nudGlitchFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            m_nudGlitchFilter.Location = new Point(13, 19);
            m_nudGlitchFilter.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            m_nudGlitchFilter.Name = "m_nudGlitchFilter";
            m_nudGlitchFilter.Size = new Size(47, 20);
            m_nudGlitchFilter.TabIndex = 26;
            m_nudGlitchFilter.Value = new decimal(new int[] { 255, 0, 0, 0 });
            m_nudGlitchFilter.ValueChanged += new System.EventHandler(m_nudGlitchFilter_ValueChanged);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label36);
            groupBox3.Controls.Add(m_ntbDbgMux);
            groupBox3.Location = new Point(522, 91);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(122, 55);
            groupBox3.TabIndex = 73;
            groupBox3.TabStop = false;
            groupBox3.Text = "Test Mux Control";
            toolTip.SetToolTip(groupBox3, "CY_DEBUG_REG");
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(70, 24);
            label36.Name = "label36";
            label36.Size = new Size(32, 13);
            label36.TabIndex = 28;
            label36.Text = "(Hex)";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(398, 10);
            label29.Name = "label29";
            label29.Size = new Size(27, 13);
            label29.TabIndex = 72;
            label29.Text = "Trim";
            toolTip.SetToolTip(label29, "MARGIN_TRIM_CFG");
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label17.Location = new Point(10, 49);
            label17.Name = "label17";
            label17.Size = new Size(36, 13);
            label17.TabIndex = 59;
            label17.Text = "Rail1";
            label17.Visible = false;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(330, 10);
            label20.Name = "label20";
            label20.Size = new Size(57, 13);
            label20.TabIndex = 54;
            label20.Text = "PWM Run";
            toolTip.SetToolTip(label20, "TRIM_PWM_RUN");
            // 
            // numericUpDown14
            // 
            numericUpDown14.DecimalPlaces = 3;
            numericUpDown14.Location = new Point(330, 46);
            numericUpDown14.Name = "numericUpDown14";
            numericUpDown14.Size = new Size(59, 20);
            numericUpDown14.TabIndex = 53;
            numericUpDown14.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown14.Visible = false;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(256, 10);
            label21.Name = "label21";
            label21.Size = new Size(53, 13);
            label21.TabIndex = 52;
            label21.Text = "PWM Pre";
            toolTip.SetToolTip(label21, "TRIM_PWM_PRERUN");
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(183, 10);
            label22.Name = "label22";
            label22.Size = new Size(60, 13);
            label22.TabIndex = 51;
            label22.Text = "R Effective";
            toolTip.SetToolTip(label22, "IOUT_CAL_GAIN");
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(120, 10);
            label23.Name = "label23";
            label23.Size = new Size(49, 13);
            label23.TabIndex = 50;
            label23.Text = "WCmp V";
            toolTip.SetToolTip(label23, "VOUT_SCALE_MONITOR_FAULT");
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(55, 10);
            label24.Name = "label24";
            label24.Size = new Size(39, 13);
            label24.TabIndex = 49;
            label24.Text = "ADC V";
            toolTip.SetToolTip(label24, "VOUT_SCALE_MONITOR");
            // 
            // numericUpDown15
            // 
            numericUpDown15.DecimalPlaces = 3;
            numericUpDown15.Location = new Point(256, 46);
            numericUpDown15.Name = "numericUpDown15";
            numericUpDown15.Size = new Size(59, 20);
            numericUpDown15.TabIndex = 48;
            numericUpDown15.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown15.Visible = false;
            // 
            // numericUpDown16
            // 
            numericUpDown16.DecimalPlaces = 3;
            numericUpDown16.Location = new Point(185, 46);
            numericUpDown16.Name = "numericUpDown16";
            numericUpDown16.Size = new Size(59, 20);
            numericUpDown16.TabIndex = 47;
            numericUpDown16.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown16.Visible = false;
            // 
            // numericUpDown17
            // 
            numericUpDown17.DecimalPlaces = 3;
            numericUpDown17.Location = new Point(120, 46);
            numericUpDown17.Name = "numericUpDown17";
            numericUpDown17.Size = new Size(59, 20);
            numericUpDown17.TabIndex = 46;
            numericUpDown17.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown17.Visible = false;
            // 
            // numericUpDown18
            // 
            numericUpDown18.BackColor = SystemColors.Window;
            numericUpDown18.DecimalPlaces = 3;
            numericUpDown18.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            numericUpDown18.Location = new Point(55, 46);
            numericUpDown18.Name = "numericUpDown18";
            numericUpDown18.Size = new Size(59, 20);
            numericUpDown18.TabIndex = 45;
            numericUpDown18.Value = new decimal(new int[] { 12999, 0, 0, 196608 });
            numericUpDown18.Visible = false;
            // 
            // m_tabpMonitor
            // 
            m_tabpMonitor.Controls.Add(m_pnlMonitor);
            m_tabpMonitor.Location = new Point(4, 22);
            m_tabpMonitor.Name = "m_tabpMonitor";
            m_tabpMonitor.Padding = new Padding(3);
            m_tabpMonitor.Size = new Size(665, 455);
            m_tabpMonitor.TabIndex = 2;
            m_tabpMonitor.Text = "Monitor";
            m_tabpMonitor.UseVisualStyleBackColor = true;
            // 
            // m_pnlMonitor
            // 
            m_pnlMonitor.Controls.Add(label94);
            m_pnlMonitor.Controls.Add(label77);
            m_pnlMonitor.Controls.Add(label78);
            m_pnlMonitor.Controls.Add(label79);
            m_pnlMonitor.Controls.Add(label80);
            m_pnlMonitor.Controls.Add(m_lblAllRails);
            m_pnlMonitor.Controls.Add(textBox6);
            m_pnlMonitor.Controls.Add(label39);
            m_pnlMonitor.Controls.Add(m_gbOperation);
            m_pnlMonitor.Controls.Add(m_lblStatusWord);
            m_pnlMonitor.Controls.Add(m_txtStatusWord);
            m_pnlMonitor.Controls.Add(m_btnStatusClearAll);
            m_pnlMonitor.Controls.Add(button6);
            m_pnlMonitor.Controls.Add(textBox5);
            m_pnlMonitor.Controls.Add(label14);
            m_pnlMonitor.Controls.Add(textBox4);
            m_pnlMonitor.Controls.Add(label12);
            m_pnlMonitor.Controls.Add(textBox3);
            m_pnlMonitor.Controls.Add(label11);
            m_pnlMonitor.Controls.Add(label13);
            m_pnlMonitor.Dock = DockStyle.Fill;
            m_pnlMonitor.Location = new Point(3, 3);
            m_pnlMonitor.Name = "m_pnlMonitor";
            m_pnlMonitor.Size = new Size(659, 449);
            m_pnlMonitor.TabIndex = 2;
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label94.Location = new Point(10, 49);
            label94.Name = "label94";
            label94.Size = new Size(36, 13);
            label94.TabIndex = 50;
            label94.Text = "Rail1";
            label94.Visible = false;
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new Point(216, 26);
            label77.Name = "label77";
            label77.Size = new Size(37, 13);
            label77.TabIndex = 49;
            label77.Text = "Status";
            toolTip.SetToolTip(label77, "STATUS_IOUT");
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new Point(163, 26);
            label78.Name = "label78";
            label78.Size = new Size(37, 13);
            label78.TabIndex = 48;
            label78.Text = "Status";
            toolTip.SetToolTip(label78, "STATUS_VOUT");
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new Point(105, 26);
            label79.Name = "label79";
            label79.Size = new Size(39, 13);
            label79.TabIndex = 47;
            label79.Text = "(Amps)";
            toolTip.SetToolTip(label79, "READ_IOUT");
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new Point(56, 26);
            label80.Name = "label80";
            label80.Size = new Size(36, 13);
            label80.TabIndex = 46;
            label80.Text = "(Volts)";
            toolTip.SetToolTip(label80, "READ_VOUT");
            // 
            // m_lblAllRails
            // 
            m_lblAllRails.AutoSize = true;
            m_lblAllRails.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            m_lblAllRails.Location = new Point(16, 422);
            m_lblAllRails.Name = "m_lblAllRails";
            m_lblAllRails.Size = new Size(29, 13);
            m_lblAllRails.TabIndex = 45;
            m_lblAllRails.Text = "ALL";
            // 
            // textBox6
            // 
            textBox6.Location = new Point(219, 46);
            textBox6.Name = "textBox6";
            textBox6.Size = new Size(45, 20);
            textBox6.TabIndex = 44;
            textBox6.Visible = false;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(216, 10);
            label39.Name = "label39";
            label39.Size = new Size(41, 13);
            label39.TabIndex = 43;
            label39.Text = "Current";
            toolTip.SetToolTip(label39, "STATUS_IOUT");
            // 
            // m_gbOperation
            // 
            m_gbOperation.Controls.Add(label54);
            m_gbOperation.Controls.Add(label53);
            m_gbOperation.Controls.Add(button1);
            m_gbOperation.Controls.Add(button2);
            m_gbOperation.Controls.Add(button5);
            m_gbOperation.Controls.Add(button3);
            m_gbOperation.Controls.Add(button4);
            m_gbOperation.Location = new Point(405, 10);
            m_gbOperation.Name = "m_gbOperation";
            m_gbOperation.Size = new Size(247, 379);
            m_gbOperation.TabIndex = 42;
            m_gbOperation.TabStop = false;
            m_gbOperation.Text = "PMBus OPERATION Command";
            toolTip.SetToolTip(m_gbOperation, "OPERATION");
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new Point(175, 16);
            label54.Name = "label54";
            label54.Size = new Size(39, 13);
            label54.TabIndex = 45;
            label54.Text = "Margin";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new Point(77, 16);
            label53.Name = "label53";
            label53.Size = new Size(46, 13);
            label53.TabIndex = 44;
            label53.Text = "Turn Off";
            // 
            // button1
            // 
            button1.Location = new Point(100, 34);
            button1.Name = "button1";
            button1.Size = new Size(47, 23);
            button1.TabIndex = 42;
            button1.Text = "Immed";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            // 
            // button2
            // 
            button2.Location = new Point(53, 34);
            button2.Name = "button2";
            button2.Size = new Size(47, 23);
            button2.TabIndex = 43;
            button2.Text = "Soft";
            button2.UseVisualStyleBackColor = true;
            button2.Visible = false;
            // 
            // button5
            // 
            button5.Location = new Point(6, 34);
            button5.Name = "button5";
            button5.Size = new Size(47, 23);
            button5.TabIndex = 31;
            button5.Text = "On";
            button5.UseVisualStyleBackColor = true;
            button5.Visible = false;
            // 
            // button3
            // 
            button3.Location = new Point(147, 34);
            button3.Name = "button3";
            button3.Size = new Size(47, 23);
            button3.TabIndex = 29;
            button3.Text = "Low";
            button3.UseVisualStyleBackColor = true;
            button3.Visible = false;
            // 
            // button4
            // 
            button4.Location = new Point(194, 34);
            button4.Name = "button4";
            button4.Size = new Size(47, 23);
            button4.TabIndex = 30;
            button4.Text = "High";
            button4.UseVisualStyleBackColor = true;
            button4.Visible = false;
            // 
            // m_lblStatusWord
            // 
            m_lblStatusWord.AutoSize = true;
            m_lblStatusWord.Location = new Point(464, 413);
            m_lblStatusWord.Name = "m_lblStatusWord";
            m_lblStatusWord.Size = new Size(66, 13);
            m_lblStatusWord.TabIndex = 38;
            m_lblStatusWord.Text = "Status Word";
            toolTip.SetToolTip(m_lblStatusWord, "STATUS_WORD");
            // 
            // m_txtStatusWord
            // 
            m_txtStatusWord.Location = new Point(536, 410);
            m_txtStatusWord.Name = "m_txtStatusWord";
            m_txtStatusWord.Size = new Size(45, 20);
            m_txtStatusWord.TabIndex = 37;
            toolTip.SetToolTip(m_txtStatusWord, "STATUS_WORD");
            // 
            // m_btnStatusClearAll
            // 
            m_btnStatusClearAll.Location = new Point(599, 408);
            m_btnStatusClearAll.Name = "m_btnStatusClearAll";
            m_btnStatusClearAll.Size = new Size(55, 23);
            m_btnStatusClearAll.TabIndex = 36;
            m_btnStatusClearAll.Text = "Clear All";
            toolTip.SetToolTip(m_btnStatusClearAll, "CLEAR_FAULTS");
            m_btnStatusClearAll.UseVisualStyleBackColor = true;
            m_btnStatusClearAll.Click += new System.EventHandler(m_btnStatusClearAll_Click);
            // 
            // button6
            // 
            button6.Location = new Point(273, 44);
            button6.Name = "button6";
            button6.Size = new Size(55, 23);
            button6.TabIndex = 32;
            button6.Text = "Clear";
            button6.TextAlign = ContentAlignment.MiddleLeft;
            button6.UseVisualStyleBackColor = true;
            button6.Visible = false;
            // 
            // textBox5
            // 
            textBox5.Location = new Point(167, 46);
            textBox5.Name = "textBox5";
            textBox5.Size = new Size(45, 20);
            textBox5.TabIndex = 28;
            textBox5.Visible = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(164, 10);
            label14.Name = "label14";
            label14.Size = new Size(43, 13);
            label14.TabIndex = 27;
            label14.Text = "Voltage";
            toolTip.SetToolTip(label14, "STATUS_VOUT");
            // 
            // textBox4
            // 
            textBox4.Location = new Point(108, 46);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(45, 20);
            textBox4.TabIndex = 26;
            textBox4.Visible = false;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(105, 10);
            label12.Name = "label12";
            label12.Size = new Size(41, 13);
            label12.TabIndex = 25;
            label12.Text = "Current";
            toolTip.SetToolTip(label12, "READ_IOUT");
            // 
            // textBox3
            // 
            textBox3.Location = new Point(56, 46);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(45, 20);
            textBox3.TabIndex = 24;
            textBox3.Text = "3.456";
            textBox3.Visible = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label11.Location = new Point(359, 49);
            label11.Name = "label11";
            label11.Size = new Size(36, 13);
            label11.TabIndex = 23;
            label11.Text = "Rail1";
            label11.Visible = false;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(56, 10);
            label13.Name = "label13";
            label13.Size = new Size(43, 13);
            label13.TabIndex = 21;
            label13.Text = "Voltage";
            toolTip.SetToolTip(label13, "READ_VOUT");
            // 
            // m_tabpStatus
            // 
            m_tabpStatus.Controls.Add(m_pnlStatus);
            m_tabpStatus.Location = new Point(4, 22);
            m_tabpStatus.Name = "m_tabpStatus";
            m_tabpStatus.Padding = new Padding(3);
            m_tabpStatus.Size = new Size(665, 455);
            m_tabpStatus.TabIndex = 6;
            m_tabpStatus.Text = "Status Out";
            m_tabpStatus.UseVisualStyleBackColor = true;
            // 
            // m_pnlStatus
            // 
            m_pnlStatus.Controls.Add(groupBox5);
            m_pnlStatus.Controls.Add(textBox20);
            m_pnlStatus.Controls.Add(textBox21);
            m_pnlStatus.Controls.Add(label58);
            m_pnlStatus.Dock = DockStyle.Fill;
            m_pnlStatus.Location = new Point(3, 3);
            m_pnlStatus.Name = "m_pnlStatus";
            m_pnlStatus.Size = new Size(659, 449);
            m_pnlStatus.TabIndex = 0;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(label59);
            groupBox5.Controls.Add(label57);
            groupBox5.Location = new Point(59, 9);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(125, 32);
            groupBox5.TabIndex = 57;
            groupBox5.TabStop = false;
            groupBox5.Text = "Status Output Config";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new Point(5, 17);
            label59.Name = "label59";
            label59.Size = new Size(54, 13);
            label59.TabIndex = 47;
            label59.Text = "Rail Mask";
            toolTip.SetToolTip(label59, "STATUS_RAIL_MASK");
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new Point(65, 17);
            label57.Name = "label57";
            label57.Size = new Size(41, 13);
            label57.TabIndex = 52;
            label57.Text = "Polarity";
            toolTip.SetToolTip(label57, "STATUS_RAIL_POLARITY");
            // 
            // textBox20
            // 
            textBox20.Location = new Point(67, 45);
            textBox20.Name = "textBox20";
            textBox20.Size = new Size(36, 20);
            textBox20.TabIndex = 56;
            textBox20.Visible = false;
            // 
            // textBox21
            // 
            textBox21.Location = new Point(126, 45);
            textBox21.Name = "textBox21";
            textBox21.Size = new Size(36, 20);
            textBox21.TabIndex = 55;
            textBox21.Visible = false;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label58.Location = new Point(7, 48);
            label58.Name = "label58";
            label58.Size = new Size(50, 13);
            label58.TabIndex = 54;
            label58.Text = "Status1";
            label58.Visible = false;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, optionsToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(691, 24);
            menuStrip1.TabIndex = 20;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { openConfigFileToolStripMenuItem, saveConfigFileToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Size(37, 20);
            fileToolStripMenuItem.Text = "File";
            // 
            // openConfigFileToolStripMenuItem
            // 
            openConfigFileToolStripMenuItem.Name = "openConfigFileToolStripMenuItem";
            openConfigFileToolStripMenuItem.Size = new Size(163, 22);
            openConfigFileToolStripMenuItem.Text = "Open Config File";
            openConfigFileToolStripMenuItem.Click += new System.EventHandler(openConfigFileToolStripMenuItem_Click);
            // 
            // saveConfigFileToolStripMenuItem
            // 
            saveConfigFileToolStripMenuItem.Name = "saveConfigFileToolStripMenuItem";
            saveConfigFileToolStripMenuItem.Size = new Size(163, 22);
            saveConfigFileToolStripMenuItem.Text = "Save Config File";
            saveConfigFileToolStripMenuItem.Click += new System.EventHandler(saveConfigFileToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            optionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { selectRailCountToolStripMenuItem, aboutToolStripMenuItem });
            optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            optionsToolStripMenuItem.Size = new Size(61, 20);
            optionsToolStripMenuItem.Text = "Options";
            // 
            // selectRailCountToolStripMenuItem
            // 
            selectRailCountToolStripMenuItem.Name = "selectRailCountToolStripMenuItem";
            selectRailCountToolStripMenuItem.Size = new Size(218, 22);
            selectRailCountToolStripMenuItem.Text = "Select Rail Count";
            selectRailCountToolStripMenuItem.Click += new System.EventHandler(selectRailCountToolStripMenuItem_Click);
            // 
            // m_ofdOpen
            // 
            m_ofdOpen.FileName = "openFileDialog1";
            // 
            // toolTip
            // 
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 25;
            toolTip.ReshowDelay = 100;
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;
            // 
            // m_btnWriteToFlash
            // 
            m_btnWriteToFlash.Location = new Point(573, 88);
            m_btnWriteToFlash.Name = "m_btnWriteToFlash";
            m_btnWriteToFlash.Size = new Size(96, 23);
            m_btnWriteToFlash.TabIndex = 71;
            m_btnWriteToFlash.Text = "Write Flash";
            toolTip.SetToolTip(m_btnWriteToFlash, "STORE_DEFAULT_ALL");
            m_btnWriteToFlash.UseVisualStyleBackColor = true;
            m_btnWriteToFlash.Click += new System.EventHandler(m_btnWriteToFlash_Click);
            // 
            // m_btnClearFlash
            // 
            m_btnClearFlash.Location = new Point(573, 114);
            m_btnClearFlash.Name = "m_btnClearFlash";
            m_btnClearFlash.Size = new Size(96, 23);
            m_btnClearFlash.TabIndex = 73;
            m_btnClearFlash.Text = "Clear Flash / Rst";
            toolTip.SetToolTip(m_btnClearFlash, "RESTORE_DEFAULT_ALL");
            m_btnClearFlash.UseVisualStyleBackColor = true;
            m_btnClearFlash.Click += new System.EventHandler(m_btnClearFlash_Click);
            // 
            // m_btnRegsToDevice
            // 
            m_btnRegsToDevice.Location = new Point(573, 36);
            m_btnRegsToDevice.Name = "m_btnRegsToDevice";
            m_btnRegsToDevice.Size = new Size(96, 23);
            m_btnRegsToDevice.TabIndex = 21;
            m_btnRegsToDevice.Text = "Write All";
            m_btnRegsToDevice.UseVisualStyleBackColor = true;
            m_btnRegsToDevice.Click += new System.EventHandler(m_btnRegsToDevice_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(480, 94);
            label1.Name = "label1";
            label1.Size = new Size(64, 13);
            label1.TabIndex = 12;
            label1.Text = "I2C Address";
            // 
            // m_nudI2CAddr
            // 
            m_nudI2CAddr.Location = new Point(484, 110);
            m_nudI2CAddr.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            m_nudI2CAddr.Name = "m_nudI2CAddr";
            m_nudI2CAddr.Size = new Size(43, 20);
            m_nudI2CAddr.TabIndex = 11;
            m_nudI2CAddr.Value = new decimal(new int[] { 92, 0, 0, 0 });
            m_nudI2CAddr.ValueChanged += new System.EventHandler(m_nudI2CAddr_ValueChanged);
            // 
            // m_btnGenInitCode
            // 
            m_btnGenInitCode.Location = new Point(573, 140);
            m_btnGenInitCode.Name = "m_btnGenInitCode";
            m_btnGenInitCode.Size = new Size(96, 23);
            m_btnGenInitCode.TabIndex = 69;
            m_btnGenInitCode.Text = "Generate Code";
            m_btnGenInitCode.UseVisualStyleBackColor = true;
            m_btnGenInitCode.Click += new System.EventHandler(m_btnGenInitCode_Click);
            // 
            // m_nudBridgeIndex
            // 
            m_nudBridgeIndex.Location = new Point(112, 129);
            m_nudBridgeIndex.Name = "m_nudBridgeIndex";
            m_nudBridgeIndex.Size = new Size(46, 20);
            m_nudBridgeIndex.TabIndex = 10;
            m_nudBridgeIndex.ValueChanged += new System.EventHandler(m_nudBridgeIndex_ValueChanged);
            // 
            // m_btnListBridges
            // 
            m_btnListBridges.Location = new Point(7, 128);
            m_btnListBridges.Name = "m_btnListBridges";
            m_btnListBridges.Size = new Size(100, 23);
            m_btnListBridges.TabIndex = 9;
            m_btnListBridges.Text = "Show MiniProgs";
            m_btnListBridges.UseVisualStyleBackColor = true;
            m_btnListBridges.Click += new System.EventHandler(m_btnListBridges_Click);
            // 
            // m_lblConnect
            // 
            m_lblConnect.AutoSize = true;
            m_lblConnect.Location = new Point(326, 133);
            m_lblConnect.Name = "m_lblConnect";
            m_lblConnect.Size = new Size(73, 13);
            m_lblConnect.TabIndex = 6;
            m_lblConnect.Text = "Disconnected";
            // 
            // m_txtOutput
            // 
            m_txtOutput.Location = new Point(7, 8);
            m_txtOutput.Multiline = true;
            m_txtOutput.Name = "m_txtOutput";
            m_txtOutput.ScrollBars = ScrollBars.Vertical;
            m_txtOutput.Size = new Size(465, 111);
            m_txtOutput.TabIndex = 5;
            // 
            // m_btnDisconnect
            // 
            m_btnDisconnect.Location = new Point(241, 128);
            m_btnDisconnect.Name = "m_btnDisconnect";
            m_btnDisconnect.Size = new Size(75, 23);
            m_btnDisconnect.TabIndex = 1;
            m_btnDisconnect.Text = "Disconnect";
            m_btnDisconnect.UseVisualStyleBackColor = true;
            m_btnDisconnect.Click += new System.EventHandler(m_btnDisconnect_Click);
            // 
            // m_btnConnect
            // 
            m_btnConnect.Location = new Point(164, 128);
            m_btnConnect.Name = "m_btnConnect";
            m_btnConnect.Size = new Size(75, 23);
            m_btnConnect.TabIndex = 0;
            m_btnConnect.Text = "Connect";
            m_btnConnect.UseVisualStyleBackColor = true;
            m_btnConnect.Click += new System.EventHandler(m_btnConnect_Click);
            // 
            // m_btnUndo
            // 
            m_btnUndo.Location = new Point(573, 62);
            m_btnUndo.Name = "m_btnUndo";
            m_btnUndo.Size = new Size(96, 23);
            m_btnUndo.TabIndex = 71;
            m_btnUndo.Text = "Undo Changes";
            m_btnUndo.UseVisualStyleBackColor = true;
            m_btnUndo.Click += new System.EventHandler(m_btnUndo_Click);
            // 
            // m_btnStop
            // 
            m_btnStop.Location = new Point(484, 36);
            m_btnStop.Name = "m_btnStop";
            m_btnStop.Size = new Size(83, 23);
            m_btnStop.TabIndex = 18;
            m_btnStop.Text = "Stop Mon";
            m_btnStop.UseVisualStyleBackColor = true;
            m_btnStop.Click += new System.EventHandler(m_btnStop_Click);
            // 
            // m_btnStart
            // 
            m_btnStart.Location = new Point(484, 10);
            m_btnStart.Name = "m_btnStart";
            m_btnStart.Size = new Size(83, 23);
            m_btnStart.TabIndex = 17;
            m_btnStart.Text = "Start Mon";
            m_btnStart.UseVisualStyleBackColor = true;
            m_btnStart.Click += new System.EventHandler(m_btnStart_Click);
            // 
            // m_btnReseq
            // 
            m_btnReseq.Location = new Point(484, 62);
            m_btnReseq.Name = "m_btnReseq";
            m_btnReseq.Size = new Size(83, 23);
            m_btnReseq.TabIndex = 72;
            m_btnReseq.Text = "Resequence";
            m_btnReseq.UseVisualStyleBackColor = true;
            m_btnReseq.Click += new System.EventHandler(m_btnReseq_Click);
            // 
            // m_btnRegsFromDevice
            // 
            m_btnRegsFromDevice.Location = new Point(573, 10);
            m_btnRegsFromDevice.Name = "m_btnRegsFromDevice";
            m_btnRegsFromDevice.Size = new Size(96, 23);
            m_btnRegsFromDevice.TabIndex = 13;
            m_btnRegsFromDevice.Text = "Read All";
            m_btnRegsFromDevice.UseVisualStyleBackColor = true;
            m_btnRegsFromDevice.Click += new System.EventHandler(m_btnRegsFromDevice_Click);
            // 
            // m_btnClear
            // 
            m_btnClear.Location = new Point(409, 128);
            m_btnClear.Name = "m_btnClear";
            m_btnClear.Size = new Size(63, 23);
            m_btnClear.TabIndex = 21;
            m_btnClear.Text = "Clear";
            m_btnClear.UseVisualStyleBackColor = true;
            m_btnClear.Click += new System.EventHandler(m_btnClear_Click);
            // 
            // m_pnlButtons
            // 
            m_pnlButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            m_pnlButtons.Controls.Add(m_btnClearFlash);
            m_pnlButtons.Controls.Add(m_btnStop);
            m_pnlButtons.Controls.Add(m_btnRegsToDevice);
            m_pnlButtons.Controls.Add(m_btnClear);
            m_pnlButtons.Controls.Add(label1);
            m_pnlButtons.Controls.Add(m_nudI2CAddr);
            m_pnlButtons.Controls.Add(m_btnRegsFromDevice);
            m_pnlButtons.Controls.Add(m_btnGenInitCode);
            m_pnlButtons.Controls.Add(m_nudBridgeIndex);
            m_pnlButtons.Controls.Add(m_btnReseq);
            m_pnlButtons.Controls.Add(m_btnListBridges);
            m_pnlButtons.Controls.Add(m_lblConnect);
            m_pnlButtons.Controls.Add(m_btnStart);
            m_pnlButtons.Controls.Add(m_txtOutput);
            m_pnlButtons.Controls.Add(m_btnWriteToFlash);
            m_pnlButtons.Controls.Add(m_btnDisconnect);
            m_pnlButtons.Controls.Add(m_btnConnect);
            m_pnlButtons.Controls.Add(m_btnUndo);
            m_pnlButtons.Location = new Point(5, 512);
            m_pnlButtons.Name = "m_pnlButtons";
            m_pnlButtons.Size = new Size(675, 171);
            m_pnlButtons.TabIndex = 21;
            // 
            // m_ntbOnOffConfig
            // 
            m_ntbOnOffConfig.AllowSpace = false;
            m_ntbOnOffConfig.Location = new Point(23, 22);
            m_ntbOnOffConfig.MaxLength = 2;
            m_ntbOnOffConfig.Name = "m_ntbOnOffConfig";
            m_ntbOnOffConfig.Size = new Size(37, 20);
            m_ntbOnOffConfig.TabIndex = 48;
            m_ntbOnOffConfig.Text = "00";
            m_ntbOnOffConfig.TextChanged += new System.EventHandler(m_ntbOnOffConfig_TextChanged);
            // 
            // m_ntbSeqCtlReg
            // 
            m_ntbSeqCtlReg.AllowSpace = false;
            m_ntbSeqCtlReg.Location = new Point(23, 22);
            m_ntbSeqCtlReg.MaxLength = 2;
            m_ntbSeqCtlReg.Name = "m_ntbSeqCtlReg";
            m_ntbSeqCtlReg.Size = new Size(37, 20);
            m_ntbSeqCtlReg.TabIndex = 27;
            m_ntbSeqCtlReg.Text = "00";
            // 
            // m_ntbDbgMux
            // 
            m_ntbDbgMux.AllowSpace = false;
            m_ntbDbgMux.Location = new Point(13, 21);
            m_ntbDbgMux.MaxLength = 2;
            m_ntbDbgMux.Name = "m_ntbDbgMux";
            m_ntbDbgMux.Size = new Size(47, 20);
            m_ntbDbgMux.TabIndex = 27;
            m_ntbDbgMux.Text = "00";
            m_ntbDbgMux.TextChanged += new System.EventHandler(m_ntbDbgMux_TextChanged);
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new Size(218, 22);
            aboutToolStripMenuItem.Text = "About Power Control Panel";
            aboutToolStripMenuItem.Click += new System.EventHandler(aboutToolStripMenuItem_Click);
            // 
            // PowerSupervisorCP
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(691, 688);
            Controls.Add(m_pnlButtons);
            Controls.Add(tabControl1);
            Controls.Add(textBox2);
            Controls.Add(textBox1);
            Controls.Add(menuStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            Name = "PowerSupervisorCP";
            Text = "Power Control Panel";
            FormClosing += new FormClosingEventHandler(PowerSupervisorCP_FormClosing);
            Load += new System.EventHandler(PowerSupervisorCP_Load);
            tabControl1.ResumeLayout(false);
            m_tabpConfig.ResumeLayout(false);
            m_pnlConfig.ResumeLayout(false);
            m_pnlConfig.PerformLayout();
            ((ISupportInitialize)numericUpDown13).EndInit();
            ((ISupportInitialize)numericUpDown6).EndInit();
            ((ISupportInitialize)numericUpDown7).EndInit();
            ((ISupportInitialize)numericUpDown5).EndInit();
            ((ISupportInitialize)numericUpDown4).EndInit();
            ((ISupportInitialize)numericUpDown3).EndInit();
            ((ISupportInitialize)numericUpDown2).EndInit();
            ((ISupportInitialize)numericUpDown1).EndInit();
            m_tabpCurrent.ResumeLayout(false);
            m_pnlCurrent.ResumeLayout(false);
            m_pnlCurrent.PerformLayout();
            ((ISupportInitialize)numericUpDown19).EndInit();
            ((ISupportInitialize)numericUpDown20).EndInit();
            m_tabpSequence.ResumeLayout(false);
            m_pnlSequence.ResumeLayout(false);
            m_pnlSequence.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((ISupportInitialize)numericUpDown8).EndInit();
            ((ISupportInitialize)numericUpDown9).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)numericUpDown10).EndInit();
            ((ISupportInitialize)numericUpDown11).EndInit();
            ((ISupportInitialize)numericUpDown12).EndInit();
            m_tabpFaults.ResumeLayout(false);
            m_pnlFaults.ResumeLayout(false);
            m_pnlFaults.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            m_pnlCtrlFltMode.ResumeLayout(false);
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            m_pnlCtlFltGrpRails.ResumeLayout(false);
            m_pnlCtlFltGrpRails.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            m_pnlOcFltMode.ResumeLayout(false);
            m_pnlOvFltMode.ResumeLayout(false);
            m_pnlTonFltMode.ResumeLayout(false);
            m_pnlUvFltMode.ResumeLayout(false);
            m_pnlFltGrpRails.ResumeLayout(false);
            m_pnlFltGrpRails.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            m_tabpReseq.ResumeLayout(false);
            m_pnlReseq.ResumeLayout(false);
            m_pnlReseq.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((ISupportInitialize)m_nudTsysStable).EndInit();
            ((ISupportInitialize)m_nudTreseqDelay).EndInit();
            m_pnlCtrlReseqCnt.ResumeLayout(false);
            ((ISupportInitialize)numericUpDown24).EndInit();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            m_pnlOcReseqCnt.ResumeLayout(false);
            ((ISupportInitialize)numericUpDown22).EndInit();
            m_pnlOvReseqCnt.ResumeLayout(false);
            ((ISupportInitialize)numericUpDown30).EndInit();
            m_pnlTonReseqCnt.ResumeLayout(false);
            ((ISupportInitialize)numericUpDown23).EndInit();
            m_pnlUvReseqCnt.ResumeLayout(false);
            ((ISupportInitialize)numericUpDown21).EndInit();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            m_tabpConfigAdv.ResumeLayout(false);
            m_pnlConfigAdv.ResumeLayout(false);
            m_pnlConfigAdv.PerformLayout();
            m_gbDevInfo.ResumeLayout(false);
            m_gbDevInfo.PerformLayout();
            m_gbGlitch.ResumeLayout(false);
            m_gbGlitch.PerformLayout();
            ((ISupportInitialize)m_nudGlitchFilter).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)numericUpDown14).EndInit();
            ((ISupportInitialize)numericUpDown15).EndInit();
            ((ISupportInitialize)numericUpDown16).EndInit();
            ((ISupportInitialize)numericUpDown17).EndInit();
            ((ISupportInitialize)numericUpDown18).EndInit();
            m_tabpMonitor.ResumeLayout(false);
            m_pnlMonitor.ResumeLayout(false);
            m_pnlMonitor.PerformLayout();
            m_gbOperation.ResumeLayout(false);
            m_gbOperation.PerformLayout();
            m_tabpStatus.ResumeLayout(false);
            m_pnlStatus.ResumeLayout(false);
            m_pnlStatus.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((ISupportInitialize)m_nudI2CAddr).EndInit();
            ((ISupportInitialize)m_nudBridgeIndex).EndInit();
            m_pnlButtons.ResumeLayout(false);
            m_pnlButtons.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
