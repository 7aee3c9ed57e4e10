using System.Security;
using System.Windows.Forms;

namespace PowerControlPanel
{
    public class AboutBox : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button m_btnOK;

        #region Data Members

        private System.Windows.Forms.Label m_lblProductName;
        private System.Windows.Forms.Label m_lblCopyright;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construction
        
        /// <summary>
        /// Standard constructor.
        /// </summary>
        /// <remarks>
        /// Updates control text values.
        /// </remarks>
        public AboutBox()
        {
            // Must come first, since the labels stay null until InitializeComponent creates them.
            InitializeComponent();

            // Clears the designer's placeholder caption, leaving the title bar blank.
            this.Text = "";
            this.m_lblProductName.Text = "Power Control Panel v1.0";
            this.m_lblCopyright.Text = "Copyright (2012), Northwind Electronics Ltd.";
        }

        /// <summary>
        /// Cleans up components after </summary>
        /// <param name="disposing">If true, dispose components.</param>
        /// <remarks>
        /// Clean up any resources being used.
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_lblProductName = new System.Windows.Forms.Label();
            this.m_btnOK = new System.Windows.Forms.Button();
            this.m_lblCopyright = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_lblProductName
            // 
            this.m_lblProductName.AutoSize = true;
            this.m_lblProductName.Location = new System.Drawing.Point(13, 34);
            this.m_lblProductName.Name = "m_lblProductName";
            this.m_lblProductName.Size = new System.Drawing.Size(35, 13);
            this.m_lblProductName.TabIndex = 0;
            this.m_lblProductName.Text = "label1";
            // 
            // m_btnOK
            // 
            this.m_btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnOK.Location = new System.Drawing.Point(200, 93);
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.Size = new System.Drawing.Size(75, 23);
            this.m_btnOK.TabIndex = 1;
            this.m_btnOK.Text = "OK";
            this.m_btnOK.UseVisualStyleBackColor = true;
            // 
            // m_lblCopyright
            // 
            this.m_lblCopyright.AutoSize = true;
            this.m_lblCopyright.Location = new System.Drawing.Point(13, 49);
            this.m_lblCopyright.Name = "m_lblCopyright";
            this.m_lblCopyright.Size = new System.Drawing.Size(35, 13);
            this.m_lblCopyright.TabIndex = 2;
            this.m_lblCopyright.Text = "label1";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.m_btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 128);
            this.Controls.Add(this.m_lblCopyright);
            this.Controls.Add(this.m_btnOK);
            this.Controls.Add(this.m_lblProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AboutBox";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion        
    }
}
