using System;
using System.Windows.Forms;
using ECore.Code;
using JVDTLabLib;

namespace ECore
{
	/// <summary>
	/// JV-LINK設定ダイアログ。JV-Link自身の設定画面を開く。
	/// </summary>
	public class ECoreFormJvLink : Form
	{
		public ECoreFormJvLink()
		{
			InitializeComponent();
		}

		private void btnJvLink_Click(object sender, EventArgs e)
		{
			JVLink jv = new JVLink();
			int ret = jv.JVInit(ECoreConst.ECoreSOFT_ID);
			if (ret == 0)
			{
				// Only reached when JVInit returned 0; a nonzero code from either call is shown in
				// the message box.
				ret = jv.JVSetUIProperties();
			}
			if (ret != 0)
			{
				MessageBox.Show("JV-Linkの設定でエラーが発生しました。(" + ret + ")", "JV-LINK設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region デザイナ編集
		private Label lblJvLink;
		private Button btnJvLink;
		private Button btnClose;

		private void InitializeComponent()
		{
			this.lblJvLink = new System.Windows.Forms.Label();
			this.btnJvLink = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblJvLink
			//
			this.lblJvLink.Location = new System.Drawing.Point(12, 12);
			this.lblJvLink.Name = "lblJvLink";
			this.lblJvLink.Size = new System.Drawing.Size(320, 32);
			this.lblJvLink.Text = "JV-Linkの設定画面を開きます。";
			//
			// btnJvLink
			//
			this.btnJvLink.Location = new System.Drawing.Point(112, 52);
			this.btnJvLink.Name = "btnJvLink";
			this.btnJvLink.Size = new System.Drawing.Size(110, 28);
			this.btnJvLink.Text = "JV-Link設定";
			this.btnJvLink.Click += new System.EventHandler(this.btnJvLink_Click);
			//
			// btnClose
			//
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(228, 52);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(100, 28);
			this.btnClose.Text = "閉じる";
			//
			// ECoreFormJvLink
			//
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(344, 92);
			this.Controls.Add(this.lblJvLink);
			this.Controls.Add(this.btnJvLink);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ECoreFormJvLink";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "JV-LINK設定";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
