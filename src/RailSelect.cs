/*
 * A fixed-size modal dialog that lets the user choose a 5-rail or a 13-rail setup and switch
 * developer mode on the parent form. On Load it checks the radio button that matches the parent's
 * railCount. Each CheckedChanged event then recomputes newRailCount, and OK or Cancel closes the
 * dialog with that DialogResult so the caller can read the field. Double-clicking the blank panel
 * changes the parent at once, whichever button closes the dialog later.
 */
using System;
using System.Timers;
using System.ComponentModel;
using System.Windows.Forms;
using PowerControlPanel.Properties;

namespace PowerControlPanel
{
    public class RailSelect : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button m_btnOK;
        private System.Windows.Forms.Button m_btnCancel;

        // This is the parent. Thought they should know eachother.
        private PowerSupervisorCP theParent = null;

        private System.Windows.Forms.RadioButton m_rbSelect5;
        private System.Windows.Forms.RadioButton m_rbSelect13;
        private System.Windows.Forms.Panel m_pnlDevMode;

        // Made this public so the parent can check after the dialogue returns.
        public byte newRailCount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_btnOK = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_rbSelect5 = new System.Windows.Forms.RadioButton();
            this.m_rbSelect13 = new System.Windows.Forms.RadioButton();
            this.m_pnlDevMode = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // m_btnOK
            // 
            this.m_btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnOK.Location = new System.Drawing.Point(42, 77);
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.Size = new System.Drawing.Size(75, 23);
            this.m_btnOK.TabIndex = 0;
            this.m_btnOK.Text = "OK";
            this.m_btnOK.UseVisualStyleBackColor = true;
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Location = new System.Drawing.Point(123, 77);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(75, 23);
            this.m_btnCancel.TabIndex = 1;
            this.m_btnCancel.Text = "Cancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            // 
            // m_rbSelect5
            // 
            this.m_rbSelect5.AutoSize = true;
            this.m_rbSelect5.Location = new System.Drawing.Point(12, 12);
            this.m_rbSelect5.Name = "m_rbSelect5";
            this.m_rbSelect5.Size = new System.Drawing.Size(69, 17);
            this.m_rbSelect5.TabIndex = 2;
            this.m_rbSelect5.TabStop = true;
            this.m_rbSelect5.Text = "4+1 Rails";
            this.m_rbSelect5.UseVisualStyleBackColor = true;
            this.m_rbSelect5.CheckedChanged += new System.EventHandler(this.m_rbRailSelect_CheckedChanged);
            // 
            // m_rbSelect13
            // 
            this.m_rbSelect13.AutoSize = true;
            this.m_rbSelect13.Location = new System.Drawing.Point(12, 36);
            this.m_rbSelect13.Name = "m_rbSelect13";
            this.m_rbSelect13.Size = new System.Drawing.Size(75, 17);
            this.m_rbSelect13.TabIndex = 3;
            this.m_rbSelect13.TabStop = true;
            this.m_rbSelect13.Text = "12+1 Rails";
            this.m_rbSelect13.UseVisualStyleBackColor = true;
            this.m_rbSelect13.CheckedChanged += new System.EventHandler(this.m_rbRailSelect_CheckedChanged);
            // 
            // m_pnlDevMode
            // 
            this.m_pnlDevMode.Location = new System.Drawing.Point(142, 5);
            this.m_pnlDevMode.Name = "m_pnlDevMode";
            this.m_pnlDevMode.Size = new System.Drawing.Size(65, 48);
            this.m_pnlDevMode.TabIndex = 4;
            this.m_pnlDevMode.DoubleClick += new System.EventHandler(this.m_pnlDevMode_DoubleClick);
            // 
            // RailSelect
            // 
            this.AcceptButton = this.m_btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.ClientSize = new System.Drawing.Size(209, 115);
            this.Controls.Add(this.m_pnlDevMode);
            this.Controls.Add(this.m_rbSelect13);
            this.Controls.Add(this.m_rbSelect5);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "RailSelect";
            this.Text = "Hardware Select";
            this.Load += new System.EventHandler(this.RailSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;

        public RailSelect()
        {
            InitializeComponent();
        }

        public RailSelect(PowerSupervisorCP parent)
        {
            InitializeComponent();
            theParent = parent;
        }

        private void RailSelect_Load(object sender, EventArgs e)
        {
            if (theParent.railCount == 5)
            {
                m_rbSelect5.Checked = true;
            }
            else
            {
                m_rbSelect13.Checked = true;
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, so it reads m_rbSelect5 instead of sender. Every
        /// parent railCount other than 5 becomes 13. newRailCount stays 0 until a button gets
        /// checked, which Load does.
        /// </summary>
        private void m_rbRailSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (m_rbSelect5.Checked)
            {
                newRailCount = 5;
            }
            else
            {
                newRailCount = 13;
            }
        }

        /// <summary>
        /// Flips devMode, copies it into the settings and updates the parent's code-generation
        /// controls straight away, so Cancel does not undo it.
        /// </summary>
        private void m_pnlDevMode_DoubleClick(object sender, EventArgs e)
        {
            if (theParent.devMode)
            {
                theParent.devMode = false;
            }
            else
            {
                theParent.devMode = true;
            }
            Settings.Default.DevMode = theParent.devMode;
            theParent.UpdateGenCodeVisibility(theParent.devMode);
        }
    }
}
