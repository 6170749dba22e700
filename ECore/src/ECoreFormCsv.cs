/*
 * Runs a SQL query typed into the form and saves its result to a CSV file. The run button gets a
 * connection built from the shared config and reads the rows through a data reader. Each row is
 * written as quoted, comma-separated fields in code page 932, with an optional header row of
 * column names and an optional row limit. During the export only the stop button stays enabled. It
 * sets a flag that the read loop checks after each row, and the loop pumps window messages every
 * 1,000 rows so the click can be handled.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ECore;
using Npgsql;
using System.IO;
using ECore.Util;
using ECore.Ado;
using Oracle.ManagedDataAccess.Client;


namespace ECore
{
	public class ECoreFormCsv : Form
	{
		/// <summary>
		/// The stored config is later passed to ECoreGetConnection.Create; the second overload also
		/// fills in the SQL box.
		/// </summary>
		public ECoreFormCsv(ref ECoreConfig config)
		{
			InitializeComponent();
			this.config = config;
		}
		public ECoreFormCsv(ref ECoreConfig config, string sql)
		{
			InitializeComponent();
			this.config = config;
			this.txtCsvSql.Text = sql;
		}

		#region "エクスポート処理"

		private void btnRefCsv_Click(System.Object sender, System.EventArgs e)
		{
			this.saveCsvDiag.FileName = "outcsv.csv";
			this.saveCsvDiag.InitialDirectory = "";
			this.saveCsvDiag.Title = "保存先のCSVファイルを選択して下さい";
			if (this.saveCsvDiag.ShowDialog() == DialogResult.OK)
			{
				this.txtCsvPath.Text = this.saveCsvDiag.FileName;
			}
		}
		/// <summary>
		/// btnCsvGo_Click reads the limit box only while this checkbox is ticked, so enabling
		/// tracks the checkbox.
		/// </summary>
		private void checkCsvCount_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (this.checkCsvCount.Checked)
			{
				this.numCsvMax.Enabled = true;
			}
			else
			{
				this.numCsvMax.Enabled = false;
			}
		}
		private void btnCsvGo_Click(System.Object sender, System.EventArgs e)
		{
			StreamWriter sw = null;
			DbConnection cn = null;
			DbDataReader dr = null;

			// Without the limit, only the end of the reader or the stop flag ends the loop.
			int max = int.MaxValue;
			int wkCount = 0;
			if (this.checkCsvCount.Checked)
			{
				max = Convert.ToInt32(this.numCsvMax.Value);
			}
			StringBuilder sb = null;

			object obj = null;
			string wVal = null;

			this.txtCsvPath.Enabled = false;
			this.txtCsvSql.Enabled = false;
			this.btnCsvGo.Enabled = false;
			this.btnRefCsv.Enabled = false;
			this.groupCsvMax.Enabled = false;
			this.btnCsvStop.Enabled = true;
			this.stopFlg = false;
			try
			{
				// The second argument false overwrites any existing file instead of appending.
				sw = new StreamWriter(this.txtCsvPath.Text, false, Encoding.GetEncoding(932));
				cn = ECoreGetConnection.Create(ref this.config);
				cn.Open();

				System.Data.Common.DbCommand cm = cn.CreateCommand();
				cm.CommandText = txtCsvSql.Text;
				dr = cm.ExecuteReader();
				if (this.checkCsvHeader.Checked)
				{
					sb = new StringBuilder();
					for (int I = 0; I <= dr.FieldCount - 1; I++)
					{
						sb.Append("\"");
						sb.Append(dr.GetName(I));
						sb.Append("\"");
						if (I != dr.FieldCount - 1)
						{
							sb.Append(",");
						}
					}
					sw.WriteLine(sb.ToString());
				}
				while (dr.Read())
				{
					sb = new StringBuilder();
					for (int I = 0; I <= dr.FieldCount - 1; I++)
					{
						obj = (dr[I]);
						// Both DBNull and null are written as an empty quoted field.
						if (DBNull.Value.Equals(obj) | (obj == null))
						{
							wVal = "";
						}
						else
						{
							// Embedded quotes are doubled, so a value a"b is written as "a""b".
							wVal = obj.ToString().Replace("\"", "\"\"");
						}
						sb.Append("\"");
						sb.Append(wVal);
						sb.Append("\"");
						if (I != dr.FieldCount - 1)
						{
							sb.Append(",");
						}
					}
					sw.WriteLine(sb.ToString());
					wkCount++;

					// The limit is checked after writing, so with max 100 the 100th row is written
					// and then the loop ends.
					if (wkCount >= max | stopFlg)
					{
						break;
					}
					// DoEvents lets btnCsvStop_Click run and set stopFlg; without it the flag
					// could not change until the export finished.
					if (wkCount % 1000 == 0)
					{
						this.txtCsvCnt.Text = string.Format("{0:#,##0}", wkCount);
						Application.DoEvents();
					}
					if (wkCount % 10000 == 0)
					{
						sw.Flush();
					}
				}
			}
			catch (Exception ex)
			{
				// Rows written before the error stay in the file that finally closes.
				System.Windows.Forms.MessageBox.Show(ex.Message, "CSVエクスポートエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
			finally
			{
				// Runs on completion, stop or error: shows the final count, closes the writer,
				// reader and connection, and restores the controls.
				this.txtCsvCnt.Text = string.Format("{0:#,##0}", wkCount);
				if (sw != null)
				{
					sw.Close();
				}
				if (dr != null)
				{
					dr.Close();
				}
				if (cn != null)
				{
					cn.Close();
				}
				this.txtCsvPath.Enabled = true;
				this.txtCsvSql.Enabled = true;
				this.btnCsvGo.Enabled = true;
				this.btnRefCsv.Enabled = true;
				this.groupCsvMax.Enabled = true;
				this.btnCsvStop.Enabled = false;
				this.stopFlg = false;
			}
		}
		private void btnCsvStop_Click(System.Object sender, System.EventArgs e)
		{
			this.stopFlg = true;
		}

		#endregion

		/// <summary>
		/// Set only by the stop button; reset at the start and end of each export.
		/// </summary>
		private bool stopFlg;
		private ECoreConfig config;

		#region Windows フォーム デザイナで生成されたコード 
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;
		internal Label Label22;
		internal Button btnRefCsv;
		internal TextBox txtCsvPath;
		internal TextBox txtCsvSql;
		internal Label Label1;
		internal Label Label2;
		internal GroupBox groupCsvMax;
		internal CheckBox checkCsvCount;
		internal Label Label18;
		/// <summary>
		/// Allows 100 to 1,000,000 in steps of 1,000, starting at 10,000.
		/// </summary>
		internal NumericUpDown numCsvMax;
		internal Button btnCsvGo;
		internal Button btnCsvStop;
		internal TextBox txtCsvCnt;
		internal Label Label3;
		internal SaveFileDialog saveCsvDiag;
		internal CheckBox checkCsvHeader;

		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使用して変更できます。  
		//コード エディタを使って変更しないでください。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECoreFormCsv));
			this.Label22 = new System.Windows.Forms.Label();
			this.btnRefCsv = new System.Windows.Forms.Button();
			this.txtCsvPath = new System.Windows.Forms.TextBox();
			this.txtCsvSql = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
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
			this.saveCsvDiag = new System.Windows.Forms.SaveFileDialog();
			this.groupCsvMax.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCsvMax)).BeginInit();
			this.SuspendLayout();
			// 
			// Label22
			// 
			this.Label22.AutoSize = true;
			this.Label22.BackColor = System.Drawing.Color.Transparent;
			this.Label22.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label22.Location = new System.Drawing.Point(29, 45);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(74, 15);
			this.Label22.TabIndex = 32;
			this.Label22.Text = "CSV保存パス";
			// 
			// btnRefCsv
			// 
			this.btnRefCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRefCsv.BackColor = System.Drawing.Color.Transparent;
			this.btnRefCsv.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnRefCsv.Location = new System.Drawing.Point(493, 40);
			this.btnRefCsv.Name = "btnRefCsv";
			this.btnRefCsv.Size = new System.Drawing.Size(71, 23);
			this.btnRefCsv.TabIndex = 31;
			this.btnRefCsv.Text = "参照(&R)";
			this.btnRefCsv.UseVisualStyleBackColor = false;
			this.btnRefCsv.Click += new System.EventHandler(this.btnRefCsv_Click);
			// 
			// txtCsvPath
			// 
			this.txtCsvPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCsvPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCsvPath.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtCsvPath.Location = new System.Drawing.Point(106, 42);
			this.txtCsvPath.Name = "txtCsvPath";
			this.txtCsvPath.Size = new System.Drawing.Size(381, 23);
			this.txtCsvPath.TabIndex = 30;
			// 
			// txtCsvSql
			// 
			this.txtCsvSql.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCsvSql.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCsvSql.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtCsvSql.Location = new System.Drawing.Point(106, 67);
			this.txtCsvSql.Multiline = true;
			this.txtCsvSql.Name = "txtCsvSql";
			this.txtCsvSql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCsvSql.Size = new System.Drawing.Size(458, 121);
			this.txtCsvSql.TabIndex = 29;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label1.Location = new System.Drawing.Point(29, 81);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(67, 15);
			this.Label1.TabIndex = 33;
			this.Label1.Text = "実行SQL文";
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.BackColor = System.Drawing.Color.Transparent;
			this.Label2.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label2.Location = new System.Drawing.Point(12, 16);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(226, 15);
			this.Label2.TabIndex = 34;
			this.Label2.Text = "SQLの実行結果をCSVファイルへ保存します。";
			// 
			// groupCsvMax
			// 
			this.groupCsvMax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupCsvMax.BackColor = System.Drawing.Color.Transparent;
			this.groupCsvMax.Controls.Add(this.checkCsvHeader);
			this.groupCsvMax.Controls.Add(this.checkCsvCount);
			this.groupCsvMax.Controls.Add(this.Label18);
			this.groupCsvMax.Controls.Add(this.numCsvMax);
			this.groupCsvMax.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupCsvMax.Location = new System.Drawing.Point(31, 203);
			this.groupCsvMax.Name = "groupCsvMax";
			this.groupCsvMax.Size = new System.Drawing.Size(533, 85);
			this.groupCsvMax.TabIndex = 35;
			this.groupCsvMax.TabStop = false;
			this.groupCsvMax.Text = "出力条件指定";
			// 
			// checkCsvHeader
			// 
			this.checkCsvHeader.AutoSize = true;
			this.checkCsvHeader.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCsvHeader.Location = new System.Drawing.Point(22, 55);
			this.checkCsvHeader.Name = "checkCsvHeader";
			this.checkCsvHeader.Size = new System.Drawing.Size(213, 19);
			this.checkCsvHeader.TabIndex = 40;
			this.checkCsvHeader.Text = "ヘッダー行（項目名）を出力する。(&H)";
			this.checkCsvHeader.UseVisualStyleBackColor = true;
			// 
			// checkCsvCount
			// 
			this.checkCsvCount.AutoSize = true;
			this.checkCsvCount.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCsvCount.Location = new System.Drawing.Point(22, 27);
			this.checkCsvCount.Name = "checkCsvCount";
			this.checkCsvCount.Size = new System.Drawing.Size(210, 19);
			this.checkCsvCount.TabIndex = 26;
			this.checkCsvCount.Text = "最大出力件数チェックを有効にする(&M)";
			this.checkCsvCount.UseVisualStyleBackColor = true;
			this.checkCsvCount.CheckedChanged += new System.EventHandler(this.checkCsvCount_CheckedChanged);
			// 
			// Label18
			// 
			this.Label18.AutoSize = true;
			this.Label18.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label18.Location = new System.Drawing.Point(247, 28);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(79, 15);
			this.Label18.TabIndex = 25;
			this.Label18.Text = "最大取得件数";
			// 
			// numCsvMax
			// 
			this.numCsvMax.Enabled = false;
			this.numCsvMax.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numCsvMax.Location = new System.Drawing.Point(330, 26);
			this.numCsvMax.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.numCsvMax.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numCsvMax.Name = "numCsvMax";
			this.numCsvMax.Size = new System.Drawing.Size(74, 23);
			this.numCsvMax.TabIndex = 24;
			this.numCsvMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numCsvMax.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			// 
			// btnCsvGo
			// 
			this.btnCsvGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCsvGo.BackColor = System.Drawing.Color.Transparent;
			this.btnCsvGo.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnCsvGo.Location = new System.Drawing.Point(384, 301);
			this.btnCsvGo.Name = "btnCsvGo";
			this.btnCsvGo.Size = new System.Drawing.Size(86, 25);
			this.btnCsvGo.TabIndex = 36;
			this.btnCsvGo.Text = "実行(&G)";
			this.btnCsvGo.UseVisualStyleBackColor = false;
			this.btnCsvGo.Click += new System.EventHandler(this.btnCsvGo_Click);
			// 
			// btnCsvStop
			// 
			this.btnCsvStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCsvStop.BackColor = System.Drawing.Color.Transparent;
			this.btnCsvStop.Enabled = false;
			this.btnCsvStop.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnCsvStop.Location = new System.Drawing.Point(478, 301);
			this.btnCsvStop.Name = "btnCsvStop";
			this.btnCsvStop.Size = new System.Drawing.Size(86, 25);
			this.btnCsvStop.TabIndex = 37;
			this.btnCsvStop.Text = "中止(&S)";
			this.btnCsvStop.UseVisualStyleBackColor = false;
			this.btnCsvStop.Click += new System.EventHandler(this.btnCsvStop_Click);
			// 
			// txtCsvCnt
			// 
			this.txtCsvCnt.BackColor = System.Drawing.Color.GhostWhite;
			this.txtCsvCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCsvCnt.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtCsvCnt.Location = new System.Drawing.Point(88, 305);
			this.txtCsvCnt.Name = "txtCsvCnt";
			this.txtCsvCnt.ReadOnly = true;
			this.txtCsvCnt.Size = new System.Drawing.Size(114, 23);
			this.txtCsvCnt.TabIndex = 38;
			this.txtCsvCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("Meiryo UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label3.Location = new System.Drawing.Point(29, 307);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(55, 15);
			this.Label3.TabIndex = 39;
			this.Label3.Text = "出力件数";
			// 
			// ECoreFormCsv
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.BackgroundImage = global::ECore.Properties.Resources.backIcon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(586, 342);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txtCsvCnt);
			this.Controls.Add(this.btnCsvStop);
			this.Controls.Add(this.btnCsvGo);
			this.Controls.Add(this.groupCsvMax);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Label22);
			this.Controls.Add(this.btnRefCsv);
			this.Controls.Add(this.txtCsvPath);
			this.Controls.Add(this.txtCsvSql);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(488, 334);
			this.Name = "ECoreFormCsv";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = " (E-Core) CSVファイルへの出力　";
			this.groupCsvMax.ResumeLayout(false);
			this.groupCsvMax.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCsvMax)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}

}
