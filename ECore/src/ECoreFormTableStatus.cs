/*
 * A Windows Forms screen that lists record counts for the table lists returned by ECoreTable, and
 * can empty either all tables or only the quick tables. Each of the three action handlers follows
 * the same steps: reset stopFlg, disable the action buttons, open one connection through
 * ECoreGetConnection, create an ECoreDbStatus on it, then walk the table list one entry at a time
 * while advancing prgDbInit and lblDbInitStatus. The loops run on the UI thread, and
 * ShowDbInitProgress pumps messages so a click on the stop button can set stopFlg between tables.
 * Each finally block closes the connection, writes a finished or stopped message, and restores the
 * buttons.
 */
using ECore.Ado;
using ECore.Code;
using ECore.Util;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ECore
{
    public class ECoreFormTableStatus : Form
    {
        /// <summary>
        /// Set by the constructor and passed by ref to the connection factory and to ECoreDbStatus;
        /// the full-table clear also resets and stores it.
        /// </summary>
        private ECoreConfig config;

        /// <summary>
        /// Cancellation flag shared by all three handlers. Each handler clears it on start and the
        /// stop button sets it. Loops test it only before the next table, so the query or clear
        /// already under way for the current table always finishes first.
        /// </summary>
        private bool stopFlg = false;
        /// <summary>
        /// Win32 message that turns a window's repainting off (wParam 0) or back on (wParam 1).
        /// </summary>
        private const int WM_SETREDRAW = 0x000B;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern System.IntPtr SendMessage(System.IntPtr hWnd, int msg, System.IntPtr wParam, System.IntPtr lParam);

        /// <summary>
        /// Stops dbStatus from repainting while rows are added one by one. The handle check avoids
        /// forcing a window handle into existence just to send the message; without a handle,
        /// nothing is suspended.
        /// </summary>
        private static void SuspendDrawing(Control ctrl)
        {
            if (ctrl != null && ctrl.IsHandleCreated)
            {
                SendMessage(ctrl.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
            }
        }

        private static void ResumeDrawing(Control ctrl)
        {
            if (ctrl != null && ctrl.IsHandleCreated)
            {
                SendMessage(ctrl.Handle, WM_SETREDRAW, new System.IntPtr(1), IntPtr.Zero);
                // Turning redraw back on does not repaint by itself, so the control and its
                // children are invalidated and then painted at once.
                ctrl.Invalidate(true);
                ctrl.Refresh();
            }
        }

        /// <summary>
        /// Writes "label: current/total name (Japanese name)", e.g. "情報取得中: 3/40 TBL (和名)". The
        /// part in brackets is left out when the Japanese name is null or empty.
        /// </summary>
        private void ShowDbInitProgress(int current, int total, string tableName, string tableNameJpn, string operationLabel)
        {
            if (!String.IsNullOrEmpty(tableNameJpn))
            {
                lblDbInitStatus.Text = string.Format("{0}: {1}/{2} {3} ({4})",operationLabel,current,total,tableName,tableNameJpn);
            }
            else
            {
                lblDbInitStatus.Text = string.Format("{0}: {1}/{2} {3}",operationLabel,current,total,tableName);
            }
            // Refresh paints the label now, and DoEvents then processes queued messages. This is
            // how a click on the stop button reaches btnStopDbInit_Click while the calling loop
            // still holds the UI thread.
            lblDbInitStatus.Refresh();
            Application.DoEvents();
        }

        private void ClearDbInitStatus()
        {
            lblDbInitStatus.Text = string.Empty;
        }
        /// <summary>
        /// Rebuilds the grid with one row per table: normal tables first, labelled 蓄積系, then quick
        /// tables, labelled 速報系. Each row carries the record count obtained through
        /// ECoreDbStatus.ShowList.
        /// </summary>
        private void btnRefresh_Click(System.Object sender, System.EventArgs e)
        {
            string[] sList = null;
            string[] sList2 = null;
            ECoreDbStatusItem[] aECoreDbStatus = null;
            ECoreDbStatusItem eECoreDbStatus = default(ECoreDbStatusItem);
            ECoreDbStatus clsECoreDbStatus = null;
            System.Data.Common.DbConnection objConnection = null;
            string[] itemRow = null;
            ArrayList arrS = new ArrayList();
            bool completedNormally = false;

            stopFlg = false;
            // The action buttons stay disabled for the whole run, because DoEvents in
            // ShowDbInitProgress would otherwise let a second click start another loop nested
            // inside this one.
            btnInitTable.Enabled = false;
            btnInitQuick.Enabled = false;
            btnRefresh.Enabled = false;
            btnStopDbInit.Enabled = true;
            dbStatus.Rows.Clear();
            sList = ECoreTable.GetListNormal();
            sList2 = ECoreTable.GetJpnListNormal();

            int num = 0;

            for (num = 0; num <= sList.Length - 1; num++)
            {
                // Names and Japanese names are paired by index, so the Japanese list must be in
                // the same order and at least as long. Each item starts from default and is added
                // to arrS as its own value.
                eECoreDbStatus = default(ECoreDbStatusItem);
                eECoreDbStatus.TableName = sList[num];
                eECoreDbStatus.TableJapan = sList2[num];
                eECoreDbStatus.Kubun = "蓄積系";
                arrS.Add(eECoreDbStatus);
            }

            sList = ECoreTable.GetListQuick();
            sList2 = ECoreTable.GetJpnListQuick();

            for (num = 0; num <= sList.Length - 1; num++)
            {
                eECoreDbStatus = default(ECoreDbStatusItem);
                eECoreDbStatus.TableName = sList[num];
                eECoreDbStatus.TableJapan = sList2[num];
                eECoreDbStatus.Kubun = "速報系";
                arrS.Add(eECoreDbStatus);
            }
            // A typed array lets ShowList fill each element in place through ref, which an
            // ArrayList of boxed values would not allow.
            aECoreDbStatus = (ECoreDbStatusItem[])arrS.ToArray(typeof(ECoreDbStatusItem));

            try
            {

                //データベースに接続
                objConnection = ECoreGetConnection.Create(ref config);

                //接続
                objConnection.Open();
                clsECoreDbStatus = new ECoreDbStatus(ref objConnection, ref config);
                dbStatus.RowHeadersWidth = 40;
                // The maximum is the combined length of both lists, so there is one progress step
                // per grid row.
                prgDbInit.Maximum = aECoreDbStatus.Length;
                prgDbInit.Value = 0;
                ClearDbInitStatus();
                SuspendDrawing(dbStatus);
                for (num = 0; num <= aECoreDbStatus.Length - 1; num++)
                {
                    if (stopFlg)
                        break;
                    ShowDbInitProgress(num + 1, aECoreDbStatus.Length, aECoreDbStatus[num].TableName, aECoreDbStatus[num].TableJapan, "情報取得中");

                    // Num is zero-based, so the first row's number cell reads " 000": the format
                    // keeps its literal leading space and pads to three digits.
                    aECoreDbStatus[num].Num = num;
                    // ShowList receives the array element by ref, and RecordNum is read back from
                    // that same element for the last cell.
                    clsECoreDbStatus.ShowList(ref aECoreDbStatus[num]);
                    // Cell order follows the grid's column order (Column1, Column6, Column2,
                    // Column3, Column4): number, category, table name, Japanese name, record
                    // count. A count of 1234567 prints as "1,234,567".
                    itemRow = new string[] { string.Format("{0: 000}", aECoreDbStatus[num].Num), aECoreDbStatus[num].Kubun, aECoreDbStatus[num].TableName, aECoreDbStatus[num].TableJapan, string.Format("{0:#,##0}", aECoreDbStatus[num].RecordNum) };

                    dbStatus.Rows.Add(itemRow);
                    prgDbInit.Value = prgDbInit.Value + 1;
                }
                // False when the user stopped the run. An exception also skips this line, and then
                // stopFlg is still false, so the finally block leaves the last progress text in
                // the label.
                completedNormally = !stopFlg;
                dbStatus.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "接続エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Redraw is restored in finally so that an exception or a stop never leaves the
                // grid frozen.
                ResumeDrawing(dbStatus);
                try
                {
                    // Errors from closing are discarded so that the status text and the buttons
                    // below are always restored.
                    if (objConnection != null)
                        objConnection.Close();
                }
                catch (Exception)
                {
                }
                if (completedNormally)
                    lblDbInitStatus.Text = "情報取得が完了しました。";
                else if (stopFlg)
                    lblDbInitStatus.Text = "情報取得を中止しました。";
                btnInitTable.Enabled = true;
                btnInitQuick.Enabled = true;
                btnRefresh.Enabled = true;
                btnStopDbInit.Enabled = false;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates every control the handlers use;
        /// the config given here serves all later connections.
        /// </summary>
        public ECoreFormTableStatus(ref ECoreConfig config)
        {
            InitializeComponent();
            this.config = config;
        }

        private void btnStopDbInit_Click(System.Object sender, System.EventArgs e)
        {
            // Only raises the flag; the running loop sees it before its next table.
            stopFlg = true;
        }

        /// <summary>
        /// After confirmation, empties every table from ECoreTable.GetList through
        /// ECoreDbStatus.InitTable, with one progress step per table.
        /// </summary>
        private void btnInitTable_Click(System.Object sender, System.EventArgs e)
        {
            System.Data.Common.DbConnection objConnection = null;
            ECoreDbStatus clsECoreDbStatus = null;
            string[] tableList = null;
            string[] tableList2 = null;
            bool completedNormally = false;
            // 全テーブルを初期化（全レコード削除）する
            if (MessageBox.Show("全テーブルのクリアを行いますか？", "テーブルのクリア確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == (DialogResult)DialogResult.Yes)
            {
                stopFlg = false;
                btnRefresh.Enabled = false;
                btnInitTable.Enabled = false;
                btnInitQuick.Enabled = false;
                btnStopDbInit.Enabled = true;
                // The full clear uses GetList, which is a separate list from the normal and quick
                // lists shown by the refresh.
                tableList = ECoreTable.GetList();
                tableList2 = ECoreTable.GetJpnList();
                prgDbInit.Maximum = tableList.Length;
                prgDbInit.Value = 0;
                ClearDbInitStatus();
                // The config is reset and stored before connecting, so this happens even if the
                // connection fails or the user stops after the first table.
                config.InitFromTime();
                config.InitFileName();
                config.Store();

                try
                {

                    //データベースに接続
                    objConnection = ECoreGetConnection.Create(ref config);

                    //接続
                    objConnection.Open();
                    clsECoreDbStatus = new ECoreDbStatus(ref objConnection, ref config);
                    for (int num = 0; num <= tableList.Length - 1; num++)
                    {
                        if (stopFlg)
                            break;
                        ShowDbInitProgress(num + 1, tableList.Length, tableList[num], tableList2[num], "テーブル初期化中");
                        clsECoreDbStatus.InitTable(tableList[num]);
                        prgDbInit.Value = prgDbInit.Value + 1;
                    }
                    completedNormally = !stopFlg;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("テーブル初期化時にエラーが発生しました。" + Environment.NewLine + ex.Message, "テーブル初期化エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    try
                    {
                        // If Create threw, objConnection is still null; the exception from this
                        // call is swallowed along with any real close error.
                        objConnection.Close();
                    }
                    catch (Exception)
                    {
                    }
                    if (completedNormally)
                        lblDbInitStatus.Text = "テーブル初期化が完了しました。";
                    else if (stopFlg)
                        lblDbInitStatus.Text = "テーブル初期化を中止しました。";
                    btnRefresh.Enabled = true;
                    btnInitTable.Enabled = true;
                    btnInitQuick.Enabled = true;
                    btnStopDbInit.Enabled = false;
                    prgDbInit.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same steps as btnInitTable_Click, limited to the quick tables and without resetting or
        /// storing the config.
        /// </summary>
        private void btnInitQuick_Click(System.Object sender, EventArgs e)
        {
            System.Data.Common.DbConnection objConnection = null;
            ECoreDbStatus clsECoreDbStatus = null;
            string[] tableList = null;
            string[] tableList2 = null;
            bool completedNormally = false;
            // 速報系テーブルを初期化（全レコード削除）する
            if (MessageBox.Show("速報系テーブルのクリアを行いますか？", "テーブルのクリア確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == (DialogResult)DialogResult.Yes)
            {
                stopFlg = false;
                btnRefresh.Enabled = false;
                btnInitTable.Enabled = false;
                btnInitQuick.Enabled = false;
                btnStopDbInit.Enabled = true;
                tableList = ECoreTable.GetListQuick();
                tableList2 = ECoreTable.GetJpnListQuick();
                prgDbInit.Maximum = tableList.Length;
                prgDbInit.Value = 0;
                ClearDbInitStatus();

                try
                {

                    //データベースに接続
                    objConnection = ECoreGetConnection.Create(ref config);

                    //接続
                    objConnection.Open();
                    clsECoreDbStatus = new ECoreDbStatus(ref objConnection, ref config);
                    for (int num = 0; num <= tableList.Length - 1; num++)
                    {
                        if (stopFlg)
                            break;
                        ShowDbInitProgress(num + 1, tableList.Length, tableList[num], tableList2[num], "速報系テーブル初期化中");
                        clsECoreDbStatus.InitTable(tableList[num]);
                        prgDbInit.Value = prgDbInit.Value + 1;
                    }
                    completedNormally = !stopFlg;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("速報系テーブル初期化時にエラーが発生しました。" + Environment.NewLine + ex.Message, "速報系テーブル初期化エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    try
                    {
                        objConnection.Close();
                    }
                    catch (Exception)
                    {
                    }
                    if (completedNormally)
                        lblDbInitStatus.Text = "速報系テーブル初期化が完了しました。";
                    else if (stopFlg)
                        lblDbInitStatus.Text = "速報系テーブル初期化を中止しました。";
                    btnRefresh.Enabled = true;
                    btnInitTable.Enabled = true;
                    btnInitQuick.Enabled = true;
                    btnStopDbInit.Enabled = false;
                    prgDbInit.Enabled = false;
                }
            }
        }

        #region "Windows フォーム デザイナによって生成されたコード "

        //フォームがコンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in finally so the form's own resources are released even if
            // disposing the components container throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button btnStopDbInit;
        internal System.Windows.Forms.Label lblDbInitStatus;
        internal System.Windows.Forms.ProgressBar prgDbInit;
        internal System.Windows.Forms.Button btnInitTable;
        internal System.Windows.Forms.Button btnRefresh;
        /// <summary>
        /// Filled row by row by btnRefresh_Click; its columns are read-only and share the width by
        /// FillWeight.
        /// </summary>
        internal System.Windows.Forms.DataGridView dbStatus;
        internal System.Windows.Forms.Button btnInitQuick;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column4;

        //メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。
        //コード エディタは使用しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ECoreFormTableStatus));
            this.btnStopDbInit = new System.Windows.Forms.Button();
            this.btnStopDbInit.Click += new System.EventHandler(this.btnStopDbInit_Click);
            this.lblDbInitStatus = new System.Windows.Forms.Label();
            this.prgDbInit = new System.Windows.Forms.ProgressBar();
            this.btnInitTable = new System.Windows.Forms.Button();
            this.btnInitTable.Click += new System.EventHandler(this.btnInitTable_Click);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.dbStatus = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnInitQuick = new System.Windows.Forms.Button();
            this.btnInitQuick.Click += new System.EventHandler(this.btnInitQuick_Click);
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)this.dbStatus).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            //btnStopDbInit
            //
            this.btnStopDbInit.BackColor = System.Drawing.Color.Transparent;
            this.btnStopDbInit.Enabled = false;
            this.btnStopDbInit.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnStopDbInit.Location = new System.Drawing.Point(198, 17);
            this.btnStopDbInit.Name = "btnStopDbInit";
            this.btnStopDbInit.Size = new System.Drawing.Size(117, 23);
            this.btnStopDbInit.TabIndex = 33;
            this.btnStopDbInit.Text = "中止(&S)";
            this.btnStopDbInit.UseVisualStyleBackColor = false;
            //
            //lblDbInitStatus
            //
            this.lblDbInitStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblDbInitStatus.AutoEllipsis = true;
            this.lblDbInitStatus.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDbInitStatus.Location = new System.Drawing.Point(14, 66);
            this.lblDbInitStatus.Name = "lblDbInitStatus";
            this.lblDbInitStatus.Size = new System.Drawing.Size(401, 18);
            this.lblDbInitStatus.TabIndex = 38;
            this.lblDbInitStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //prgDbInit
            //
            this.prgDbInit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.prgDbInit.Location = new System.Drawing.Point(14, 43);
            this.prgDbInit.Name = "prgDbInit";
            this.prgDbInit.Size = new System.Drawing.Size(401, 20);
            this.prgDbInit.TabIndex = 34;
            //
            //btnInitTable
            //
            this.btnInitTable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnInitTable.BackColor = System.Drawing.Color.Transparent;
            this.btnInitTable.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnInitTable.Location = new System.Drawing.Point(15, 12);
            this.btnInitTable.Name = "btnInitTable";
            this.btnInitTable.Size = new System.Drawing.Size(155, 23);
            this.btnInitTable.TabIndex = 32;
            this.btnInitTable.Text = "全テーブル初期化(&I)";
            this.btnInitTable.UseVisualStyleBackColor = false;
            //
            //btnRefresh
            //
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRefresh.Location = new System.Drawing.Point(14, 17);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(178, 23);
            this.btnRefresh.TabIndex = 31;
            this.btnRefresh.Text = "最新の情報に更新(&R)";
            this.btnRefresh.UseVisualStyleBackColor = false;
            //
            //dbStatus
            //
            this.dbStatus.AllowUserToAddRows = false;
            this.dbStatus.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.dbStatus.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dbStatus.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.dbStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dbStatus.BackgroundColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dbStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dbStatus.ColumnHeadersHeight = 24;
            this.dbStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column1, this.Column6, this.Column2, this.Column3, this.Column4 });
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbStatus.DefaultCellStyle = dataGridViewCellStyle3;
            this.dbStatus.Location = new System.Drawing.Point(14, 87);
            this.dbStatus.Margin = new System.Windows.Forms.Padding(5);
            this.dbStatus.MinimumSize = new System.Drawing.Size(575, 250);
            this.dbStatus.Name = "dbStatus";
            this.dbStatus.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dbStatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dbStatus.RowTemplate.Height = 21;
            this.dbStatus.Size = new System.Drawing.Size(604, 301);
            this.dbStatus.TabIndex = 35;
            //
            //Column1
            //
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column1.FillWeight = 50;
            this.Column1.HeaderText = "項番";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            //
            //Column6
            //
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.FillWeight = 60;
            this.Column6.HeaderText = "区分";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            //
            //Column2
            //
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.FillWeight = 200;
            this.Column2.HeaderText = "テーブル名";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            //
            //Column3
            //
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.FillWeight = 120;
            this.Column3.HeaderText = "テーブル和名";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            //
            //Column4
            //
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column4.FillWeight = 80;
            this.Column4.HeaderText = "レコード数";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            //
            //btnInitQuick
            //
            this.btnInitQuick.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnInitQuick.BackColor = System.Drawing.Color.Transparent;
            this.btnInitQuick.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnInitQuick.Location = new System.Drawing.Point(15, 34);
            this.btnInitQuick.Name = "btnInitQuick";
            this.btnInitQuick.Size = new System.Drawing.Size(155, 23);
            this.btnInitQuick.TabIndex = 36;
            this.btnInitQuick.Text = "速報系テーブル初期化(&Q)";
            this.btnInitQuick.UseVisualStyleBackColor = false;
            //
            //GroupBox1
            //
            this.GroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GroupBox1.Controls.Add(this.btnInitQuick);
            this.GroupBox1.Controls.Add(this.btnInitTable);
            this.GroupBox1.Location = new System.Drawing.Point(431, 5);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(187, 64);
            this.GroupBox1.TabIndex = 37;
            this.GroupBox1.TabStop = false;
            //
            //ECoreFormTableStatus
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = global::ECore.Properties.Resources.backIcon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(632, 402);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.lblDbInitStatus);
            this.Controls.Add(this.btnStopDbInit);
            this.Controls.Add(this.prgDbInit);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dbStatus);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new System.Drawing.Size(648, 439);
            this.Name = "ECoreFormTableStatus";
            this.Text = " (E-Core) テーブル更新状況一覧　";
            ((System.ComponentModel.ISupportInitialize)this.dbStatus).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
