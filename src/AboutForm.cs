using System;
using System.Windows.Forms;
using PelviTec.EasyCue.Base;
using SQApp = PelviTec.EasyCue.SyriRex.ApplicationInfor;

namespace PelviTec.EasyCue
{
    /// <summary>
    /// Summary description for About.
    /// </summary>
    public partial class About : BaseForm
    {
        #region Controls ...

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.PictureBox ProductPostage;
        private System.Windows.Forms.PictureBox ProductLogo;
        private System.Windows.Forms.LinkLabel WebSiteLink;
        private System.Windows.Forms.LinkLabel ContactUS;
        private System.Windows.Forms.LinkLabel UpdateProudct;
        private System.Windows.Forms.Label ProductName;
        private System.Windows.Forms.Label ProductDesc;
        private System.Windows.Forms.Label ProductAuthor;
        private System.Windows.Forms.Label ProductEMail;
        private System.Windows.Forms.Label ProductTitle;
        private System.Windows.Forms.Label ProductAuthorName;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ApplicationVersion;
        private System.Windows.Forms.Label CopyRight;
        #endregion

        public About()
        {
            InitializeComponent();
            this.ProductName.Text = Application.ProductName;
            // The version is that of the assembly that defines About, as Version.ToString formats
            // it, after the word "Version".
            this.ApplicationVersion.Text = "Version " + typeof(About).Assembly.GetName().Version;
            this.CopyRight.Text = SQApp.CopyRight;
            // SQApp.IsRegistered picks one of two fixed texts when the dialog is built. The label
            // is not updated while the dialog stays open.
            this.ProductTitle.Text = SQApp.IsRegistered ? "Registered copy" : "Unregistered copy";
        }

        /// <summary>
        /// Event of button OK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set before Close, so ShowDialog returns OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
