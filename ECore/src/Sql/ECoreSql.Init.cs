/*
 * Builds SQL text at startup by reading and overwriting ECoreSql's public static fields through
 * reflection. The Update strings and the Param arrays are derived from the Insert strings' column
 * lists and parameter tokens and from the Delete strings' WHERE clauses. InitUpdateSql fills
 * pInsertTokens, which InitParamSql later reads, so Init keeps that order.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ECore.Util;
using ECore.Code;

namespace ECore.Sql
{
    partial class ECoreSql
    {

        public static void Init(ref ECoreConfig config)
        {
            // SELECTのフィールド部作成
            InitSelectSql();

            // DELETEのWHARE文作成
            InitDeleteSql();

            // INSERTのフィールド部作成
            InitInsertSql();

            // UPDATEのフィールド部作成
            InitUpdateSql();

            // Create構文作成
            InitCrudSql(ref config);

            // ParameterSQL文作成
            InitParamSql(ref config);
        }

        // Insert文ごとのパラメータトークン（?:@NNN名前）。InitCrudSqlで置換される前に控える
        private static Dictionary<string, string[]> pInsertTokens = new Dictionary<string, string[]>();

        /// <summary>
        /// UPDATE文作成。Insert文の列＝トークンをSET句に、Delete文のキー条件をWHERE句にする。
        /// _Z1は先頭100列、_Z2は101列目以降をSETする。
        /// </summary>
        private static void InitUpdateSql()
        {
            FieldInfo[] fields = typeof(ECoreSql).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (FieldInfo fi in fields)
            {
                if (fi.FieldType != typeof(string) || !fi.Name.StartsWith("Insert")) continue;
                string ins = (string)fi.GetValue(null);
                // Substring(6) drops "Insert", so a field InsertN_X is stored under "N_X".
                // Scanning only from " values(" keeps the column list out of the token search.
                pInsertTokens[fi.Name.Substring(6)] = GetTokens(ins.Substring(ins.IndexOf(" values(")));
            }
            foreach (FieldInfo fi in fields)
            {
                if (fi.FieldType != typeof(string) || !fi.Name.StartsWith("Update")) continue;

                // Removing a trailing _Z1 or _Z2 lets both halves of a split update find the same
                // Insert and Delete fields.
                string name = Regex.Replace(fi.Name.Substring(6), "_Z[12]$", "");
                string insert = (string)typeof(ECoreSql).GetField("Insert" + name).GetValue(null);
                string delete = (string)typeof(ECoreSql).GetField("Delete" + name).GetValue(null);
                int open = insert.IndexOf('(');
                // The column list is the text between the first '(' and the first ')'.
                string[] cols = insert.Substring(open + 1, insert.IndexOf(')') - open - 1).Split(',');
                string[] tokens = pInsertTokens[name];

                // With 150 columns, a plain Update sets columns 0–149, _Z1 sets 0–99 and _Z2 sets
                // 100–149. Columns pair with tokens by index, so each Insert must list its tokens
                // in column order.
                int from = fi.Name.EndsWith("_Z2") ? 100 : 0;
                int to = fi.Name.EndsWith("_Z1") ? 100 : cols.Length;
                var set = new List<string>();
                for (int i = from; i < to; i++)
                {
                    set.Add(cols[i].Trim() + " = " + tokens[i]);
                }
                // Skips a 12-character prefix such as "INSERT INTO " to reach the table name.
                string table = insert.Substring(12, open - 12).Trim();
                // The text after " WHERE " is reused as is, so the update matches rows by the same
                // key condition as the delete.
                string where = delete.Substring(delete.IndexOf(" WHERE ") + 7);
                fi.SetValue(null, "UPDATE " + table + " SET " + string.Join(",", set) + " WHERE " + where);
            }
        }

        /// <summary>
        /// パラメータ名作成。ParamX[i]はXのInsert文のi番目の列のパラメータ名（DB種別ごとの形式）
        /// </summary>
        private static void InitParamSql(ref ECoreConfig config)
        {
            foreach (FieldInfo fi in typeof(ECoreSql).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (fi.FieldType != typeof(string[]) || !fi.Name.StartsWith("Param")) continue;

                string name = fi.Name.Substring(5);
                string[] tokens;
                // Tokens come from the "N_" insert when one exists and from the "S_" insert
                // otherwise. A name found under neither key throws.
                if (!pInsertTokens.TryGetValue("N_" + name, out tokens)) tokens = pInsertTokens["S_" + name];
                string[] param = new string[tokens.Length];
                for (int i = 0; i < tokens.Length; i++)
                {
                    param[i] = ECoreEscape.RegRepParam(tokens[i], ref config);
                }
                fi.SetValue(null, param);
            }
        }

        private static string[] GetTokens(string sql)
        {
            var tokens = new List<string>();
            // Matches are returned in text order, which keeps the token at index i paired with
            // column i.
            foreach (Match m in Regex.Matches(sql, @"\?:@\d\d\d\w+"))
            {
                tokens.Add(m.Value);
            }
            return tokens.ToArray();
        }
    }
}
