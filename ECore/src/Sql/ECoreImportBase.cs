/*
 * Base for the record importers: each subclass implements Add to write the current record, and
 * this class supplies flush and discard of bulk buffers, transaction injection into static
 * DbCommand fields through reflection, and parameter filling that reuses prepared parameters.
 * ECoreDataDivide calls the transaction and bulk methods on every importer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using ECore.Ado;
using ECore.Code;
using ECore.Struct;
using ECore.Util;

namespace ECore.Sql
{
    /// <summary>
    /// データ作成クラス
    /// </summary>
    internal abstract class ECoreImportBase
    {
        /// <summary>
        /// Static on the base class, so one counter is shared by every importer type and every
        /// command; filling parameters for two commands must not interleave.
        /// </summary>
        protected static int _fillIdx = 0;

        // 各クラスの Import*/Update* メソッドが参照するバルクバッファ
        protected readonly List<ECoreBulkUpsert> bulkBuffers = new List<ECoreBulkUpsert>();

        /// <summary>
        /// 出力処理(Addのみ必須)
        /// </summary>
        public abstract UPDATE_RECORD Add(EnumUpdate upMode);
        public abstract void Close();
        public abstract void Dispose();

        /// <summary>
        /// バルクバッファをすべてフラッシュ
        /// </summary>
        public virtual void FlushBulk()
        {
            // Null entries are skipped; buffers flush in the order subclasses added them.
            for (int i = 0; i < bulkBuffers.Count; i++)
            {
                if (bulkBuffers[i] != null)
                {
                    bulkBuffers[i].Flush();
                }
            }
        }

        /// <summary>
        /// バルクバッファをすべて破棄（ロールバック時のみ）
        /// </summary>
        public virtual void DiscardBulk()
        {
            for (int i = 0; i < bulkBuffers.Count; i++)
            {
                if (bulkBuffers[i] != null)
                {
                    bulkBuffers[i].Discard();
                }
            }
        }

        /// <summary>
        /// 指定トランザクションを内部の全 private static DbCommand の Transaction に注入する。
        /// </summary>
        public void SetTransaction(DbTransaction trans)
        {
            // GetFields without FlattenHierarchy returns only static fields declared on the
            // runtime subclass itself, and because they are static the transaction applies to
            // every instance of that importer type.
            foreach (FieldInfo fi in this.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            {
                if (typeof(DbCommand).IsAssignableFrom(fi.FieldType))
                {
                    // GetValue takes null because the fields are static; commands not yet created
                    // are null and skipped.
                    DbCommand cmd = fi.GetValue(null) as DbCommand;
                    if (cmd != null) cmd.Transaction = trans;
                }
            }
        }

        /// <summary>
        /// パラメータ処理
        /// Prepare 有効時は Parameters を一度だけ定義し、
        /// 呼び出し側は _fillIdx を 0 にリセットしてから本メソッドを呼び出すことで、
        /// 2 件目以降は既存 Parameter の Value を差し替えるだけとなる。
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <param name="name">name</param>
        /// <param name="val">val</param>
        /// <param name="size">size</param>
        protected static void SetParam(ref DbCommand cmd, ref String name, ref String val, int size, ref ECoreConfig config)
        {
            if (config.UsePrepare())
            {
                // Example with three parameters: on the first record Count is 0, 1 and 2 while
                // _fillIdx is 0, 1 and 2, so each parameter is added; on the next record, with
                // _fillIdx back at 0, Count is 3, so indexes 0 to 2 only get new values. Matching
                // is by position, so values must come in the same order every time, and name and
                // size are ignored after the first record.
                if (cmd.Parameters.Count <= _fillIdx)
                {
                    // 最初の 1 件目のみ：Oracle は BindByName を有効化してから Add
                    if (cmd.Parameters.Count == 0) EnsureBindByName(cmd, ref config);
                    cmd.Parameters.Add(ECoreParameter.create(ref name, ref val, size, ref config));
                }
                else
                {
                    // 2 件目以降：既存 Parameter の Value を差し替える
                    cmd.Parameters[_fillIdx].Value = val;
                }
                _fillIdx++;
            }
            else
            {
                // Prepare 無効時はそのまま Add
                cmd.Parameters.Add(ECoreParameter.create(ref name, ref val, size, ref config));
            }
        }

        /// <summary>
        /// Oracle の場合、BindByName を有効化する。Oracle 以外では何もしない。
        /// </summary>
        private static void EnsureBindByName(DbCommand cmd, ref ECoreConfig config)
        {
            // Only Oracle commands are changed.
            if (config.DbType != EnumDbType.DB_TYPE_ORACLE) return;
            // Found by reflection, so any command type with a writable BindByName property has it
            // set to true, and other types are left as they are.
            System.Reflection.PropertyInfo prop = cmd.GetType().GetProperty("BindByName");
            if (prop != null && prop.CanWrite)
            {
                prop.SetValue(cmd, true, null);
            }
        }
    }
}
