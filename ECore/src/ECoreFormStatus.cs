using System;
using System.Threading;
using System.Windows.Forms;
using ECore.Code;
using ECore.Ctrl;
using ECore.Util;

namespace ECore
{
	/// <summary>
	/// データベース更新画面。ECoreMainLogicを別スレッドで動かし、ECoreStatusをタイマーで表示する。
	/// </summary>
	public class ECoreFormStatus : Form
	{
		private ECoreConfig config;
		private string softCode;
		private Thread t;

		public ECoreFormStatus(ECoreConfig config, string softCode)
		{
			InitializeComponent();
			this.config = config;
			this.softCode = softCode;
			ECoreStatus.Init();
		}

		#region ボタン処理
		private void btnStart_Click(object sender, EventArgs e)
		{
			// Reset on every start so counters, messages and a suspend left from the previous run
			// do not carry over.
			ECoreStatus.Init();
			ECoreStatus.BSuspendFlg = false;
			this.btnSuspend.Text = "一時停止";
			this.listMsg.Items.Clear();

			ECoreMainLogic logic = new ECoreMainLogic(this.config, this.Handle.ToInt32());
			logic.SoftCode = this.softCode;
			logic.IsAuto = this.chkAuto.Checked;

			t = new Thread(logic.Ctrl);
			// Background thread, so a worker still running after the close wait does not keep the
			// process alive.
			t.IsBackground = true;
			t.Start();

			this.btnStart.Enabled = false;
			this.chkAuto.Enabled = false;
			this.btnCancel.Enabled = true;
			this.btnSuspend.Enabled = true;
			this.timerStatus.Start();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cancel only sets a flag; the buttons come back when the timer sees the thread end.
			ECoreStatus.BCancelFlg = true;
			this.btnCancel.Enabled = false;
		}

		private void btnSuspend_Click(object sender, EventArgs e)
		{
			ECoreStatus.BSuspendFlg = !ECoreStatus.BSuspendFlg;
			this.btnSuspend.Text = ECoreStatus.BSuspendFlg ? "再開" : "一時停止";
		}
		#endregion

		#region 状態表示
		private void timerStatus_Tick(object sender, EventArgs e)
		{
			ECoreStatusSnap s = ECoreStatus.GetSnap();
			this.lblFile.Text = s.FileNow + " / " + s.FileAll;
			this.lblDown.Text = s.DownNow + " / " + s.DownAll;
			this.lblRec.Text = String.Format("{0:#,##0} / {1:#,##0}", s.RecParent, s.RecChild);
			this.lblKind.Text = ECoreDataKind.GetDataKind(s.DataKind);
			this.lblMode.Text = s.Mode == EnumMode.MODE_NONE ? "" : s.Mode.ToString();
			this.lblRest.Text = ECoreStatus.RestSecond.ToString();

			string[] msgs = ECoreStatus.PopQueue();
			if (msgs != null)
			{
				this.listMsg.Items.AddRange(msgs);
				this.listMsg.TopIndex = this.listMsg.Items.Count - 1;
			}

			// Checked after draining the queue, so the last messages of a run show in the same
			// tick that restores the buttons.
			if (t != null && !t.IsAlive)
			{
				this.timerStatus.Stop();
				this.btnStart.Enabled = true;
				this.chkAuto.Enabled = true;
				this.btnCancel.Enabled = false;
				this.btnSuspend.Enabled = false;
			}
		}

		private void ECoreFormStatus_FormClosing(object sender, FormClosingEventArgs e)
		{
			// 実行中なら止めてから閉じる
			if (t != null && t.IsAlive)
			{
				// Suspend is lifted along with cancel so a paused run is not left waiting; the
				// close goes on after at most ten seconds either way.
				ECoreStatus.BSuspendFlg = false;
				ECoreStatus.BCancelFlg = true;
				t.Join(10000);
			}
			this.timerStatus.Stop();
		}
		#endregion

		#region デザイナ編集
		private System.ComponentModel.IContainer components;
		private Button btnStart;
		private Button btnCancel;
		private Button btnSuspend;
		private CheckBox chkAuto;
		private GroupBox groupStatus;
		private Label lblFile;
		private Label lblDown;
		private Label lblRec;
		private Label lblKind;
		private Label lblMode;
		private Label lblRest;
		private ListBox listMsg;
		private System.Windows.Forms.Timer timerStatus;

		private Label NewCaption(string text, int top)
		{
			Label l = new Label();
			l.Text = text;
			l.Location = new System.Drawing.Point(12, top);
			l.Size = new System.Drawing.Size(110, 18);
			this.groupStatus.Controls.Add(l);
			return l;
		}

		private Label NewValue(string name, int top)
		{
			Label l = new Label();
			l.Name = name;
			l.Location = new System.Drawing.Point(130, top);
			l.Size = new System.Drawing.Size(420, 18);
			this.groupStatus.Controls.Add(l);
			return l;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSuspend = new System.Windows.Forms.Button();
			this.chkAuto = new System.Windows.Forms.CheckBox();
			this.groupStatus = new System.Windows.Forms.GroupBox();
			this.listMsg = new System.Windows.Forms.ListBox();
			this.timerStatus = new System.Windows.Forms.Timer(this.components);
			this.groupStatus.SuspendLayout();
			this.SuspendLayout();
			//
			// btnStart
			//
			this.btnStart.Location = new System.Drawing.Point(12, 12);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(100, 28);
			this.btnStart.Text = "更新開始";
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			//
			// btnCancel
			//
			this.btnCancel.Enabled = false;
			this.btnCancel.Location = new System.Drawing.Point(118, 12);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 28);
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			//
			// btnSuspend
			//
			this.btnSuspend.Enabled = false;
			this.btnSuspend.Location = new System.Drawing.Point(224, 12);
			this.btnSuspend.Name = "btnSuspend";
			this.btnSuspend.Size = new System.Drawing.Size(100, 28);
			this.btnSuspend.Text = "一時停止";
			this.btnSuspend.Click += new System.EventHandler(this.btnSuspend_Click);
			//
			// chkAuto
			//
			this.chkAuto.Location = new System.Drawing.Point(340, 16);
			this.chkAuto.Name = "chkAuto";
			this.chkAuto.Size = new System.Drawing.Size(160, 22);
			this.chkAuto.Text = "自動更新";
			//
			// groupStatus
			//
			this.groupStatus.Location = new System.Drawing.Point(12, 48);
			this.groupStatus.Name = "groupStatus";
			this.groupStatus.Size = new System.Drawing.Size(560, 150);
			this.groupStatus.Text = "状態";
			this.NewCaption("ファイル数", 20);
			this.NewCaption("ダウンロード", 40);
			this.NewCaption("親 / 子件数", 60);
			this.NewCaption("データ種別", 80);
			this.NewCaption("モード", 100);
			this.NewCaption("次回まで(秒)", 120);
			this.lblFile = this.NewValue("lblFile", 20);
			this.lblDown = this.NewValue("lblDown", 40);
			this.lblRec = this.NewValue("lblRec", 60);
			this.lblKind = this.NewValue("lblKind", 80);
			this.lblMode = this.NewValue("lblMode", 100);
			this.lblRest = this.NewValue("lblRest", 120);
			//
			// listMsg
			//
			this.listMsg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
				| System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.listMsg.HorizontalScrollbar = true;
			this.listMsg.Location = new System.Drawing.Point(12, 206);
			this.listMsg.Name = "listMsg";
			this.listMsg.Size = new System.Drawing.Size(560, 200);
			//
			// timerStatus
			//
			this.timerStatus.Interval = 500;
			this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
			//
			// ECoreFormStatus
			//
			this.ClientSize = new System.Drawing.Size(584, 418);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSuspend);
			this.Controls.Add(this.chkAuto);
			this.Controls.Add(this.groupStatus);
			this.Controls.Add(this.listMsg);
			this.Name = "ECoreFormStatus";
			this.Text = "データベース更新";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ECoreFormStatus_FormClosing);
			this.groupStatus.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
