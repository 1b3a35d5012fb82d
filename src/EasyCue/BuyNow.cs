/*
 * Purchase dialog form built on BaseForm, with its controls created by InitializeComponent.
 */
using System.ComponentModel;

using Microsoft.Win32;

using System.Windows.Forms;
using System.Security.Permissions;
using System.Security;

using PelviTec.EasyCue;
using PelviTec.EasyCue.Base;

namespace PelviTec.EasyCue
{
	/// <summary>
	/// 购买对话框
	/// </summary>
	public partial class BuyNow : BaseForm
	{
		private IContainer components;
		private WebBrowser webBrowser1;
		private Label lbl_tips;
		protected Button btnOK;

		/// <summary>
		/// Runs once per process, before the first BuyNow is constructed, so SQBase.Startup
		/// precedes every instance.
		/// </summary>
		static BuyNow()
		{
			SQBase.Startup();
		}

		public BuyNow()
		{
			InitializeComponent();
		}
	}
}
