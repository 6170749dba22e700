using System.Windows.Forms;
using ECore.Entity;
using ECore.Util;
using ECore.Db;
using ECore.Dispose;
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
    }
}
