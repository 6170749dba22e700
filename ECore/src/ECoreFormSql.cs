/*
 * Shows the database's tables as a tree beside a SQL box and result grid, and runs queries over a
 * connection built from the shared ECoreConfig. On Load the tree is filled from ECoreTable's
 * normal and quick table lists. Double-clicking a table appends its name to the SQL box, and the
 * table context menu opens the table, shows its column schema, or hands a SELECT to ECoreFormCsv.
 * Each query opens its own connection, copies reader rows into SqlGridView until numSqlMax rows
 * are added or bSqlStopFlg is set, then closes the connection in a finally block that also
 * re-enables the buttons and clears the flag.
 */
using ECore.Ado;
using ECore.Code;
using ECore.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace ECore
{

    // Form for running SQL queries against the ECore database
    public class ECoreFormSql : Form
    {

        // E-Core configuration object
        // 共通設定参照情報
        private ECoreConfig config;

        // SQL処理停止フラグ
        private bool bSqlStopFlg;

        // IContainer
        private IContainer components;

        /// <summary>
        /// Controls created in InitializeComponent; the handlers below read the tree selection,
        /// SqlBox text and numSqlMax value, and write results to SqlGridView and messages to
        /// sqlConsole.
        /// </summary>
        internal SplitContainer SplitContainer1;
        internal Label Label17;
        internal TreeView treeViewSql;
        internal Button btnSqlStop;
        internal Label Label18;
        internal NumericUpDown numSqlMax;
        internal Label Label16;
        internal TextBox sqlConsole;
        internal TextBox SqlBox;
        internal Button btnResultClear;
        internal Button btnSqlGo;
        internal DataGridView SqlGridView;
        internal Label Label1;
        internal ContextMenuStrip contextStrip;
        internal ToolStripMenuItem toolMenuItem1;
        internal ToolStripMenuItem toolMenuItem2;
        internal ToolStripMenuItem toolMenuItem3;
        internal ImageList imageList;

        /// <summary>
        /// The Load handler is attached before InitializeComponent and config is stored right after
        /// it, so both are in place before Load fires; every query handler builds its connection
        /// from this config.
        /// </summary>
        public ECoreFormSql(ref ECoreConfig config)
        {
            this.Load += this.ECoreFormSql_Load;
            this.InitializeComponent();
            this.config = config;
        }

        // ECoreFormSql_Load

        private void ECoreFormSql_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent, so treeViewSql and the contextStrip that the new
            // nodes reference already exist.
            AddTreeTable();
        }

        /// <summary>
        /// Builds a root "ECore" node with two groups, 蓄積系 from the normal lists and 速報系 from the
        /// quick lists. Each Japanese list is read at the same index as its name list, so it must
        /// be at least as long. Labels get a two-digit, one-based number: index 0 becomes "01-",
        /// index 9 becomes "10-", and index 99 becomes "100-".
        /// </summary>
        private void AddTreeTable()
        {
            string[] nodes = null;
            string[] jpnNodes = null;
            string[] quickNodes = null;
            string[] jpnQuickNodes = null;

            TreeNode[] SC1_TN = null;
            TreeNode[] QC1_TN = null;

            int SC1_count = 0;
            int QC1_count = 0;

            TreeNode SC1 = null;
            TreeNode QC1 = null;

            TreeNode ECore_Table = null;

            nodes = ECoreTable.GetListNormal();
            jpnNodes = ECoreTable.GetJpnListNormal();
            quickNodes = ECoreTable.GetListQuick();
            jpnQuickNodes = ECoreTable.GetJpnListQuick();

            // These hold the last index, not the count. An empty list gives -1, a zero-length node
            // array, and a loop that never runs.
            SC1_count = nodes.Length - 1;
            QC1_count = quickNodes.Length - 1;

            SC1_TN = new TreeNode[SC1_count + 1];
            QC1_TN = new TreeNode[QC1_count + 1];

            for (int i = 0, loopTo = SC1_count; i <= loopTo; i++)
            {
                SC1_TN[i] = new TreeNode(string.Format("{0:00}", i + 1) + "-" + nodes[i] + " (" + jpnNodes[i] + ")");
                // The menu handlers and the double-click handler read Name, not Text, so only the
                // bare table name enters SQL and never the numbered label.
                SC1_TN[i].Name = nodes[i];  // 一意キー
                // Indexes into imageList. Table nodes use 1, and the group and root nodes use 0.
                SC1_TN[i].ImageIndex = 1;
                SC1_TN[i].SelectedImageIndex = 1;
                // Only table nodes get the menu. The group and root nodes have none, so the menu
                // handlers always see a table node selected.
                SC1_TN[i].ContextMenuStrip = this.contextStrip;
            }

            for (int i = 0, loopTo1 = QC1_count; i <= loopTo1; i++)
            {
                QC1_TN[i] = new TreeNode(string.Format("{0:00}", i + 1) + "-" + quickNodes[i] + " (" + jpnQuickNodes[i] + ")");
                QC1_TN[i].Name = quickNodes[i];
                QC1_TN[i].ImageIndex = 1;
                QC1_TN[i].SelectedImageIndex = 1;
                QC1_TN[i].ContextMenuStrip = this.contextStrip;
            }

            SC1 = new TreeNode("蓄積系", 0, 0, SC1_TN);
            QC1 = new TreeNode("速報系", 0, 0, QC1_TN);

            TreeNode[] nodesArray1 = { SC1, QC1 };
            ECore_Table = new TreeNode("ECore", 0, 0, nodesArray1);

            treeViewSql.Nodes.AddRange(new TreeNode[] { ECore_Table });
            // Selects the root at startup. The menu handlers later read SelectedNode, which
            // MouseDown moves to the clicked node.
            treeViewSql.SelectedNode = ECore_Table;
        }

        #region SQL実行処理メソッド

        // [結果クリア] ボタン

        private void btnResultClear_Click(object sender, EventArgs e)
        {
            // Clears both the grid and the console message.
            clearSqlGridView();
        }

        // 検索結果をクリアするメソッド

        private void clearSqlGridView()
        {
            // データ結果をクリアする
            SqlGridView.DataSource = null;
            // The DataSource must be nulled first: toolMenuItem2_Click binds a DataTable, and the
            // rows of a bound grid can't be cleared directly.
            SqlGridView.Rows.Clear();
            // Columns are removed as well because each reader-based query adds a fresh set of text
            // columns.
            SqlGridView.Columns.Clear();
            SqlGridView.Refresh();

            // コンソールをクリアする
            sqlConsole.Text = "";
        }


        // SQL発行メソッド sqlExecuteReader()

        private void sqlExecuteReader()
        {
            // SQLを取得する

            string stSql = null;
            var dsDataSet = new BindingSource();
            // The designer limits numSqlMax to 100–10000 in steps of 100, so iMaxRow always falls
            // in that range.
            int iMaxRow = Convert.ToInt32(numSqlMax.Value);
            DbDataReader rst = null;
            DbConnection db = null;
            int varCount = 0;
            stSql = SqlBox.Text;

            // ********************************
            // 実行、エラー時のメッセージ処理
            // ********************************
            try
            {
                // The run and clear buttons stay disabled until the finally block re-enables them.
                btnSqlGo.Enabled = false;
                btnResultClear.Enabled = false;

                // 中断ボタンを押可指定
                btnSqlStop.Enabled = true;
                // Resets the flag so an earlier stop request can't end this run after its first
                // row.
                bSqlStopFlg = false;  // SQL処理停止フラグ

                sqlConsole.Text = "SQL文を実行中…";

                // 画面を再描画する
                Application.DoEvents();

                // 接続設定を開く
                db = ECoreGetConnection.Create(ref this.config);
                db.Open();
                var cmd = db.CreateCommand();
                cmd.CommandText = stSql;
                // Runs SqlBox text exactly as typed. Unlike btnSqlGo_Click, this method neither
                // clears the grid first nor passes the text through ECoreEscape.EscapeSql.
                rst = cmd.ExecuteReader();

                // コントロールを作る
                if (rst.FieldCount != 0)
                {
                    // 列名を作る
                    var column = new DataGridViewTextBoxColumn[rst.FieldCount];

                    // フィールド名を取り込み
                    for (int i = 0, loopTo = rst.FieldCount - 1; i <= loopTo; i++)
                    {
                        // Columns get only a header text and no DataPropertyName, because rows are
                        // later added as object arrays in field order.
                        column[i] = new DataGridViewTextBoxColumn();
                        column[i].HeaderText = rst.GetName(i);
                    }

                    // 列を追加
                    SqlGridView.Columns.AddRange(column);
                }

                // 繰り返し列リードする
                varCount = 0;
                object[] data = null;
                // The row is added before the limit check, so the limit counts exactly. With
                // numSqlMax 100 and a 250-row result, rows 1–100 are shown and the loop breaks
                // after the 100th.
                while (rst.Read())
                {
                    // 行を追加する
                    data = new object[rst.FieldCount];

                    for (int i = 0, loopTo1 = rst.FieldCount - 1; i <= loopTo1; i++)
                    {
                        // Values are copied as returned by the provider; a NULL arrives as DBNull.
                        data[i] = rst[i];
                    }

                    SqlGridView.Rows.Add(data);
                    varCount += 1;

                    // 指定件数であれば抜け出す
                    if (varCount >= iMaxRow || bSqlStopFlg == true)
                        break;
                }

                // 値の長さに合わせて表示を変更する
                SqlGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

                // コンソールにSQLの内容と行数を表示する
                sqlConsole.Text = "SQLの実行が正常終了しました。DBからの返却件数：" + string.Format("{0:#,##0}", rst.RecordsAffected) + " 件";
            }
            catch (Exception ex)
            {
                // 例外メッセージを表示する
                sqlConsole.Text = ex.Message;
                // The error text goes both to the console and to a modal dialog.
                MessageBox.Show(ex.Message, "SQL実行エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // db is still null if ECoreGetConnection.Create threw, so there is nothing to
                // close.
                if (db != null)
                {
                    db.Close();
                }

                // ボタンと停止フラグを元に戻す
                btnSqlGo.Enabled = true;
                btnResultClear.Enabled = true;
                // Stop is disabled again, and the flag is cleared so the next run starts clean
                // whether this one succeeded, failed or was stopped.
                btnSqlStop.Enabled = false;
                bSqlStopFlg = false;  // SQL処理停止フラグ
            }
        }

        #endregion  // Region "SQL実行処理メソッド"

        #region ツリービュー

        // [SQL実行中止] ボタン

        private void btnSqlStop_Click(object sender, EventArgs e)
        {
            // The row loops check this flag after each row is added.
            this.bSqlStopFlg = true;
        }

        // ツリービューのノードをダブルクリック

        private void treeViewSql_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // 項目をSQL入力欄に入力する
            TreeNode SelectedNode = treeViewSql.GetNodeAt(e.X, e.Y);
            // The leading space keeps consecutive inserted names apart, e.g. double-clicking two
            // tables gives " A B".
            if (SelectedNode != null)
                SqlBox.AppendText(" " + SelectedNode.Name);  // 一意キー
        }

        /// <summary>
        /// A TreeView doesn't select a node on right-click by itself, so without this the context
        /// menu would act on whichever node was selected before.
        /// </summary>
        private void treeViewSql_MouseDown(object sender, MouseEventArgs e)
        {
            // ノードが見つかれば、選択する
            TreeNode SelectedNode = treeViewSql.GetNodeAt(e.X, e.Y);
            if (SelectedNode != null)
                treeViewSql.SelectedNode = SelectedNode;
        }

        // テーブルを全て読む

        private void toolMenuItem1_Click(object sender, EventArgs e)
        {
            // Clears first because SqlGetAllReader appends columns to the grid's existing ones.
            this.clearSqlGridView();
            this.SqlGetAllReader();
        }

        /// <summary>
        /// Builds "Select * from " plus the selected node's Name as is, then reads rows under the
        /// same row limit and stop flag as the other readers.
        /// </summary>
        private void SqlGetAllReader()
        {
            // SQLを取得する

            string stSql = null;
            var dsDataSet = new BindingSource();
            int iMaxRow = Convert.ToInt32(numSqlMax.Value);
            DbDataReader rst = null;
            DbConnection db = null;
            int varCount = 0;
            string node_tag = null;

            // The menu only opens on table nodes, and MouseDown has already selected the clicked
            // node, so this is the table that was right-clicked.
            node_tag = treeViewSql.SelectedNode.Name;  // 一意キー
            stSql = "Select * from " + node_tag;

            // ********************************
            // 実行、エラー時のメッセージ処理
            // ********************************
            try
            {
                btnSqlGo.Enabled = false;
                btnResultClear.Enabled = false;

                // 中断ボタンを押可指定
                btnSqlStop.Enabled = true;
                bSqlStopFlg = false;  // SQL処理停止フラグ

                sqlConsole.Text = "SQL文を実行中…";

                // 接続設定を開く
                db = ECoreGetConnection.Create(ref this.config);
                db.Open();
                var cmd = db.CreateCommand();
                cmd.CommandText = stSql;
                rst = cmd.ExecuteReader();

                // コントロールを作る
                if (rst.FieldCount != 0)
                {
                    // 列名を作る
                    var column = new DataGridViewTextBoxColumn[rst.FieldCount];

                    // フィールド名を取り込み
                    for (int i = 0, loopTo = rst.FieldCount - 1; i <= loopTo; i++)
                    {
                        column[i] = new DataGridViewTextBoxColumn();
                        column[i].HeaderText = rst.GetName(i);
                    }

                    // 列を追加
                    SqlGridView.Columns.AddRange(column);
                }

                // 繰り返し列リードする
                varCount = 0;
                object[] data = null;
                while (rst.Read())
                {
                    // 行を追加する
                    data = new object[rst.FieldCount];

                    for (int i = 0, loopTo1 = rst.FieldCount - 1; i <= loopTo1; i++)
                    {
                        data[i] = rst[i];
                    }

                    SqlGridView.Rows.Add(data);
                    varCount += 1;

                    // 指定件数であれば抜け出す
                    if (varCount >= iMaxRow || bSqlStopFlg == true)
                        break;
                }

                // 値の長さに合わせて表示を変更する
                SqlGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

                // コンソールにSQLの内容と行数を表示する
                sqlConsole.Text = "SQLの実行が正常終了しました。DBからの返却件数：" + string.Format("{0:#,##0}", rst.RecordsAffected) + " 件";
            }
            catch (Exception ex)
            {
                // 例外メッセージを表示する
                sqlConsole.Text = ex.Message;
                MessageBox.Show(ex.Message, "SQL実行エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (db != null)
                {
                    db.Close();
                }

                // ボタンと停止フラグを元に戻す
                btnSqlGo.Enabled = true;
                btnResultClear.Enabled = true;
                btnSqlStop.Enabled = false;
                bSqlStopFlg = false;  // SQL処理停止フラグ
            }
        }

        // ItemAttributeを読む

        private void toolMenuItem2_Click(object sender, EventArgs e)
        {
            // Reads column metadata through DbConnection.GetSchema instead of SQL and binds the
            // returned DataTable directly to the grid.
            this.clearSqlGridView();

            // テーブル名を取る
            string node_tag = null;
            node_tag = treeViewSql.SelectedNode.Name;  // 一意キー

            // SQLを取得する
            DataTable rst = null;
            DbConnection db = null;
            var dsDataSet = new BindingSource();

            // ********************************
            // 実行、エラー時のメッセージ処理
            // ********************************
            try
            {
                btnSqlGo.Enabled = false;
                btnResultClear.Enabled = false;

                // Stop stays disabled here because there is no row loop for it to interrupt.
                bSqlStopFlg = false;  // SQL処理停止フラグ

                sqlConsole.Text = "SQL文を実行中…";

                // 画面を再描画する
                Application.DoEvents();

                // 物理スキーマ
                string[] restrictions = { null, null, node_tag, null };

                // 接続設定を開く
                db = ECoreGetConnection.Create(ref this.config);
                db.Open();

                // PostgreSQLは小文字の表名、MySQL/MariaDBは接続中のデータベース（スキーマ）に限る
                if (this.config.DbType == EnumDbType.DB_TYPE_POSGRE) restrictions[2] = node_tag.ToLower();
                if (this.config.DbType == EnumDbType.DB_TYPE_MYSQL || this.config.DbType == EnumDbType.DB_TYPE_MARIADB) restrictions[1] = db.Database;

                // The third restriction is the table name. The others stay null unless the
                // MySQL/MariaDB branch above filled in the current database.
                rst = db.GetSchema("Columns", restrictions);

                dsDataSet.DataSource = rst;
                // Binding makes the grid build its columns from the schema table. clearSqlGridView
                // unbinds it before the next query.
                SqlGridView.DataSource = rst;

                // 値の長さに合わせて表示を変更する
                SqlGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

                // コンソールにSQLの内容と行数を表示する
                sqlConsole.Text = "SQLの実行が正常終了しました。DBからの返却件数：" + string.Format("{0:#,##0}", rst.Rows.Count) + " 件";
            }
            catch (Exception ex)
            {
                // 例外メッセージを表示する
                sqlConsole.Text = ex.Message;
                MessageBox.Show(ex.Message, "SQL実行エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (db != null)
                {
                    db.Close();
                }

                // ボタンと停止フラグを元に戻す
                btnSqlGo.Enabled = true;
                btnResultClear.Enabled = true;
                btnSqlStop.Enabled = false;
                bSqlStopFlg = false;  // SQL処理停止フラグ
            }
        }

        // SQLをCSVに出力する

        private void toolMenuItem3_Click(object sender, EventArgs e)
        {
            // テーブル名を取る
            string node_tag = null;
            // As in the other menu handlers, this is the table node that was right-clicked.
            node_tag = treeViewSql.SelectedNode.Name;  // 一意キー

            // 出力するSQLを作る
            string output_SQL = null;
            // The same unfiltered SELECT as SqlGetAllReader, but it is only passed on; this form
            // runs nothing here.
            output_SQL = "SELECT * FROM " + node_tag;

            // CSV出力画面へ出力する
            ECoreFormCsv output_csv = new ECoreFormCsv(ref this.config, output_SQL);
            output_csv.BackColor = this.BackColor;
            output_csv.BackgroundImage = this.BackgroundImage;
            output_csv.Icon = this.Icon;
            // Shown modally with this form's colors, background and icon, so this form waits until
            // the CSV window is closed.
            output_csv.ShowDialog();
        }
        #endregion  // Region "ツリービュー"

        #region  [SQL実行] ボタン

        // [SQL実行] ボタン


        private void btnSqlGo_Click(object sender, EventArgs e)
        {
            // Main run path. It clears the previous result, passes SqlBox text through
            // ECoreEscape.EscapeSql with the config, executes it, and fills the grid under the
            // numSqlMax limit. bSqlStopFlg is not reset at the start; each finally block leaves it
            // false.
            string stSql = null;
            var dsDataSet = new BindingSource();
            int iMaxRow = Convert.ToInt32(numSqlMax.Value);
            DbDataReader rst = null;
            DbConnection db = null;
            int varCount = 0;


            stSql = SqlBox.Text;


            // ********************************
            // 実行、エラー時のメッセージ処理
            // ********************************
            try
            {
                btnSqlGo.Enabled = false;
                btnResultClear.Enabled = false;

                // 中断ボタンを押可指定
                btnSqlStop.Enabled = true;

                // Clearing happens inside the try, after the buttons are disabled, so the finally
                // block still restores them if clearing throws.
                this.clearSqlGridView();

                sqlConsole.Text = "SQL文を実行中…";

                // 画面を再描画する
                Application.DoEvents();

                // SQLをエスケープ処理する
                stSql = ECoreEscape.EscapeSql(stSql, ref this.config);

                // 接続設定を開く
                db = ECoreGetConnection.Create(ref this.config);
                db.Open();
                var cmd = db.CreateCommand();
                cmd.CommandText = stSql;
                rst = cmd.ExecuteReader();

                // コントロールを作る
                if (rst.FieldCount != 0)
                {
                    // 列名を作る
                    var column = new DataGridViewTextBoxColumn[rst.FieldCount];

                    // フィールド名を取り込み
                    for (int i = 0, loopTo = rst.FieldCount - 1; i <= loopTo; i++)
                    {
                        column[i] = new DataGridViewTextBoxColumn();
                        column[i].HeaderText = rst.GetName(i);
                    }

                    // 列を追加
                    SqlGridView.Columns.AddRange(column);
                }

                // 繰り返し列リードする
                varCount = 0;
                object[] data = null;
                while (rst.Read())
                {
                    // 行を追加する
                    data = new object[rst.FieldCount];
                    for (int i = 0, loopTo1 = rst.FieldCount - 1; i <= loopTo1; i++)
                        data[i] = rst[i];
                    // One grid row per reader row, with cells in field order to match the columns
                    // added above.
                    SqlGridView.Rows.Add(data);
                    varCount += 1;

                    // 指定件数であれば抜け出す
                    if (varCount >= iMaxRow || bSqlStopFlg == true)
                        break;
                }
                // 値の長さに合わせて表示を変更する
                SqlGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

                // コンソールにSQLの内容と行数を表示する
                sqlConsole.Text = "SQLの実行が正常終了しました。DBからの返却件数：" + string.Format("{0:#,##0}", rst.RecordsAffected) + " 件";
            }
            catch (Exception ex)
            {
                // 例外メッセージを表示する
                sqlConsole.Text = ex.Message;
                MessageBox.Show(ex.Message, "SQL実行エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (db != null)
                {
                    db.Close();
                }

                // ボタンと停止フラグを元に戻す
                btnSqlGo.Enabled = true;
                btnResultClear.Enabled = true;
                btnSqlStop.Enabled = false;
                bSqlStopFlg = false;  // SQL処理停止フラグ
            }
        }

        #endregion // Region "[SQL実行] ボタン"

        #region 画面レイアウト

        /// <summary>
        /// components owns imageList and contextStrip, which were created with the container, so
        /// disposing it releases both. base.Dispose runs even if that throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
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

        /// <summary>
        /// Lays out the split view: the table tree on the left, and on the right the SQL box, run
        /// and stop buttons, a read-only grid with no add or delete rows, the row-limit box
        /// (100–10000, step 100, start 100) and the console. The three menu items are wired to the
        /// handlers above. Each BeginInit/SuspendLayout call here is matched by an
        /// EndInit/ResumeLayout call at the end.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ECoreFormSql));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.SplitContainer1 = new SplitContainer();
            this.Label17 = new Label();
            this.treeViewSql = new TreeView();
            this.imageList = new ImageList(this.components);
            this.Label1 = new Label();
            this.btnSqlStop = new Button();
            this.Label18 = new Label();
            this.numSqlMax = new NumericUpDown();
            this.Label16 = new Label();
            this.sqlConsole = new TextBox();
            this.SqlBox = new TextBox();
            this.btnResultClear = new Button();
            this.btnSqlGo = new Button();
            this.SqlGridView = new DataGridView();
            this.contextStrip = new ContextMenuStrip(this.components);
            this.toolMenuItem1 = new ToolStripMenuItem();
            this.toolMenuItem2 = new ToolStripMenuItem();
            this.toolMenuItem3 = new ToolStripMenuItem();
            ((ISupportInitialize)this.SplitContainer1).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            ((ISupportInitialize)this.numSqlMax).BeginInit();
            ((ISupportInitialize)this.SqlGridView).BeginInit();
            this.contextStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // SplitContainer1
            //
            this.SplitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SplitContainer1.BackColor = Color.Transparent;
            this.SplitContainer1.Location = new Point(12, 3);
            this.SplitContainer1.Name = "SplitContainer1";
            this.SplitContainer1.Panel1.BackColor = Color.Transparent;
            this.SplitContainer1.Panel1.Controls.Add(this.Label17);
            this.SplitContainer1.Panel1.Controls.Add(this.treeViewSql);
            this.SplitContainer1.Panel2.BackColor = Color.Transparent;
            this.SplitContainer1.Panel2.Controls.Add(this.Label1);
            this.SplitContainer1.Panel2.Controls.Add(this.btnSqlStop);
            this.SplitContainer1.Panel2.Controls.Add(this.Label18);
            this.SplitContainer1.Panel2.Controls.Add(this.numSqlMax);
            this.SplitContainer1.Panel2.Controls.Add(this.Label16);
            this.SplitContainer1.Panel2.Controls.Add(this.sqlConsole);
            this.SplitContainer1.Panel2.Controls.Add(this.SqlBox);
            this.SplitContainer1.Panel2.Controls.Add(this.btnResultClear);
            this.SplitContainer1.Panel2.Controls.Add(this.btnSqlGo);
            this.SplitContainer1.Panel2.Controls.Add(this.SqlGridView);
            this.SplitContainer1.Size = new Size(779, 461);
            this.SplitContainer1.SplitterDistance = 190;
            this.SplitContainer1.TabIndex = 12;
            //
            // Label17
            //
            this.Label17.AutoSize = true;
            this.Label17.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Label17.Location = new Point(6, 9);
            this.Label17.Name = "Label17";
            this.Label17.Size = new Size(69, 15);
            this.Label17.TabIndex = 8;
            this.Label17.Text = "テーブル一覧";
            //
            // treeViewSql
            //
            this.treeViewSql.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeViewSql.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.treeViewSql.ImageIndex = 0;
            this.treeViewSql.ImageList = this.imageList;
            this.treeViewSql.Location = new Point(6, 30);
            this.treeViewSql.Name = "treeViewSql";
            this.treeViewSql.SelectedImageIndex = 0;
            this.treeViewSql.Size = new Size(181, 424);
            this.treeViewSql.TabIndex = 0;
            this.treeViewSql.MouseDoubleClick += new MouseEventHandler(this.treeViewSql_MouseDoubleClick);
            this.treeViewSql.MouseDown += new MouseEventHandler(this.treeViewSql_MouseDown);
            //
            // imageList
            //
            this.imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, "db_connect_g.ico");
            this.imageList.Images.SetKeyName(1, "win_grille_bl_g.ico");
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Label1.Location = new Point(3, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(170, 15);
            this.Label1.TabIndex = 9;
            this.Label1.Text = "実行するSQL文を入力してください";
            //
            // btnSqlStop
            //
            this.btnSqlStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSqlStop.Enabled = false;
            this.btnSqlStop.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnSqlStop.Location = new Point(509, 3);
            this.btnSqlStop.Name = "btnSqlStop";
            this.btnSqlStop.Size = new Size(71, 23);
            this.btnSqlStop.TabIndex = 24;
            this.btnSqlStop.Text = "停止(&S)";
            this.btnSqlStop.UseVisualStyleBackColor = true;
            this.btnSqlStop.Click += new EventHandler(this.btnSqlStop_Click);
            //
            // Label18
            //
            this.Label18.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label18.AutoSize = true;
            this.Label18.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Label18.Location = new Point(3, 410);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(79, 15);
            this.Label18.TabIndex = 23;
            this.Label18.Text = "最大取得件数";
            //
            // numSqlMax
            //
            this.numSqlMax.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.numSqlMax.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.numSqlMax.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numSqlMax.Location = new Point(83, 408);
            this.numSqlMax.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numSqlMax.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numSqlMax.Name = "numSqlMax";
            this.numSqlMax.Size = new Size(63, 23);
            this.numSqlMax.TabIndex = 22;
            this.numSqlMax.TextAlign = HorizontalAlignment.Right;
            this.numSqlMax.Value = new decimal(new int[] { 100, 0, 0, 0 });
            //
            // Label16
            //
            this.Label16.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Label16.AutoSize = true;
            this.Label16.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Label16.Location = new Point(3, 439);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(76, 15);
            this.Label16.TabIndex = 21;
            this.Label16.Text = "処理メッセージ";
            //
            // sqlConsole
            //
            this.sqlConsole.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.sqlConsole.BackColor = Color.GhostWhite;
            this.sqlConsole.BorderStyle = BorderStyle.FixedSingle;
            this.sqlConsole.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.sqlConsole.Location = new Point(83, 435);
            this.sqlConsole.Multiline = true;
            this.sqlConsole.Name = "sqlConsole";
            this.sqlConsole.ReadOnly = true;
            this.sqlConsole.ScrollBars = ScrollBars.Vertical;
            this.sqlConsole.Size = new Size(499, 19);
            this.sqlConsole.TabIndex = 20;
            this.sqlConsole.TabStop = false;
            //
            // SqlBox
            //
            this.SqlBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SqlBox.BackColor = SystemColors.Window;
            this.SqlBox.BorderStyle = BorderStyle.FixedSingle;
            this.SqlBox.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.SqlBox.Location = new Point(5, 30);
            this.SqlBox.Multiline = true;
            this.SqlBox.Name = "SqlBox";
            this.SqlBox.ScrollBars = ScrollBars.Vertical;
            this.SqlBox.Size = new Size(575, 71);
            this.SqlBox.TabIndex = 12;
            //
            // btnResultClear
            //
            this.btnResultClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnResultClear.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnResultClear.Location = new Point(491, 405);
            this.btnResultClear.Name = "btnResultClear";
            this.btnResultClear.Size = new Size(88, 23);
            this.btnResultClear.TabIndex = 9;
            this.btnResultClear.Text = "結果クリア(&C)";
            this.btnResultClear.UseVisualStyleBackColor = true;
            this.btnResultClear.Click += new EventHandler(this.btnResultClear_Click);
            //
            // btnSqlGo
            //
            this.btnSqlGo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSqlGo.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnSqlGo.Location = new Point(413, 4);
            this.btnSqlGo.Name = "btnSqlGo";
            this.btnSqlGo.Size = new Size(90, 23);
            this.btnSqlGo.TabIndex = 8;
            this.btnSqlGo.Text = "SQL実行(&G)";
            this.btnSqlGo.UseVisualStyleBackColor = true;
            this.btnSqlGo.Click += new EventHandler(this.btnSqlGo_Click);
            //
            // SqlGridView
            //
            this.SqlGridView.AllowUserToAddRows = false;
            this.SqlGridView.AllowUserToDeleteRows = false;
            this.SqlGridView.AllowUserToOrderColumns = true;
            this.SqlGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SqlGridView.BackgroundColor = Color.GhostWhite;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.SqlGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.SqlGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.SqlGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.SqlGridView.Location = new Point(5, 107);
            this.SqlGridView.Name = "SqlGridView";
            this.SqlGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.SqlGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.SqlGridView.RowTemplate.Height = 21;
            this.SqlGridView.Size = new Size(574, 293);
            this.SqlGridView.TabIndex = 6;
            //
            // contextStrip
            //
            this.contextStrip.Items.AddRange(new ToolStripItem[] { this.toolMenuItem1, this.toolMenuItem2, this.toolMenuItem3 });
            this.contextStrip.Name = "contextMenuStrip2";
            this.contextStrip.Size = new Size(197, 70);
            //
            // toolMenuItem1
            //
            this.toolMenuItem1.Name = "toolMenuItem1";
            this.toolMenuItem1.Size = new Size(196, 22);
            this.toolMenuItem1.Text = "テーブルを開く";
            this.toolMenuItem1.Click += new EventHandler(this.toolMenuItem1_Click);
            //
            // toolMenuItem2
            //
            this.toolMenuItem2.Name = "toolMenuItem2";
            this.toolMenuItem2.Size = new Size(196, 22);
            this.toolMenuItem2.Text = "テーブルの項目属性を開く";
            this.toolMenuItem2.Click += new EventHandler(this.toolMenuItem2_Click);
            //
            // toolMenuItem3
            //
            this.toolMenuItem3.Name = "toolMenuItem3";
            this.toolMenuItem3.Size = new Size(196, 22);
            this.toolMenuItem3.Text = "CSVファイルへ出力する";
            this.toolMenuItem3.Click += new EventHandler(this.toolMenuItem3_Click);
            //
            // ECoreFormSql
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.BackgroundImage = global::ECore.Properties.Resources.backIcon;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(803, 467);
            this.Controls.Add(this.SplitContainer1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(648, 460);
            this.Name = "ECoreFormSql";
            this.Text = " (E-Core) SQL発行画面\u3000";
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel1.PerformLayout();
            this.SplitContainer1.Panel2.ResumeLayout(false);
            this.SplitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)this.SplitContainer1).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            ((ISupportInitialize)this.numSqlMax).EndInit();
            ((ISupportInitialize)this.SqlGridView).EndInit();
            this.contextStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion // Region "画面レイアウト"
    }
}
