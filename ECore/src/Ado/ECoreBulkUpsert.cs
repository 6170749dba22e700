/*
 * Collects the parameter values of a single-row INSERT command and writes them to the database in
 * batches as upserts, choosing the statement form from config.DbType. The constructor parses the
 * table and column list from an "insert into T (cols) values" text and prepares the statement head
 * and conflict clause. Callers then call AddRow once per filled command, which triggers Flush
 * whenever batchRows rows are buffered, and they must call Flush at the end to write the rest, or
 * Discard to drop it. SQLite, MySQL and MariaDB rows become parameters of one multi-row INSERT,
 * and other non-deduplicating types get the same multi-row INSERT with no conflict clause.
 * PostgreSQL and SQL Server rows are kept as strings, reduced to the last row per primary key, and
 * sent as INSERT ... ON CONFLICT, or through SqlBulkCopy into a temporary table followed by MERGE.
 * Every statement runs in the transaction of the most recently added command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Ms = Microsoft.Data.SqlClient;
using ECore.Code;
using ECore.Util;

namespace ECore.Ado
{
    /// <summary>
    /// 取込時のバルク挿入ヘルパ。
    /// ・SQLite : 多値 INSERT OR REPLACE をバッチ実行（複数行 1 文）
    /// ・MySQL / MariaDB : 多値 INSERT ... ON DUPLICATE KEY UPDATE をバッチ実行
    /// ・PostgreSQL : 重複キーは最後の行を残してから多値 INSERT ... ON CONFLICT DO UPDATE
    /// ・SQL Server : 重複キーは最後の行を残してから SqlBulkCopy で一時表に流し込み、MERGE
    /// ※標準差分（上限カットあり）は同一キーが高々1行のため重複は発生せず、
    ///   このクラスを経由しても結果は従来と変わらない
    /// </summary>
    internal class ECoreBulkUpsert
    {
        /// <summary>
        /// With this default, types other than SQL Server use min(1000, parameter cap / column
        /// count) rows per statement, and SQL Server uses at least 5000.
        /// </summary>
        public const int DefaultBatchRows = 1000; // 1文に何行まで詰めるか（データベース共通の安全側）

        private readonly DbConnection con;
        /// <summary>
        /// Passed by ref to ECoreParameter.create for each parameter that is built.
        /// </summary>
        private ECoreConfig config;
        /// <summary>
        /// Effective rows per flush after the constructor applies the parameter caps or the SQL
        /// Server minimum.
        /// </summary>
        private readonly int batchRows;
        private readonly EnumDbType dbType;

        /// <summary>テーブル名（INSERT INTO の直後、識別子クォートなしのまま）。</summary>
        private readonly string table;
        /// <summary>列名配列。</summary>
        private readonly string[] cols;
        // 列名 CSV
        private readonly string colCsv;

        // 多値 INSERT（SQLite / MySQL / MariaDB用）用
        private readonly string head;
        /// <summary>
        /// An empty string for SQLite and for types without a conflict clause, and null in dedup
        /// mode.
        /// </summary>
        private readonly string updateTail;     // 重複キー時の UPDATE 句

        // 重複排除が必要なデータベース用
        private readonly bool needsDedup;       // PostgreSQL / SQL Server
        /// <summary>
        /// Set only for SQL Server, whose deduplicated rows go through SqlBulkCopy and MERGE
        /// instead of an ON CONFLICT insert.
        /// </summary>
        private readonly bool useMerge;         // SQL Server は MERGE
        private readonly string pgHead;         // PostgreSQL 用 INSERT 句
        private readonly string pgTail;         // PostgreSQL 用 ON CONFLICT 句
        /// <summary>
        /// Filled once by ResolvePkColumns; the list is empty when the lookup failed or the table
        /// has no primary key.
        /// </summary>
        private List<string> pkCols;            // PK 列（情報スキーマから解決）
        /// <summary>
        /// Set even when the lookup found nothing, so the lookup query runs at most once per
        /// instance.
        /// </summary>
        private bool pkResolved;
        /// <summary>
        /// Name of the temporary table, built on the first SQL Server flush and reused by later
        /// flushes.
        /// </summary>
        private string stageName;

        // バッチ蓄積（2方式で使い分け）
        private readonly StringBuilder valuesSb = new StringBuilder();
        /// <summary>
        /// Parameters for the placeholders in valuesSb, in the same order; used only outside dedup
        /// mode.
        /// </summary>
        private readonly List<DbParameter> prms = new List<DbParameter>();
        /// <summary>
        /// Used only in dedup mode; each array holds one row's values in parameter order, with null
        /// for a null or DBNull value.
        /// </summary>
        private readonly List<string[]> rows = new List<string[]>(); // dedup 用の生データ行
        /// <summary>
        /// Counts buffered rows in whichever store the mode uses, and is reset after each flush.
        /// </summary>
        private int rowCount;
        /// <summary>
        /// The transaction of the latest added command; it may be null, and flush statements join
        /// it.
        /// </summary>
        private DbTransaction activeTrans;

        public ECoreBulkUpsert(DbConnection con, ref ECoreConfig config, string insertSql, int batchRows = DefaultBatchRows)
        {
            this.con = con;
            this.config = config;
            this.dbType = config.DbType;

            this.useMerge = dbType == EnumDbType.DB_TYPE_SQL;
            this.needsDedup = dbType == EnumDbType.DB_TYPE_POSGRE || dbType == EnumDbType.DB_TYPE_SQL;

            // Example: "INSERT INTO N_X (A, B) VALUES (@p0,@p1)" gives table "N_X" and columns "A"
            // and "B"; Singleline lets the column list span lines.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(insertSql,
                @"^\s*insert\s+into\s+(\S+)\s*\((.*?)\)\s*values\b",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            if (!m.Success)
            {
                throw new ArgumentException("バルク挿入用のINSERT文を解析できませんでした: " + insertSql);
            }
            table = m.Groups[1].Value.Trim();
            string colsCsv = m.Groups[2].Value.Trim();
            string[] colParts = colsCsv.Split(',');
            // colCount is the divisor for the parameter cap below, and the floor of 1 keeps that
            // division from using zero.
            int colCount = colParts.Length < 1 ? 1 : colParts.Length;
            cols = new string[colParts.Length];
            for (int i = 0; i < colParts.Length; i++) { cols[i] = colParts[i].Trim(); }
            // The trimmed list without spaces is used for the SQL Server stage and MERGE, and the
            // original text in colsCsv goes into the INSERT heads.
            colCsv = String.Join(",", cols);

            // 1文あたりのパラメータ数の上限
            int maxParams;
            // Upper limits on the number of bound parameters per statement, used to size the
            // batches.
            switch (dbType)
            {
                case EnumDbType.DB_TYPE_SQL:    maxParams = 2000; break;
                case EnumDbType.DB_TYPE_SQLITE: maxParams = 900; break;    // SQLite
                default:                        maxParams = 60000; break; // PG / MySQL(文字列化)
            }

            int rowInsertRows = batchRows < 1 ? 1 : batchRows;              // 行インサート用（SQL Serverは流し込み時）

            if (dbType == EnumDbType.DB_TYPE_SQL)
            {
                // SQL Server rows travel through SqlBulkCopy instead of parameters, so only a
                // minimum applies: a batch size of 1000 becomes 5000, and 8000 stays 8000.
                this.batchRows = Math.Max(rowInsertRows, 5000);            // 大きい方を使う
            }
            else
            {
                // Example: SQLite with 30 columns allows 900/30 = 30 rows, so the batch is
                // min(1000, 30) = 30; PostgreSQL with 30 columns allows 2000, so the batch stays
                // 1000.
                int maxByParams = maxParams / colCount;
                if (maxByParams < 1) { maxByParams = 1; }
                this.batchRows = Math.Min(rowInsertRows, maxByParams);
            }

            if (needsDedup)
            {
                if (dbType == EnumDbType.DB_TYPE_POSGRE)
                {
                    pgHead = "INSERT INTO " + table + " (" + colsCsv + ") VALUES ";
                    StringBuilder sb = new StringBuilder();
                    // Uses PostgreSQL's default primary key constraint name, the lowercased table
                    // name plus "_pkey", so table N_X uses n_x_pkey; every column, key columns
                    // included, is set from EXCLUDED.
                    sb.Append(" ON CONFLICT ON CONSTRAINT ").Append(table.ToLowerInvariant()).Append("_pkey DO UPDATE SET ");
                    for (int i = 0; i < cols.Length; i++)
                    {
                        if (i > 0) { sb.Append(","); }
                        sb.Append(cols[i]).Append("=EXCLUDED.").Append(cols[i]);
                    }
                    pgTail = sb.ToString();
                }
                head = null;
                updateTail = null;
                // The dedup modes stop here; head and updateTail stay null because those modes
                // build their own statements at flush time.
                return;
            }

            // 多値 INSERT 用のヘッド（SQlite / MySQL / MariaDB)
            if (dbType == EnumDbType.DB_TYPE_SQLITE)
            {
                // SQLite replaces a conflicting row as a whole, so it needs no update clause.
                head = "INSERT OR REPLACE INTO " + table + " (" + colsCsv + ") VALUES ";
            }
            else
            {
                head = "INSERT INTO " + table + " (" + colsCsv + ") VALUES ";
            }

            StringBuilder updSb = new StringBuilder();

            if (dbType == EnumDbType.DB_TYPE_MYSQL || dbType == EnumDbType.DB_TYPE_MARIADB)
            {
                updSb.Append(" ON DUPLICATE KEY UPDATE ");
                for (int i = 0; i < cols.Length; i++)
                {
                    if (i > 0) { updSb.Append(","); }
                    // VALUES(col) refers to the value proposed for the row being inserted, so a
                    // key repeated within one batch ends up with its later row's values.
                    updSb.Append(cols[i]).Append("=VALUES(").Append(cols[i]).Append(")");
                }
            }
            updateTail = updSb.ToString();
        }

        /// <summary>未反映の行があるか</summary>
        public bool HasRows
        {
            get { return rowCount > 0; }
        }

        /// <summary>1 行分を追加する。src.Parameters の値を蓄積（Command パラメータ名は @paraNN でユニーク前提）。</summary>
        public void AddRow(DbCommand src)
        {
            // This is overwritten on every call, so a flush uses whichever transaction the last
            // added command carried.
            activeTrans = src.Transaction;
            // Parameters are matched to columns by position, so the command must list its
            // parameters in the same order and number as the INSERT column list.
            DbParameterCollection origParams = src.Parameters;

            if (needsDedup)
            {
                // 生の値を保持して SQL Server は流し込み用の一時表に使う。
                // PostgreSQL は重複キー解消済みの生行から自分のBULK文を作る。
                string[] row = new string[origParams.Count];
                for (int i = 0; i < origParams.Count; i++)
                {
                    DbParameter p = origParams[i];
                    // Null and DBNull are both stored as null; SQL Server later writes DBNull and
                    // PostgreSQL writes an empty string.
                    row[i] = p.Value == null || Convert.IsDBNull(p.Value) ? null : Convert.ToString(p.Value);
                }
                rows.Add(row);
                rowCount++;

                if (rowCount >= batchRows)
                {
                    Flush();
                }
                return;
            }

            // The row index suffix keeps parameter names unique within the combined statement.
            int rowNo = rowCount;
            
            if (valuesSb.Length > 0) { valuesSb.Append(","); }
            valuesSb.Append("(");
            for (int i = 0; i < origParams.Count; i++)
            {
                DbParameter p = origParams[i];
                if (i > 0) { valuesSb.Append(","); }

                // Example: parameter "@para35" becomes "@para35_0" in row 0 and "@para35_2" in row
                // 2.
                string paraName = p.ParameterName + "_" + rowNo.ToString();
                valuesSb.Append(paraName);  // VALUES句に用いるプレースホルダー "@para35_0"

                // In this mode a null or DBNull value is sent as an empty string.
                string colValue = p.Value == null || Convert.IsDBNull(p.Value) ? "" : Convert.ToString(p.Value);
                // Parameter size is at least 1, even for an empty value.
                int paraSize = colValue.Length < 1 ? 1 : colValue.Length;   // 最低1桁

                prms.Add(ECoreParameter.create(ref paraName, ref colValue, paraSize, ref config));
            }
            valuesSb.Append(")");
            rowCount++;

            if (rowCount >= batchRows)
            {
                Flush();
            }
        }

        /// <summary>蓄積済みのバッチをフラッシュ（行があるときのみ）。</summary>
        public void Flush()
        {
            // Returns at once with no buffered rows, so calling Flush again after a flush does
            // nothing.
            if (rowCount < 1) { return; }

            if (needsDedup)
            {
                FlushDedup();
                return;
            }

            using (DbCommand cmd = con.CreateCommand())
            {
                // Example for MySQL with two rows of columns A and B: "INSERT INTO T (A,B) VALUES
                // (@a_0,@b_0),(@a_1,@b_1) ON DUPLICATE KEY UPDATE A=VALUES(A),B=VALUES(B)".
                cmd.CommandText = head + valuesSb.ToString() + updateTail;
                cmd.Transaction = activeTrans;
                for (int i = 0; i < prms.Count; i++)
                {
                    cmd.Parameters.Add(prms[i]);
                }
                // If this throws, the buffers are left untouched, so the caller can still call
                // Discard.
                cmd.ExecuteNonQuery();
            }

            // The buffers are reset only after the statement succeeded.
            valuesSb.Length = 0;
            prms.Clear();
            rowCount = 0;
        }

        // ================= 重複排除モード（PostgreSQL / SQL Server :最後=最新行採用）=================

        /// <summary>重複キー排除済みの生行を、重複方式に応じてバルク挿入する。</summary>
        private void FlushDedup()
        {
            // The primary key lookup runs on the first flush, inside the active transaction.
            ResolvePkColumns();

            // 列名から PK 列のインデックスを求める
            List<int> pkIdx = new List<int>();
            // pkIdx follows the key's ordinal order, and key columns missing from the INSERT
            // column list are skipped.
            for (int i = 0; i < pkCols.Count; i++)
            {
                for (int j = 0; j < cols.Length; j++)
                {
                    if (String.Equals(cols[j], pkCols[i], StringComparison.OrdinalIgnoreCase))
                    {
                        pkIdx.Add(j);
                        break;
                    }
                }
            }

            // 重複（PKの値が完全に一致）の古い行を捨てて最後の行を残す
            List<string[]> dedup;
            if (pkIdx.Count > 0)
            {
                Dictionary<string, string[]> map = new Dictionary<string, string[]>();
                List<string> order = new List<string>();
                for (int r = 0; r < rows.Count; r++)
                {
                    string[] row = rows[r];
                    StringBuilder key = new StringBuilder();
                    for (int i = 0; i < pkIdx.Count; i++)
                    {
                        // A separator follows each value, so ("ab","c") and ("a","bc") give
                        // different keys; a null value appends nothing and therefore keys the same
                        // as "".
                        key.Append(row[pkIdx[i]]).Append('\x01');
                    }
                    string k = key.ToString();
                    // order keeps where each key was first seen while map keeps its last row: rows
                    // K1:a, K2:b, K1:c give [c, b].
                    if (!map.ContainsKey(k)) { order.Add(k); }
                    map[k] = row;
                }
                dedup = new List<string[]>(order.Count);
                for (int i = 0; i < order.Count; i++)
                {
                    dedup.Add(map[order[i]]);
                }
            }
            else
            {
                // Without known key columns nothing is removed and every buffered row is sent.
                dedup = rows;
            }

            if (useMerge)
            {
                // The buffer is cleared only after the bulk copy and the MERGE have both
                // succeeded.
                FlushSqlServerBulkCopy(dedup, pkIdx);
                rows.Clear();
                rowCount = 0;
                return;
            }

            // PostgreSQL：多値 INSERT ... ON CONFLICT
            StringBuilder sb = new StringBuilder();
            // There are at most batchRows rows, so the parameter count stays within the cap used
            // to size the batch.
            List<DbParameter> prmList = new List<DbParameter>(dedup.Count * cols.Length);
            for (int rno = 0; rno < dedup.Count; rno++)
            {
                if (rno > 0) { sb.Append(","); }
                sb.Append("(");
                string[] row = dedup[rno];
                for (int c = 0; c < cols.Length; c++)
                {
                    if (c > 0) { sb.Append(","); }
                    // Names combine the column and row index with a colon prefix; column 2 of row
                    // 5 becomes :v2_5.
                    string pname = "v" + c.ToString() + "_" + rno.ToString();
                    sb.Append(":").Append(pname);
                    // Null values are bound as empty strings.
                    string val = row[c] ?? "";
                    int paraSize = val.Length < 1 ? 1 : val.Length;
                    prmList.Add(ECoreParameter.create(ref pname, ref val, paraSize, ref config));
                }
                sb.Append(")");
            }

            using (DbCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = pgHead + sb.ToString() + pgTail;
                cmd.Transaction = activeTrans;
                for (int i = 0; i < prmList.Count; i++)
                {
                    cmd.Parameters.Add(prmList[i]);
                }
                cmd.ExecuteNonQuery();
            }
            rows.Clear();
            rowCount = 0;
        }

        /// <summary>SQL Server：SqlBulkCopy で一時表へ、MERGE で本体へ反映する。</summary>
        private void FlushSqlServerBulkCopy(List<string[]> dedup, List<int> pkIdx)
        {
            // Returns without any database call when there are no rows.
            if (dedup.Count < 1) { return; }

            // This cast needs a SqlConnection; the method is reached only when DbType is SQL
            // Server.
            Ms.SqlConnection sqlCon = (Ms.SqlConnection)con;
            Ms.SqlTransaction sqlTrans = activeTrans as Ms.SqlTransaction;

            if (stageName == null)
            {
                // Example: table "dbo.N_X" gives "#bulk_dbo_N_X"; the leading # makes it a local
                // temporary table bound to this connection.
                stageName = "#bulk_" + table.Replace(".", "_");
            }

            // 一時表（接続単位で存在。トランザクションをまたいでも残る）を準備
            using (DbCommand cmd = con.CreateCommand())
            {
                cmd.Transaction = activeTrans;
                // The first batch creates the stage with the target's column types through SELECT
                // INTO ... WHERE 1=0, which copies no rows; later batches truncate it so each
                // MERGE sees only the current batch.
                cmd.CommandText = "IF OBJECT_ID('tempdb.." + stageName + "') IS NOT NULL "
                                + "TRUNCATE TABLE " + stageName + ";"
                                + "IF OBJECT_ID('tempdb.." + stageName + "') IS NULL "
                                + "SELECT " + colCsv + " INTO " + stageName + " FROM " + table + " WHERE 1=0;";
                cmd.ExecuteNonQuery();
            }

            // DataTableに変換
            DataTable dt = new DataTable();
            for (int c = 0; c < cols.Length; c++)
            {
                // Every column is typed string, and SqlBulkCopy converts the values to the stage's
                // column types on write.
                dt.Columns.Add(cols[c], typeof(string));
            }
            for (int r = 0; r < dedup.Count; r++)
            {
                string[] row = dedup[r];
                DataRow dr = dt.NewRow();
                for (int c = 0; c < cols.Length; c++)
                {
                    // A null value becomes DBNull so that SQL NULL reaches the stage.
                    dr[c] = row[c] != null ? (object)row[c] : DBNull.Value;
                }
                dt.Rows.Add(dr);
            }

            using (Ms.SqlBulkCopy bc = new Ms.SqlBulkCopy(sqlCon, Ms.SqlBulkCopyOptions.Default, sqlTrans))
            {
                bc.DestinationTableName = stageName;
                // A timeout of 0 means the copy has no time limit.
                bc.BulkCopyTimeout = 0;
                for (int c = 0; c < cols.Length; c++)
                {
                    // Columns are mapped by name, so the stage columns are matched to the
                    // DataTable columns by name rather than by position.
                    bc.ColumnMappings.Add(cols[c], cols[c]);
                }
                bc.WriteToServer(dt);
            }

            // 一時表から本体へ反映
            using (DbCommand cmd = con.CreateCommand())
            {
                cmd.Transaction = activeTrans;
                cmd.CommandText = BuildMergeFromStageSql(pkIdx);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>一時表から本体へ MERGE する SQL を組む（重複キーは取込済みのため src は重複なし）。</summary>
        private string BuildMergeFromStageSql(List<int> pkIdx)
        {
            // With no key to match on, rows are simply inserted.
            if (pkIdx.Count == 0)
            {
                return "INSERT INTO " + table + " (" + colCsv + ") SELECT " + colCsv + " FROM " + stageName + ";";
            }

            // UPDATE SET
            StringBuilder updSb = new StringBuilder();
            for (int i = 0; i < cols.Length; i++)
            {
                bool isPk = false;
                for (int j = 0; j < pkIdx.Count; j++)
                {
                    if (pkIdx[j] == i) { isPk = true; break; }
                }
                // Key columns are left out of SET because they only serve for matching.
                if (isPk) { continue; } // PK の列は SET に入れない

                if (updSb.Length > 0) { updSb.Append(","); }
                updSb.Append("tgt.").Append(cols[i]).Append("=src.").Append(cols[i]);
            }

            // ON 句
            StringBuilder onSb = new StringBuilder();
            for (int i = 0; i < pkIdx.Count; i++)
            {
                if (i > 0) { onSb.Append(" AND "); }
                string c = cols[pkIdx[i]];
                onSb.Append("tgt.").Append(c).Append("=src.").Append(c);
            }

            // INSERT 列・値
            StringBuilder srcCols = new StringBuilder();
            for (int i = 0; i < cols.Length; i++)
            {
                if (i > 0) { srcCols.Append(","); }
                srcCols.Append("src.").Append(cols[i]);
            }

            StringBuilder merge = new StringBuilder();
            // Example with columns A,B and key A: "MERGE INTO T WITH (HOLDLOCK) AS tgt USING
            // #bulk_T AS src ON (tgt.A=src.A) WHEN MATCHED THEN UPDATE SET tgt.B=src.B WHEN NOT
            // MATCHED THEN INSERT (A,B) VALUES (src.A,src.B);"; HOLDLOCK keeps the key range
            // locked between matching and inserting.
            merge.Append("MERGE INTO ").Append(table).Append(" WITH (HOLDLOCK) AS tgt ")
                 .Append("USING ").Append(stageName).Append(" AS src ")
                 .Append("ON (").Append(onSb.ToString()).Append(") ");
            // When every column belongs to the key there is nothing to update, so matched rows
            // stay as they are.
            if (updSb.Length > 0)
            {
                merge.Append("WHEN MATCHED THEN UPDATE SET ").Append(updSb.ToString()).Append(" ");
            }
            merge.Append("WHEN NOT MATCHED THEN INSERT (").Append(colCsv).Append(") VALUES (")
                 .Append(srcCols.ToString()).Append(");");
            return merge.ToString();
        }

        /// <summary>PK 列を情報スキーマ／システムビューから取得しキャッシュする。</summary>
        private void ResolvePkColumns()
        {
            if (pkResolved) { return; }
            pkCols = new List<string>();
            try
            {
                string pkSql;
                if (useMerge)
                {
                    // OBJECT_ID resolves the table name as written, and ordering by key_ordinal
                    // returns a composite key in its defined order.
                    pkSql = "SELECT c.name FROM sys.indexes i "
                          + "JOIN sys.index_columns ic ON i.object_id=ic.object_id AND i.index_id=ic.index_id "
                          + "JOIN sys.columns c ON ic.object_id=c.object_id AND ic.column_id=c.column_id "
                          + "WHERE i.is_primary_key=1 AND i.object_id=OBJECT_ID('" + table + "') ORDER BY ic.key_ordinal";
                }
                else
                {
                    // PostgreSQL stores unquoted names in lowercase, so the table name is
                    // lowercased and the search is limited to current_schema().
                    pkSql = "SELECT kcu.column_name FROM information_schema.table_constraints tc "
                          + "JOIN information_schema.key_column_usage kcu "
                          + "ON tc.constraint_name=kcu.constraint_name AND tc.table_schema=kcu.table_schema "
                          + "WHERE tc.constraint_type='PRIMARY KEY' AND tc.table_name='" + table.ToLowerInvariant()
                          + "' AND tc.table_schema=current_schema() ORDER BY kcu.ordinal_position";
                }
                using (DbCommand cmd = con.CreateCommand())
                {
                    cmd.Transaction = activeTrans;
                    cmd.CommandText = pkSql;
                    using (DbDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            pkCols.Add(r.GetString(0));
                        }
                    }
                }
            }
            catch (Exception)
            {
                // On any lookup error the key list is left empty, which turns off deduplication
                // and makes SQL Server use a plain INSERT.
                pkCols.Clear();
            }
            // Set even after a failure, so the lookup is not retried on later flushes.
            pkResolved = true;
        }

        /// <summary>蓄積済みバッチを破棄する。</summary>
        public void Discard()
        {
            // Drops the rows buffered in both stores without any database call; the transaction,
            // key columns and stage name are kept.
            valuesSb.Length = 0;
            prms.Clear();
            rows.Clear();
            rowCount = 0;
        }
    }
}
