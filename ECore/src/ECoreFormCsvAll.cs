/*
 * Exports each table named by ECoreTable.GetList to its own Shift-JIS CSV file in a folder the
 * user picks, with an optional header row and an optional per-table row limit. The user sets the
 * options and clicks run, and btnCsvGo_Click then does the whole export on the UI thread. It opens
 * one connection from the stored config, runs a select for each table, and writes every column as
 * a quoted field. The Stop button only sets stopFlg, which the export loop reads between rows and
 * tables while Application.DoEvents lets clicks through. The finally block closes whatever is open
 * and re-enables the controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ECore.Ado;
using ECore.Code;
using ECore.Util;

namespace ECore
{
    /// <summary>
    /// 全テーブルをCSVファイルへ出力 Formクラスの定義
    /// </summary>
    public class ECoreFormCsvAll : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared between the Stop handler and the export loop. It is cleared at the start and end
        /// of every run, and is only checked between rows or before a table starts, so it ends a
        /// run at the next check rather than at once.
        /// </summary>
        private bool stopFlg = false;

        /// <summary>
        /// Passed by ref to ECoreGetConnection.Create each time an export starts.
        /// </summary>
        private ECoreConfig config;   //接続情報

        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Button btnRefCsv;
        internal System.Windows.Forms.TextBox txtCsvPath;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.GroupBox groupCsvMax;
        internal System.Windows.Forms.CheckBox checkCsvCount;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.NumericUpDown numCsvMax;
        internal System.Windows.Forms.Button btnCsvGo;
        internal System.Windows.Forms.Button btnCsvStop;
        internal System.Windows.Forms.TextBox txtCsvCnt;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.CheckBox checkCsvHeader;
        internal System.Windows.Forms.FolderBrowserDialog saveCsvFolder;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtCsvTableJpn;
        internal System.Windows.Forms.ProgressBar prgCsvTable;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label txtCsvProgress;

        /// <summary>
        /// InitializeComponent runs first so every control and event handler exists before the
        /// config is stored.
        /// </summary>
        public ECoreFormCsvAll(ref ECoreConfig config)
        {
            this.InitializeComponent();
            this.config = config;
         
        }

        /// <summary>
        /// SelectedPath is cleared before the dialog opens, so it does not start at the previous
        /// choice. If the dialog is cancelled, txtCsvPath keeps its current text.
        /// </summary>
        private void btnRefCsv_Click(object sender, System.EventArgs e)
        {
            // フォルダを選択するダイアログのタイトルを設定します。
            this.saveCsvFolder.SelectedPath = "";
            this.saveCsvFolder.Description = "保存先のCSVフォルダを選択して下さい";

            // フォルダを選択するダイアログを表示します。
            if (this.saveCsvFolder.ShowDialog() == DialogResult.OK)
            {
                // ユーザーが選択したフォルダを取得します。
                this.txtCsvPath.Text = saveCsvFolder.SelectedPath;
            }
        }

        /// <summary>
        /// Keeps numCsvMax editable only while the limit is on. The designer also starts numCsvMax
        /// disabled, which matches the box being unchecked at first.
        /// </summary>
        private void checkCsvCount_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkCsvCount.Checked == true)
            {
                this.numCsvMax.Enabled = true;
            }
            else
            {
                this.numCsvMax.Enabled = false;
            }
        }

        /// <summary>
        /// Opens one connection and reuses it for every table. For each table it opens the file,
        /// runs the query, writes the optional header and then the rows, updates progress, and
        /// closes the file and reader before moving to the next table.
        /// </summary>
        private void btnCsvGo_Click(object sender, System.EventArgs e)
        {
            // The writer, connection and reader are declared outside the try so the finally block
            // can close whatever was open when an exception or a stop happened.
            StreamWriter objSw = null;
            IDbConnection conn = null;
            IDataReader objReader = null;
            // With the limit box unchecked, Int32.MaxValue means the row limit is never reached.
            int MaxCnt = System.Int32.MaxValue;
            // Counts the rows written to the current table. The finally block shows it, so after a
            // full run txtCsvCnt holds the last table's count, not a total.
            int i = 0;
            StringBuilder objStr = null;
            string[] TableList = null;
            string[] TableJpnList = null;
            string strSql = null;
            object ValueObj = null;
            string Value = null;


            //画面初期化
            this.txtCsvPath.Enabled = false;
            // These controls stay disabled while DoEvents runs, so the export cannot be started
            // again and the options cannot change mid-run.
            this.btnCsvGo.Enabled = false;
            this.btnRefCsv.Enabled = false;
            this.groupCsvMax.Enabled = false;
            // Stop is enabled only for the length of a run. It is disabled again in finally.
            this.btnCsvStop.Enabled = true;
            this.stopFlg = false;


            try
            {

                //テーブルリストを取得
                TableList = ECoreTable.GetList();
                // The display name is read with the same index as TableList, so this list must be
                // at least as long as TableList.
                TableJpnList = ECoreTable.GetJpnList();

                //プログレスバーセット
                this.prgCsvTable.Minimum = 0;
                // The bar counts whole tables. It advances by one after each file is closed,
                // including a table stopped early.
                this.prgCsvTable.Maximum = TableList.Length;
                this.prgCsvTable.Value = 0;

                if (checkCsvCount.Checked)
                {
                    // The control allows 100 to 1,000,000, so the conversion always fits an int.
                    MaxCnt = System.Convert.ToInt32(this.numCsvMax.Value);
                }

                conn = ECoreGetConnection.Create(ref config);
                conn.Open();

                // If TableList is empty the loop never runs. The bar then has a maximum of 0, and
                // only the connection is opened and closed.
                for (int cnt = 0; cnt <= TableList.Length - 1; cnt++)
                {
                    if (this.stopFlg)
                    {
                        //停止の場合
                        break;
                    }

                    // The counter restarts for each table, so the limit applies to each file
                    // separately, not to the whole export.
                    i = 0;

                    //テキストボックスにテーブル名表示
                    this.txtCsvTableJpn.Text = TableJpnList[cnt];

                    // CSVファイルパス
                    string CsvFilePath = this.txtCsvPath.Text + "\\" + TableList[cnt] + ".csv";

                    //SQL作成
                    strSql = "Select * From " + TableList[cnt];

                    // Code page 932 writes Shift-JIS. Passing false overwrites an existing file
                    // with the same table name.
                    objSw = new StreamWriter(CsvFilePath, false, System.Text.Encoding.GetEncoding(932));
                    // A new command is made for each table. The previous table's reader was closed
                    // at the end of the last pass, so only one reader is open on the connection at
                    // a time.
                    IDbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strSql;
                    objReader = cmd.ExecuteReader();


                    //ヘッダーの書き込み
                    if (this.checkCsvHeader.Checked)
                    {
                        // The header uses the reader's column names, so it is written even when
                        // the table has no rows. For example, columns ID and NAME give
                        // "ID","NAME".
                        objStr = new StringBuilder();
                        for (int j = 0; j <= objReader.FieldCount - 1; j++)
                        {
                            objStr.Append("\"");
                            objStr.Append(objReader.GetName(j));
                            objStr.Append("\"");
                            // The comma is skipped after the last column, so no line ends with a
                            // separator.
                            if (j != objReader.FieldCount - 1)
                            {
                                objStr.Append(",");
                            }
                        }
                        objSw.WriteLine(objStr.ToString());
                    }


                    //データの書き込み
                    while (objReader.Read())
                    {
                        objStr = new StringBuilder();

                        //ヘッダー数分処理し、文字列作成
                        for (int j = 0; j <= objReader.FieldCount - 1; j++)
                        {
                            // Columns are read by ordinal in reader order, so each data field
                            // lines up with its header name.
                            ValueObj = objReader[j];
                            // Both DBNull and null become an empty quoted field ("").
                            if (System.DBNull.Value.Equals(ValueObj) | (ValueObj == null))
                            {
                                Value = "";
                            }
                            else
                            {
                                // Embedded quotes are doubled, so a value He said "hi" is written
                                // as "He said ""hi""". Line breaks inside a value stay within the
                                // quotes. Numbers and dates are converted with Convert.ToString
                                // and the current culture.
                                Value = System.Convert.ToString(ValueObj).Replace("\"", "\"\"");
                            }

                            objStr.Append("\"");
                            objStr.Append(Value);
                            objStr.Append("\"");

                            if (j != objReader.FieldCount - 1)
                            {
                                objStr.Append(",");
                            }
                        }

                        //1行書込み
                        objSw.WriteLine(objStr.ToString());
                        // Only data rows are counted here.
                        i = i + 1;
                        // The row limit is checked after each row is written, so a limit of 10000
                        // gives exactly 10000 data rows. The header row is not counted. The loop
                        // exits before the display update, so the final count appears only in the
                        // finally block.
                        if (i >= MaxCnt | this.stopFlg)
                        {
                            break;
                        }

                        //表示更新
                        if (i % 1000 == 0)
                        {
                            // For example, 12000 rows is shown as "12,000".
                            this.txtCsvCnt.Text = string.Format("{0:#,##0}", i);
                            // The export runs on the UI thread, so a Stop click is only handled
                            // here. A stop therefore takes effect within the next 1000 rows of the
                            // current table, or when the next table starts.
                            Application.DoEvents();
                        }
                        //バッファを吐き出す
                        if (i % 10000 == 0)
                        {
                            // The writer is flushed every 10000 rows, so a long table reaches the
                            // disk in steps.
                            objSw.Flush();
                        }
                    }

                    //プログレスバー更新
                    this.prgCsvTable.Value = cnt + 1;
                    // Both numbers are padded to width 2, so table 3 of 12 shows as " 3 / 12".
                    this.txtCsvProgress.Text = string.Format("{0,2:#0} / {1,2:#0}", cnt + 1, TableList.Length);

                    //ファイルクローズ
                    objSw.Close();

                    objReader.Close();
                }
               

            }
            catch (Exception ex)
            {
                // An error ends the whole run. Files already written for earlier tables are kept.
                System.Windows.Forms.MessageBox.Show(ex.Message, "CSVエクスポートエラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //画面更新
                this.txtCsvCnt.Text = string.Format("{0:#,##0}", i);

                // Each object is null-checked because an exception can occur before it is created.
                // For example, if GetList fails, the writer, reader and connection are all still
                // null.
                if (objSw != null)
                {
                    objSw.Close();
                }

                if (objReader != null)
                {
                    objReader.Close();
                }
                if (conn != null)
                {
                    conn.Close();
                }

                //画面初期化
                this.txtCsvPath.Enabled = true;
                this.btnCsvGo.Enabled = true;
                this.btnRefCsv.Enabled = true;
                this.groupCsvMax.Enabled = true;
                this.btnCsvStop.Enabled = false;
                // The flag is cleared so a stop from this run does not end the next run at once.
                this.stopFlg = false;

            }
        }

        /// <summary>
        /// Only raises the flag. The running export sees it at its next check, after a row is
        /// written or before the next table.
        /// </summary>
        private void btnCsvStop_Click(object sender, System.EventArgs e)
        {
            this.stopFlg = true;
        }

        /// <summary>
        /// Releases the components container only when disposing from code. The base class then
        /// disposes the form and its controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dialog layout. The Stop button and the limit box start disabled. The limit
        /// steps by 1000 and starts at 10000, and the header box starts unchecked.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECoreFormCsvAll));
            this.Label22 = new System.Windows.Forms.Label();
            this.btnRefCsv = new System.Windows.Forms.Button();
            this.txtCsvPath = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.groupCsvMax = new System.Windows.Forms.GroupBox();
            this.checkCsvHeader = new System.Windows.Forms.CheckBox();
            this.checkCsvCount = new System.Windows.Forms.CheckBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.numCsvMax = new System.Windows.Forms.NumericUpDown();
            this.btnCsvGo = new System.Windows.Forms.Button();
            this.btnCsvStop = new System.Windows.Forms.Button();
            this.txtCsvCnt = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.saveCsvFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtCsvTableJpn = new System.Windows.Forms.TextBox();
            this.prgCsvTable = new System.Windows.Forms.ProgressBar();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtCsvProgress = new System.Windows.Forms.Label();
            this.groupCsvMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCsvMax)).BeginInit();
            this.SuspendLayout();
            //
            // Label22
            //
            this.Label22.AutoSize = true;
            this.Label22.BackColor = Color.Transparent;
            this.Label22.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Label22.Location = new Point(29, 56);
            this.Label22.Name = "Label22";
            this.Label22.Size = new Size(74, 15);
            this.Label22.TabIndex = 32;
            this.Label22.Text = "CSV保存パス";
            //
            // btnRefCsv
            //
            this.btnRefCsv.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefCsv.BackColor = Color.Transparent;
            this.btnRefCsv.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnRefCsv.Location = new Point(542, 51);
            this.btnRefCsv.Name = "btnRefCsv";
            this.btnRefCsv.Size = new Size(71, 25);
            this.btnRefCsv.TabIndex = 31;
            this.btnRefCsv.Text = "参照(&R)";
            this.btnRefCsv.UseVisualStyleBackColor = false;
            this.btnRefCsv.Click += new System.EventHandler(this.btnRefCsv_Click);
            //
            // txtCsvPath
            //
            this.txtCsvPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCsvPath.BorderStyle = BorderStyle.FixedSingle;
            this.txtCsvPath.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txtCsvPath.Location = new Point(122, 53);
            this.txtCsvPath.Name = "txtCsvPath";
            this.txtCsvPath.Size = new Size(414, 23);
            this.txtCsvPath.TabIndex = 30;
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Label2.Location = new Point(12, 20);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(194, 15);
            this.Label2.TabIndex = 34;
            this.Label2.Text = "全テーブルをCSVファイルへ出力します。";
            //
            // groupCsvMax
            //
            this.groupCsvMax.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupCsvMax.BackColor = Color.Transparent;
            this.groupCsvMax.Controls.Add(this.checkCsvHeader);
            this.groupCsvMax.Controls.Add(this.checkCsvCount);
            this.groupCsvMax.Controls.Add(this.Label18);
            this.groupCsvMax.Controls.Add(this.numCsvMax);
            this.groupCsvMax.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.groupCsvMax.Location = new Point(31, 89);
            this.groupCsvMax.Name = "groupCsvMax";
            this.groupCsvMax.Size = new Size(582, 92);
            this.groupCsvMax.TabIndex = 35;
            this.groupCsvMax.TabStop = false;
            this.groupCsvMax.Text = "出力条件指定";
            //
            // checkCsvHeader
            //
            this.checkCsvHeader.AutoSize = true;
            this.checkCsvHeader.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.checkCsvHeader.Location = new Point(22, 60);
            this.checkCsvHeader.Name = "checkCsvHeader";
            this.checkCsvHeader.Size = new Size(213, 19);
            this.checkCsvHeader.TabIndex = 40;
            this.checkCsvHeader.Text = "ヘッダー行（項目名）を出力する。(&H)";
            this.checkCsvHeader.UseVisualStyleBackColor = true;
            //
            // checkCsvCount
            //
            this.checkCsvCount.AutoSize = true;
            this.checkCsvCount.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.checkCsvCount.Location = new Point(22, 32);
            this.checkCsvCount.Name = "checkCsvCount";
            this.checkCsvCount.Size = new Size(210, 19);
            this.checkCsvCount.TabIndex = 26;
            this.checkCsvCount.Text = "最大出力件数チェックを有効にする(&M)";
            this.checkCsvCount.UseVisualStyleBackColor = true;
            this.checkCsvCount.CheckedChanged += new System.EventHandler(this.checkCsvCount_CheckedChanged);
            //
            // Label18
            //
            this.Label18.AutoSize = true;
            this.Label18.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Label18.Location = new Point(265, 33);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(79, 15);
            this.Label18.TabIndex = 25;
            this.Label18.Text = "最大取得件数";
            //
            // numCsvMax
            //
            this.numCsvMax.Enabled = false;
            this.numCsvMax.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.numCsvMax.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numCsvMax.Location = new Point(354, 31);
            this.numCsvMax.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numCsvMax.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numCsvMax.Name = "numCsvMax";
            this.numCsvMax.Size = new Size(74, 23);
            this.numCsvMax.TabIndex = 24;
            this.numCsvMax.TextAlign = HorizontalAlignment.Right;
            this.numCsvMax.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            //
            // btnCsvGo
            //
            this.btnCsvGo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCsvGo.BackColor = Color.Transparent;
            this.btnCsvGo.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnCsvGo.Location = new Point(435, 270);
            this.btnCsvGo.Name = "btnCsvGo";
            this.btnCsvGo.Size = new Size(86, 30);
            this.btnCsvGo.TabIndex = 36;
            this.btnCsvGo.Text = "実行(&G)";
            this.btnCsvGo.UseVisualStyleBackColor = false;
            this.btnCsvGo.Click += new System.EventHandler(this.btnCsvGo_Click);
            //
            // btnCsvStop
            //
            this.btnCsvStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCsvStop.BackColor = Color.Transparent;
            this.btnCsvStop.Enabled = false;
            this.btnCsvStop.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnCsvStop.Location = new Point(527, 270);
            this.btnCsvStop.Name = "btnCsvStop";
            this.btnCsvStop.Size = new Size(86, 30);
            this.btnCsvStop.TabIndex = 37;
            this.btnCsvStop.Text = "中止(&S)";
            this.btnCsvStop.UseVisualStyleBackColor = false;
            this.btnCsvStop.Click += new System.EventHandler(this.btnCsvStop_Click);
            //
            // txtCsvCnt
            //
            this.txtCsvCnt.BackColor = Color.GhostWhite;
            this.txtCsvCnt.BorderStyle = BorderStyle.FixedSingle;
            this.txtCsvCnt.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txtCsvCnt.Location = new Point(179, 273);
            this.txtCsvCnt.Name = "txtCsvCnt";
            this.txtCsvCnt.ReadOnly = true;
            this.txtCsvCnt.Size = new Size(79, 23);
            this.txtCsvCnt.TabIndex = 38;
            this.txtCsvCnt.TextAlign = HorizontalAlignment.Right;
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.BackColor = Color.Transparent;
            this.Label3.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Label3.Location = new Point(177, 251);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(55, 15);
            this.Label3.TabIndex = 39;
            this.Label3.Text = "出力件数";
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.BackColor = Color.Transparent;
            this.Label1.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Label1.Location = new Point(29, 251);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(81, 15);
            this.Label1.TabIndex = 41;
            this.Label1.Text = "出力テーブル名";
            //
            // txtCsvTableJpn
            //
            this.txtCsvTableJpn.BackColor = Color.GhostWhite;
            this.txtCsvTableJpn.BorderStyle = BorderStyle.FixedSingle;
            this.txtCsvTableJpn.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txtCsvTableJpn.Location = new Point(31, 273);
            this.txtCsvTableJpn.Name = "txtCsvTableJpn";
            this.txtCsvTableJpn.ReadOnly = true;
            this.txtCsvTableJpn.Size = new Size(134, 23);
            this.txtCsvTableJpn.TabIndex = 40;
            //
            // prgCsvTable
            //
            this.prgCsvTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.prgCsvTable.Location = new Point(31, 213);
            this.prgCsvTable.Name = "prgCsvTable";
            this.prgCsvTable.Size = new Size(517, 23);
            this.prgCsvTable.TabIndex = 42;
            //
            // Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.BackColor = Color.Transparent;
            this.Label4.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Label4.Location = new Point(29, 191);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(55, 15);
            this.Label4.TabIndex = 43;
            this.Label4.Text = "進行状況";
            //
            // txtCsvProgress
            //
            this.txtCsvProgress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCsvProgress.BackColor = Color.Transparent;
            this.txtCsvProgress.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txtCsvProgress.Location = new Point(554, 213);
            this.txtCsvProgress.Name = "txtCsvProgress";
            this.txtCsvProgress.Size = new Size(59, 23);
            this.txtCsvProgress.TabIndex = 44;
            this.txtCsvProgress.Text = "00 / 00";
            this.txtCsvProgress.TextAlign = ContentAlignment.MiddleCenter;
            //
            // ECoreFormCsvAll
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.BackgroundImage = global::ECore.Properties.Resources.backIcon;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(635, 320);
            this.Controls.Add(this.txtCsvProgress);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.prgCsvTable);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtCsvTableJpn);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txtCsvCnt);
            this.Controls.Add(this.btnCsvStop);
            this.Controls.Add(this.btnCsvGo);
            this.Controls.Add(this.groupCsvMax);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label22);
            this.Controls.Add(this.btnRefCsv);
            this.Controls.Add(this.txtCsvPath);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(488, 329);
            this.Name = "ECoreFormCsvAll";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = " (E-Core) 全テーブルをCSVファイルへ出力\u3000";
            this.groupCsvMax.ResumeLayout(false);
            this.groupCsvMax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCsvMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
