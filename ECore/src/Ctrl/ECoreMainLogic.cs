using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

using ECore.Ado;
using ECore.Code;
using ECore.Sql;
using ECore.Struct;
using ECore.Util;
using JVDTLabLib;

namespace ECore.Ctrl
{
    /// <summary>
    /// データベース更新処理。JV-Linkからデータを読み、設定された種別ごとにDBへ取り込む。
    /// 状態とメッセージはECoreStatusに置く。
    /// </summary>
    public class ECoreMainLogic
    {
        private ECoreConfig config;
        private int hWnd;
        private JVLink jv;

        /// <summary>この件数ごとに中間Commitする</summary>
        private const int RefreshBatchCount = 10000;

        /// <summary>Betweenの間隔で繰り返すか</summary>
        public bool IsAuto { get; set; }

        /// <summary>JVInitに渡すソフトウェアID</summary>
        public string SoftCode { get; set; }

        public ECoreMainLogic(ECoreConfig config, int hWnd)
        {
            this.config = config;
            this.hWnd = hWnd;
        }

        /// <summary>
        /// 更新処理の本体。例外はすべてここで受け、BErrorFlgとメッセージにする。
        /// </summary>
        public void Ctrl()
        {
            try
            {
                while (true)
                {
                    ECoreStatus.InitState();
                    UpdateOnce();
                    if (!IsAuto || ECoreStatus.BCancelFlg) break;

                    // 次回まで待機（Betweenは分）
                    for (ECoreStatus.RestSecond = config.Between * 60; ECoreStatus.RestSecond > 0; ECoreStatus.RestSecond--)
                    {
                        if (ECoreStatus.BCancelFlg) break;
                        Thread.Sleep(1000);
                    }
                    if (ECoreStatus.BCancelFlg) break;
                }
            }
            catch (Exception ex)
            {
                ECoreStatus.BErrorFlg = true;
                ECoreStatus.pushQueue(ex.Message);
            }
            // BErrorFlg is also set by the catch above, so any exception ends with MSG715.
            if (ECoreStatus.BErrorFlg || ECoreStatus.BCancelFlg)
            {
                ECoreStatus.pushQueue(ECoreErrorMsg.MSG715);
            }
        }

        /// <summary>
        /// 設定されたモードを一巡する
        /// </summary>
        private void UpdateOnce()
        {
            // A new JVLink is created on every pass. A nonzero JVInit stops the pass with ER000.
            jv = new JVLink();
            if (jv.JVInit(SoftCode) != 0)
            {
                throw new ECoreException(ECoreErrorMsg.MSG000, EnumError.ER000);
            }
            ECoreStatus.pushQueue("データベース更新を開始します。");

            if (config.ChkAccumurate)
            {
                if (config.UpOption == EnumOption.OPTION_NORMALTHISWEEK)
                {
                    foreach (string kind in config.GetNormalKind())
                    {
                        // A false result means cancel. The pass ends without the end message, and
                        // Ctrl then sees BCancelFlg.
                        if (!Stored(EnumMode.MODE_NORMAL, kind, (int)EnumOption.OPTION_NORMAL)) return;
                    }
                    foreach (string kind in config.GetThisweekKind())
                    {
                        if (!Stored(EnumMode.MODE_THISWEEK, kind, (int)EnumOption.OPTION_THISWEEK)) return;
                    }
                }
                else
                {
                    // Any option other than NODIALOG is treated as SETUP here.
                    int option = (int)(config.UpOption == EnumOption.OPTION_NODIALOG ? EnumOption.OPTION_NODIALOG : EnumOption.OPTION_SETUP);
                    foreach (string kind in config.GetSetupKind())
                    {
                        if (!Stored(EnumMode.MODE_SETUP, kind, option)) return;
                    }
                }

                string[] jikeiKinds = config.GetJikeiKind();
                if (jikeiKinds.Length > 0)
                {
                    // Schedule data is imported before getJikei reads the days.
                    if (!Stored(EnumMode.MODE_SCHEDULE, ECoreDataKind.Data_YSCH, (int)EnumOption.OPTION_NORMAL)) return;
                    foreach (string kind in jikeiKinds)
                    {
                        THISWEEK[] days = ECoreYsAdo.getJikei(ref config, config.GetFromTime(kind));
                        if (!RealTime(EnumMode.MODE_JIKEI, kind, days, true)) return;
                    }
                }
            }

            if (config.ChkQuick)
            {
                string[] quickKinds = config.GetQuickKind();
                if (quickKinds.Length > 0)
                {
                    // This imports schedule data again even if the accumulate block already did.
                    if (!Stored(EnumMode.MODE_SCHEDULE, ECoreDataKind.Data_YSCH, (int)EnumOption.OPTION_NORMAL)) return;
                    new ECoreAdoCtrl(ref config).InitQuickTables();
                    THISWEEK[] days = ECoreYsAdo.getThisweek(ref config);
                    foreach (string kind in quickKinds)
                    {
                        if (!RealTime(EnumMode.MODE_QUICK, kind, days, false)) return;
                    }
                }
            }
            ECoreStatus.pushQueue("データベース更新が終了しました。");
        }

        /// <summary>
        /// 蓄積系データ種別を1つ取り込む（JVOpen）。キャンセル時はfalse。
        /// </summary>
        private bool Stored(EnumMode mode, string kind, int option)
        {
            ArrayList recIds = config.GetUpdateRecord(mode, kind);
            // With no records selected, nothing is opened and nothing is saved.
            if (recIds.Count == 0) return true;

            int readCount = 0;
            int downloadCount = 0;
            string lastTime;
            ECoreStatus.Mode = mode;
            ECoreStatus.DataKind = kind;
            int ret = jv.JVOpen(kind, config.GetFromTime(kind), option, ref readCount, ref downloadCount, out lastTime);
            if (ret == -1)
            {
                // 新しいデータなし
                ECoreStatus.pushQueue(ECoreDataKind.GetDataKind(kind) + ":" + ECoreErrorMsg.MSG001);
                jv.JVClose();
                return true;
            }
            if (ret != 0)
            {
                jv.JVClose();
                throw JvError(ret);
            }
            ECoreStatus.FileNow = 0;
            ECoreStatus.FileAll = readCount;
            ECoreStatus.DownAll = downloadCount;

            // セットアップは取得済みファイル（前回までのファイル名）を読み飛ばし、今回の分を加えて保存する
            List<string> files = new List<string>();
            // RemoveEmptyEntries makes an empty saved list give no entries.
            if (mode == EnumMode.MODE_SETUP) files.AddRange(config.GetFileName(kind).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            if (!Import(kind, recIds, EnumUpdate.UPDATE_NORML, false, files)) return false;

            // FromTime and the file list are saved only after a full import. After a cancel, the
            // next run starts again from the previous time.
            config.SetFromTime(kind, lastTime);
            if (mode == EnumMode.MODE_SETUP)
            {
                config.SetFileName(kind, string.Join(",", files.ToArray()));
            }
            StoreConfig(config);
            return true;
        }

        /// <summary>
        /// 速報系・時系列データ種別を開催日ごとに取り込む（JVRTOpen）。キャンセル時はfalse。
        /// </summary>
        private bool RealTime(EnumMode mode, string kind, THISWEEK[] days, bool isJikei)
        {
            ArrayList recIds = config.GetUpdateRecord(mode, kind);
            if (recIds.Count == 0) return true;

            List<string> keys = new List<string>();
            foreach (THISWEEK day in days)
            {
                // Several days can share one KaisaiId. Each ID is opened once, in the order it
                // first appears.
                if (!keys.Contains(day.KaisaiId)) keys.Add(day.KaisaiId);
            }
            ECoreStatus.Mode = mode;
            ECoreStatus.DataKind = kind;
            ECoreStatus.FileNow = 0;
            ECoreStatus.FileAll = 0;
            EnumUpdate upMode = isJikei ? EnumUpdate.UPDATE_NORML : EnumUpdate.UPDATE_QUICK;
            foreach (string key in keys)
            {
                int ret = jv.JVRTOpen(kind, key);
                // -1 from JVRTOpen means nothing for this ID. It is closed and the loop moves to
                // the next ID.
                if (ret == -1)
                {
                    jv.JVClose();
                    continue;
                }
                if (ret != 0)
                {
                    jv.JVClose();
                    throw JvError(ret);
                }
                // FileAll adds up the counts over all IDs.
                ECoreStatus.FileAll += jv.JVStatus();
                if (!Import(kind, recIds, upMode, isJikei, new List<string>())) return false;
                if (isJikei)
                {
                    // The time is saved after every KaisaiId, so IDs finished before a cancel or
                    // error are kept.
                    config.SetFromTime(kind, key);
                    StoreConfig(config);
                }
            }
            return true;
        }

        /// <summary>
        /// 開いたデータを1件ずつ読み、必要なレコードをDBに入れる。1データ種別で1トランザクション。
        /// filesにあるファイルは読み飛ばし、読み終えたファイルをfilesに加える。
        /// </summary>
        private bool Import(string kind, ArrayList recIds, EnumUpdate upMode, bool isJikei, List<string> files)
        {
            ECoreDataDivide divide = null;
            bool batch = config.UseBatchTransaction();
            int stored = 0;
            try
            {
                divide = new ECoreDataDivide(ref config, upMode);
                if (batch) divide.BeginTrans();
                ECoreBuffer.Init();
                while (true)
                {
                    // Cancelling rolls back the whole batch. The finally block still closes divide
                    // and JV-Link.
                    if (ECoreStatus.BCancelFlg)
                    {
                        jv.JVCancel();
                        if (batch) divide.RollbackTrans();
                        return false;
                    }
                    // While suspended, the loop polls every 500 ms, and a cancel ends the wait.
                    while (ECoreStatus.BSuspendFlg && !ECoreStatus.BCancelFlg)
                    {
                        Thread.Sleep(500);
                    }

                    string fileName;
                    int ret = jv.JVGets(ref ECoreBuffer.objBuff, ECoreDataKind.GetMaxLength(kind), out fileName);
                    if (ret > 0)
                    {
                        ECoreBuffer.castBuffer();
                        string recId = ECoreBuffer.GetId();
                        // Files read in earlier setup runs are skipped before the record ID is
                        // checked, so their records are never stored twice.
                        if (files.Contains(fileName))
                        {
                            jv.JVSkip();
                        }
                        else if (recIds.Contains(recId))
                        {
                            UPDATE_RECORD rec = divide.SetData(recId, isJikei);
                            ECoreStatus.RecParent += rec.getParentRec();
                            ECoreStatus.RecChild += rec.getChildRec();
                            ECoreStatus.DataNow++;
                            // The counter only advances when batching, because the && stops it
                            // otherwise. The transaction is refreshed at 10000, 20000 and so on,
                            // so no single commit holds more than 10000 records.
                            if (batch && ++stored % RefreshBatchCount == 0) divide.RefreshTrans();
                        }
                        else
                        {
                            jv.JVSkip();
                        }
                        ECoreStatus.FileKind = recId;
                    }
                    else if (ret == -1)
                    {
                        // ファイル切り替わり
                        ECoreStatus.FileNow++;
                        // Each file name is added once. The list is saved only after Import
                        // succeeds, so a cancelled run does not mark the file as read.
                        if (!files.Contains(fileName)) files.Add(fileName);
                    }
                    else if (ret == 0)
                    {
                        break;
                    }
                    else if (ret == -3)
                    {
                        // ダウンロード中
                        ECoreStatus.DownNow = jv.JVStatus();
                        Thread.Sleep(100);
                    }
                    else
                    {
                        if (ret == -402 || ret == -403 || ret == -502 || ret == -503)
                        {
                            jv.JVFiledelete(fileName);
                        }
                        throw JvError(ret);
                    }
                }
                if (batch) divide.EndTrans();
                return true;
            }
            catch (Exception)
            {
                // Rollback happens only if the transaction could have begun. The rethrow keeps the
                // original exception.
                if (batch && divide != null) divide.RollbackTrans();
                throw;
            }
            finally
            {
                if (divide != null) divide.Close();
                // JV-Link is always closed here, so callers do not close it after Import.
                jv.JVClose();
            }
        }

        /// <summary>
        /// 設定の保存。他プロセスが保存していれば保存しない（ER713）。
        /// </summary>
        internal static void StoreConfig(ECoreConfig config)
        {
            ECoreConfig onFile = ECoreConfig.Load(config.XmlPath);
            // A different StoreTime in the file means someone else stored it after this config was
            // loaded. The save is refused rather than overwriting their values.
            if (!onFile.StoreTime.Equals(config.StoreTime))
            {
                throw new ECoreException(ECoreErrorMsg.MSG713, EnumError.ER713);
            }
            config.Store();
        }

        /// <summary>
        /// JV-Linkの返却値をER/MSGに変換する。未定義はER716/MSG716。
        /// </summary>
        internal static ECoreException JvError(int ret)
        {
            // Error codes are matched by absolute value and padded to three digits. For example,
            // -402 looks up the field MSG402 and the member ER402, and -1 looks up MSG001 and
            // ER001.
            string num = Math.Abs(ret).ToString("000");
            FieldInfo msg = typeof(ECoreErrorMsg).GetField("MSG" + num);
            // Both the message field and the enum member must exist. If either is missing, the
            // result is ER716 with the raw code appended, for example "(-999)".
            if (msg == null || !Enum.IsDefined(typeof(EnumError), "ER" + num))
            {
                return new ECoreException(ECoreErrorMsg.MSG716 + "(" + ret + ")", EnumError.ER716);
            }
            return new ECoreException((string)msg.GetValue(null), (EnumError)Enum.Parse(typeof(EnumError), "ER" + num));
        }
    }
}
