using System;
using System.Windows.Forms;
using ECore.Ctrl;
using ECore.Util;

namespace ECore
{
	/// <summary>
	/// セットアップ用ファイル名初期化ダイアログ。ファイル名を消して設定ファイルを自ら保存する。
	/// 他プロセスが保存した設定ファイルは上書きしない（MSG713）。
	/// </summary>
	public class ECoreFormInitSetup : Form
	{
		private ECoreConfig config;

		public ECoreFormInitSetup(ref ECoreConfig config)
		{
			InitializeComponent();
			this.config = config;
		}

		private void btnInit_Click(object sender, EventArgs e)
		{
			try
			{
				// 取得済みファイル名を初期化して保存
				this.config.InitFileName();
				// Names are cleared before storing so the saved file holds the cleared state; if
				// storing throws, the memory copy stays cleared and the dialog stays open.
				ECoreMainLogic.StoreConfig(this.config);
				MessageBox.Show("セットアップ用ファイル名を初期化しました。", "初期化", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "初期化エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region デザイナ編集
		private GroupBox groupInit;
		private Label lblInit;
		private Button btnInit;

		private void InitializeComponent()
		{
			this.groupInit = new System.Windows.Forms.GroupBox();
			this.lblInit = new System.Windows.Forms.Label();
			this.btnInit = new System.Windows.Forms.Button();
			this.groupInit.SuspendLayout();
			this.SuspendLayout();
			//
			// groupInit
			//
			this.groupInit.Controls.Add(this.lblInit);
			this.groupInit.Controls.Add(this.btnInit);
			this.groupInit.Location = new System.Drawing.Point(12, 12);
			this.groupInit.Name = "groupInit";
			this.groupInit.Size = new System.Drawing.Size(360, 100);
			this.groupInit.TabStop = false;
			this.groupInit.Text = "セットアップ用ファイル名初期化";
			//
			// lblInit
			//
			this.lblInit.Location = new System.Drawing.Point(12, 24);
			this.lblInit.Name = "lblInit";
			this.lblInit.Size = new System.Drawing.Size(336, 32);
			this.lblInit.Text = "セットアップで取得済みのファイル名を消し、次回は全件を取得します。";
			//
			// btnInit
			//
			this.btnInit.Location = new System.Drawing.Point(248, 62);
			this.btnInit.Name = "btnInit";
			this.btnInit.Size = new System.Drawing.Size(100, 26);
			this.btnInit.Text = "初期化実施";
			this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
			//
			// ECoreFormInitSetup
			//
			this.ClientSize = new System.Drawing.Size(384, 124);
			this.Controls.Add(this.groupInit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ECoreFormInitSetup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "セットアップ用ファイル名初期化";
			this.groupInit.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
