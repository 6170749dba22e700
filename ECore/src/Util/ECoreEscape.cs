using System;
using System.Text.RegularExpressions;

using ECore.Code;

namespace ECore.Util
{
    /// <summary>
    /// ECoreEscape の概要の説明です
    /// </summary>
    /// 
    public class ECoreEscape
    {

        /// <summary>
        /// 引数、DB種別を条件に文字列を置換する。
        /// </summary>
        /// <param name="instr">変換する文字列</param>
        /// <returns>変換後の文字列</returns>
        internal static string RegRepSql(string instr, ref ECoreConfig config)
        {
            string s_temp = "";

            EnumDbType nDbType = config.DbType;

            //正規表現を利用して置換対象文字列を置換().
            if (nDbType == EnumDbType.DB_TYPE_SQL)
            {
                //sql server
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "@$2");
                s_temp = Regex.Replace(s_temp, @"\s+", " ");
            }
            else if (nDbType == EnumDbType.DB_TYPE_ACCESS)
            {
                //access
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "?");
                s_temp = Regex.Replace(s_temp, @"\s+", " ");
            }
            else if (nDbType == EnumDbType.DB_TYPE_ORACLE)
            {
                //oracle
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", ":$2");
                s_temp = Regex.Replace(s_temp, @"\s+", " ");
            }
            else if (nDbType == EnumDbType.DB_TYPE_POSGRE)
            {
                //posgre
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", ":$2");
                s_temp = Regex.Replace(s_temp, @"\s+", " ");
            }
            else if (nDbType == EnumDbType.DB_TYPE_SQLITE)
            {
                //sqlite
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "@$1");
                s_temp = Regex.Replace(s_temp, @"\s+", " ");
            }
            else if (nDbType == EnumDbType.DB_TYPE_MYSQL)
            {
                //mysql
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "?$1");
                s_temp = Regex.Replace(s_temp, @"\s+", " ");
            }
            else if (nDbType == EnumDbType.DB_TYPE_MARIADB)
            {
                //MariaDB
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "?$1");
                s_temp = Regex.Replace(s_temp, @"\s+", " ");
            }
            else if (nDbType == EnumDbType.DB_TYPE_EXCEL)
            {
                //excel
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "?");
                s_temp = Regex.Replace(s_temp, @"\s+", " ");
            }
            else if (nDbType == EnumDbType.DB_TYPE_OLEDB)
            {
                //OLE DB
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "?");
                s_temp = Regex.Replace(s_temp, @"\s+", " ");
            }
            else
            {
                //それ以外
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "?");
                s_temp = Regex.Replace(s_temp, @"\s+", " ");
            }

            // DB種別ごとの型・予約語の変換
            s_temp = EscapeSql(s_temp, ref config);

            return s_temp;
        }

        /// <summary>
        /// バインド変数名をDB種別に合わせて置換する。
        /// </summary>
        internal static string RegRepParam(string instr, ref ECoreConfig config)
        {
            string s_temp = null;

            EnumDbType nDbType = config.DbType;

            //正規表現を利用して置換対象文字列を置換().
            if (nDbType == EnumDbType.DB_TYPE_SQL)
            {
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "@$2");
            }
            else if (nDbType == EnumDbType.DB_TYPE_ACCESS)
            {
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "@$2");
            }
            else if (nDbType == EnumDbType.DB_TYPE_ORACLE)
            {
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "$2");
            }
            else if (nDbType == EnumDbType.DB_TYPE_POSGRE)
            {
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "$2");
            }
            else if (nDbType == EnumDbType.DB_TYPE_SQLITE)
            {
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "@$1");
            }
            else if (nDbType == EnumDbType.DB_TYPE_MYSQL)
            {
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "?$1");
            }
            else if (nDbType == EnumDbType.DB_TYPE_MARIADB)
            {
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "?$1");
            }
            else if (nDbType == EnumDbType.DB_TYPE_EXCEL)
            {
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "@$2");
            }
            else if (nDbType == EnumDbType.DB_TYPE_OLEDB)
            {
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "@$2");
            }
            else
            {
                s_temp = Regex.Replace(instr, "\\?:@(\\d\\d\\d)(\\w+)", "@$2");
            }

            return s_temp;
        }


        /// <summary>
        /// 文字列をエスケープする。
        /// </summary>
        public static string EscapeSql(string inSql, ref ECoreConfig config)
        {

            string s_temp;
            s_temp = inSql;

            if (config.DbType == EnumDbType.DB_TYPE_SQL)
            {
                s_temp = Regex.Replace(s_temp, @"varchar\(.:6800:(\d\d\d\d)\)", "varchar(3800)", RegexOptions.IgnoreCase);
                s_temp = Regex.Replace(s_temp, @"varchar", "nvarchar", RegexOptions.IgnoreCase);
            }
            else if (config.DbType == EnumDbType.DB_TYPE_ACCESS)
            {
                s_temp = Regex.Replace(s_temp, @"([, \.=\-\(\)])Time([, \.=\-\(\)])", "$1[Time]$2", RegexOptions.IgnoreCase);
                s_temp = Regex.Replace(s_temp, @"([, \.=\-\(\)])Year([, \.=\-\(\)])", "$1[Year]$2", RegexOptions.IgnoreCase);
                s_temp = Regex.Replace(s_temp, @"varchar\(.:6800:(\d\d\d\d)\)", "longtext", RegexOptions.IgnoreCase);
            }
            else if (config.DbType == EnumDbType.DB_TYPE_ORACLE)
            {
                s_temp = Regex.Replace(s_temp, @"varchar\(.:6800:(\d\d\d\d)\)", "varchar2(4000)", RegexOptions.IgnoreCase);
                s_temp = Regex.Replace(s_temp, @"varchar\(.:(\d\d\d\d):\d\d\d\d\)", "varchar2($1)", RegexOptions.IgnoreCase);
            }
            else if (config.DbType == EnumDbType.DB_TYPE_EXCEL)
            {
                //excel
                s_temp = Regex.Replace(s_temp, @"varchar\(.:(\d\d\d\d):\d\d\d\d\)", "TEXT", RegexOptions.IgnoreCase);
                s_temp = Regex.Replace(s_temp, @",PRIMARY KEY \(.*\)\)", ")", RegexOptions.IgnoreCase);
                s_temp = Regex.Replace(s_temp, "NOT NULL", "", RegexOptions.IgnoreCase);
                s_temp = Regex.Replace(s_temp, @"([, \.=\-\(\)])Time([, \.=\-\(\)])", "$1[Time]$2", RegexOptions.IgnoreCase);
                s_temp = Regex.Replace(s_temp, @"([, \.=\-\(\)])Year([, \.=\-\(\)])", "$1[Year]$2", RegexOptions.IgnoreCase);
            }

            s_temp = Regex.Replace(s_temp, @"\s+", " ");

            // 残った varchar の長さ指定を varchar(桁数) に置換する
            s_temp = Regex.Replace(s_temp, @"varchar\(.:(\d\d\d\d):\d\d\d\d\)", "varchar($1)", RegexOptions.IgnoreCase);

            return s_temp;
        }

    }
}
