/*
 * Routes each parsed record to the importer for its two-character record ID, and manages the one
 * database connection and transaction that all importers share. The constructor initialises
 * ECoreSql, opens the connection and builds one importer per record type, each holding the same
 * connection and config. Callers then run BeginTrans, any number of SetData calls with optional
 * RefreshTrans intermediate commits, then EndTrans or RollbackTrans, and finally Close. Every
 * field is static, so all instances of this class share one connection, one transaction and one
 * set of importers. Rows held in importer bulk buffers are flushed before each commit and
 * discarded on rollback.
 */
using ECore.Ado;
using ECore.Code;
using ECore.Struct;
using ECore.Util;
using System;
using System.Collections.Generic;
using System.Data.Common;


namespace ECore.Sql
{
    /// <summary>
    /// データ分割クラス
    /// </summary>
    internal class ECoreDataDivide
    {
        /// <summary>
        /// Opened in the constructor and passed by ref to every importer; once Close sets it to
        /// null, BeginTrans, RefreshTrans, EndTrans and RollbackTrans do nothing.
        /// </summary>
        private static DbConnection gCon = null;
        /// <summary>
        /// Non-null only between BeginTrans and EndTrans or RollbackTrans; RefreshTrans replaces it
        /// with a new transaction on the same connection.
        /// </summary>
        private static DbTransaction trans = null;
        /// <summary>
        /// Holds the same 39 importer objects as the fields below, so transaction, flush and
        /// discard can each run in one loop; an importer that is not in this list gets no
        /// transaction and no flush.
        /// </summary>
        private static List<ECoreImportBase> allImports = null;

        /// <summary>
        /// Importer picked by the last SetData; it is kept between calls, so consecutive records of
        /// one type skip the switch.
        /// </summary>
        private static ECoreImportBase importBase = null;
        private static ECoreImportAV importAV = null;
        private static ECoreImportBN importBN = null;
        private static ECoreImportBR importBR = null;
        private static ECoreImportBT importBT = null;
        private static ECoreImportCC importCC = null;
        private static ECoreImportCH importCH = null;
        private static ECoreImportCS importCS = null;
        private static ECoreImportDM importDM = null;
        private static ECoreImportH1 importH1 = null;
        private static ECoreImportH6 importH6 = null;
        private static ECoreImportHC importHC = null;
        private static ECoreImportHN importHN = null;
        private static ECoreImportHR importHR = null;
        private static ECoreImportHS importHS = null;
        private static ECoreImportHY importHY = null;
        /// <summary>
        /// J1 and J2 have no record ID of their own; SetData reaches them only through O1 and O2
        /// when isJikei is true.
        /// </summary>
        private static ECoreImportJ1 importJ1 = null;
        private static ECoreImportJ2 importJ2 = null;
        private static ECoreImportJC importJC = null;
        private static ECoreImportJG importJG = null;
        private static ECoreImportKS importKS = null;
        private static ECoreImportO1 importO1 = null;
        private static ECoreImportO2 importO2 = null;
        private static ECoreImportO3 importO3 = null;
        private static ECoreImportO4 importO4 = null;
        private static ECoreImportO5 importO5 = null;
        private static ECoreImportO6 importO6 = null;
        private static ECoreImportRA importRA = null;
        private static ECoreImportRC importRC = null;
        private static ECoreImportSE importSE = null;
        private static ECoreImportSK importSK = null;
        private static ECoreImportTC importTC = null;
        private static ECoreImportTK importTK = null;
        private static ECoreImportTM importTM = null;
        private static ECoreImportUM importUM = null;
        private static ECoreImportWE importWE = null;
        private static ECoreImportWF importWF = null;
        private static ECoreImportWH importWH = null;
        private static ECoreImportYS importYS = null;

        private static ECoreImportWC importWC = null;

        private static String strRecIDCur; //カレントレコードID
        /// <summary>
        /// Updated only after Add succeeds, so a failed record forces a new selection on the next
        /// call; it starts as null and Close sets it to empty, so the first SetData after either
        /// runs the switch for any non-empty ID.
        /// </summary>
        private static String strRecIDOld; //オールドレコードID

        /// <summary>
        /// Both are captured by the constructor; upMode is passed unchanged to every Add call.
        /// </summary>
        private static ECoreConfig config;
        private static EnumUpdate upMode;


        /// <summary>
        /// constructor
        /// </summary>
        public ECoreDataDivide(ref ECoreConfig config, EnumUpdate upMode)
        {
            // Set before the importers are built, because each importer receives a ref to this
            // static field rather than to the constructor parameter.
            ECoreDataDivide.config = config;
            ECoreDataDivide.upMode = upMode;

            ECore.Sql.ECoreSql.Init(ref config);

            //DB接続
            try
            {
                // A failure in Create or Open becomes ER707, which carries the original stack
                // trace but not its message; no importer is created in that case.
                gCon = ECore.Ado.ECoreGetConnection.Create(ref config);
                gCon.Open();
            }
            catch (Exception e)
            {
                throw new ECore.Util.ECoreException("接続オープン時にエラーが発生しました。" + e.StackTrace, EnumError.ER707);
            }


            // Each importer gets the connection before any transaction exists; BeginTrans attaches
            // the transaction later through SetTransaction.
            importAV = new ECoreImportAV(ref gCon, ref ECoreDataDivide.config);
            importBN = new ECoreImportBN(ref gCon, ref ECoreDataDivide.config);
            importBR = new ECoreImportBR(ref gCon, ref ECoreDataDivide.config);
            importBT = new ECoreImportBT(ref gCon, ref ECoreDataDivide.config);
            importCC = new ECoreImportCC(ref gCon, ref ECoreDataDivide.config);
            importCH = new ECoreImportCH(ref gCon, ref ECoreDataDivide.config);

            importCS = new ECoreImportCS(ref gCon, ref ECoreDataDivide.config);
            importDM = new ECoreImportDM(ref gCon, ref ECoreDataDivide.config);
            importH1 = new ECoreImportH1(ref gCon, ref ECoreDataDivide.config);
            importH6 = new ECoreImportH6(ref gCon, ref ECoreDataDivide.config);
            importHC = new ECoreImportHC(ref gCon, ref ECoreDataDivide.config);
            importHN = new ECoreImportHN(ref gCon, ref ECoreDataDivide.config);
            importHR = new ECoreImportHR(ref gCon, ref ECoreDataDivide.config);

            importHS = new ECoreImportHS(ref gCon, ref ECoreDataDivide.config);
            importHY = new ECoreImportHY(ref gCon, ref ECoreDataDivide.config);
            importJ1 = new ECoreImportJ1(ref gCon, ref ECoreDataDivide.config);
            importJ2 = new ECoreImportJ2(ref gCon, ref ECoreDataDivide.config);
            importJC = new ECoreImportJC(ref gCon, ref ECoreDataDivide.config);
            importJG = new ECoreImportJG(ref gCon, ref ECoreDataDivide.config);
            importKS = new ECoreImportKS(ref gCon, ref ECoreDataDivide.config);
            importO1 = new ECoreImportO1(ref gCon, ref ECoreDataDivide.config);

            importO2 = new ECoreImportO2(ref gCon, ref ECoreDataDivide.config);
            importO3 = new ECoreImportO3(ref gCon, ref ECoreDataDivide.config);
            importO4 = new ECoreImportO4(ref gCon, ref ECoreDataDivide.config);
            importO5 = new ECoreImportO5(ref gCon, ref ECoreDataDivide.config);
            importO6 = new ECoreImportO6(ref gCon, ref ECoreDataDivide.config);
            importRA = new ECoreImportRA(ref gCon, ref ECoreDataDivide.config);
            importRC = new ECoreImportRC(ref gCon, ref ECoreDataDivide.config);
            importSE = new ECoreImportSE(ref gCon, ref ECoreDataDivide.config);

            importSK = new ECoreImportSK(ref gCon, ref ECoreDataDivide.config);
            importTC = new ECoreImportTC(ref gCon, ref ECoreDataDivide.config);
            importTK = new ECoreImportTK(ref gCon, ref ECoreDataDivide.config);
            importTM = new ECoreImportTM(ref gCon, ref ECoreDataDivide.config);
            importUM = new ECoreImportUM(ref gCon, ref ECoreDataDivide.config);
            importWE = new ECoreImportWE(ref gCon, ref ECoreDataDivide.config);
            importWF = new ECoreImportWF(ref gCon, ref ECoreDataDivide.config);
            importWH = new ECoreImportWH(ref gCon, ref ECoreDataDivide.config);

            importYS = new ECoreImportYS(ref gCon, ref ECoreDataDivide.config);

            importWC = new ECoreImportWC(ref gCon, ref ECoreDataDivide.config);



            // 全Importをリスト化して Begin/Commit/Rollback 時にまとめて Transaction をセットできるようにする
            allImports = new List<ECoreImportBase>
            {
                importAV, importBN, importBR, importBT, importCC, importCH,
                importCS, importDM, importH1, importH6, importHC, importHN,
                importHR, importHS, importHY, importJ1, importJ2, importJC,
                importJG, importKS, importO1, importO2, importO3, importO4,
                importO5, importO6, importRA, importRC, importSE, importSK,
                importTC, importTK, importTM, importUM, importWE, importWF,
                importWH, importYS, importWC
            };
        }



        /// <summary>
        /// インポートクローズ処理
        /// </summary>
        public void Close()
        {
            // すべてのImportをクローズ
            if (importAV != null) { importAV.Close(); importAV = null; }

            // Each importer is closed and then nulled, so a second Close call skips the importers
            // that are already closed.
            if (importBN != null) { importBN.Close(); importBN = null; }
            if (importBR != null) { importBR.Close(); importBR = null; }
            if (importBT != null) { importBT.Close(); importBT = null; }
            if (importCC != null) { importCC.Close(); importCC = null; }
            if (importCH != null) { importCH.Close(); importCH = null; }
            if (importCS != null) { importCS.Close(); importCS = null; } 

            if (importDM != null) { importDM.Close(); importDM = null; }
            if (importH1 != null) { importH1.Close(); importH1 = null; }
            if (importH6 != null) { importH6.Close(); importH6 = null; }
            if (importHC != null) { importHC.Close(); importHC = null; }
            if (importHN != null) { importHN.Close(); importHN = null; }
            if (importHR != null) { importHR.Close(); importHR = null; }
            if (importHS != null) { importHS.Close(); importHS = null; }
            if (importHY != null) { importHY.Close(); importHY = null; }

            if (importJC != null) { importJC.Close(); importJC = null; }
            if (importKS != null) { importKS.Close(); importKS = null; }
            if (importO1 != null) { importO1.Close(); importO1 = null; }
            if (importO2 != null) { importO2.Close(); importO2 = null; }
            if (importO3 != null) { importO3.Close(); importO3 = null; }
            if (importO4 != null) { importO4.Close(); importO4 = null; }
            if (importO5 != null) { importO5.Close(); importO5 = null; }
            if (importO6 != null) { importO6.Close(); importO6 = null; }
            if (importRA != null) { importRA.Close(); importRA = null; }
            if (importRC != null) { importRC.Close(); importRC = null; }
            if (importSE != null) { importSE.Close(); importSE = null; }
            if (importSK != null) { importSK.Close(); importSK = null; }
            if (importTC != null) { importTC.Close(); importTC = null; }
            if (importTK != null) { importTK.Close(); importTK = null; }
            if (importUM != null) { importUM.Close(); importUM = null; }
            if (importWE != null) { importWE.Close(); importWE = null; }
            if (importWH != null) { importWH.Close(); importWH = null; }
            if (importYS != null) { importYS.Close(); importYS = null; }

            if (importTM != null) { importTM.Close(); importTM = null; }
            if (importWF != null) { importWF.Close(); importWF = null; }
            if (importJG != null) { importJG.Close(); importJG = null; }
            if (importJ1 != null) { importJ1.Close(); importJ1 = null; }
            if (importJ2 != null) { importJ2.Close(); importJ2 = null; }

            if (importWC != null) { importWC.Close(); importWC = null; }

            //id
            strRecIDCur = "";
            strRecIDOld = "";

            // With the list dropped, applyTransToImports, FlushAllBulk and DiscardAllBulk return
            // at once until a new instance is constructed.
            if (allImports != null) { allImports.Clear(); allImports = null; }

            // Close does not call FlushAllBulk or Commit; an open transaction is only disposed.
            if (trans != null)
            {
                trans.Dispose();
                trans = null;
            }

            // The connection is released last, after the importers and the transaction that use
            // it.
            if (gCon != null)
            {
                gCon.Close();
                gCon.Dispose();
                gCon = null;
            }
        }

        /// <summary>トランザクション開始</summary>
        public void BeginTrans()
        {
            // Without a connection, as after Close, nothing happens and trans keeps its current
            // value.
            if (gCon != null)
            {
                trans = gCon.BeginTransaction();
                // ADO.NET commands do not pick up a connection's transaction by themselves, so it
                // is assigned to every importer's commands.
                applyTransToImports(trans);
            }
        }

        /// <summary>トランザクション中間Commit(RefreshBatchCount)</summary>
        public void RefreshTrans()
        {
            // Does nothing unless a transaction is open, so a call before BeginTrans or after
            // EndTrans has no effect.
            if (gCon != null && trans != null)
            {
                FlushAllBulk();             // 保留中のバルクを DB に送信
                // Commit comes after the flush, so rows still held in importer buffers become part
                // of this committed batch and not the next one.
                trans.Commit();
                trans.Dispose();
                // A new transaction starts at once and is pushed to every importer, because their
                // commands still point to the transaction just disposed.
                trans = gCon.BeginTransaction();
                applyTransToImports(trans);
            }
        }

        /// <summary>トランザクション終了(Commit)</summary>
        public void EndTrans()
        {
            if (gCon != null && trans != null)
            {
                FlushAllBulk();             // 保留中のバルクを最後にまとめて送信
                trans.Commit();
                trans.Dispose();
                trans = null;
                // Commit 後は Transaction=null に戻しておく
                applyTransToImports(null);
            }
        }

        /// <summary>ロールバック</summary>
        public void RollbackTrans()
        {
            if (gCon != null && trans != null)
            {
                // ロールバック時はバルクバッファを破棄（DB には一切流さない）
                DiscardAllBulk();
                // The buffers are emptied before Rollback, so no held row can reach the database
                // through a later flush.
                trans.Rollback();
                trans.Dispose();
                trans = null;
                // Commands are detached from the rolled-back transaction, as EndTrans does after
                // Commit.
                applyTransToImports(null);
            }
        }

        /// <summary>すべての Import インスタンスの Command.Transaction に指定値をセットする</summary>
        private void applyTransToImports(DbTransaction t)
        {
            // Returns at once when Close has already dropped the list.
            if (allImports == null) return;
            foreach (ECoreImportBase imp in allImports)
            {
                // Each importer assigns t to its static DbCommand fields, so one call covers every
                // command of that importer type.
                if (imp != null) imp.SetTransaction(t);
            }
        }

        /// <summary>すべての Import のバルクバッファを一括フラッシュ</summary>
        private void FlushAllBulk()
        {
            if (allImports == null) return;
            foreach (ECoreImportBase imp in allImports)
            {
                // Importers flush in list order, AV first and WC last; an exception from any of
                // them stops the loop and reaches the caller before Commit runs.
                if (imp != null) imp.FlushBulk();
            }
        }

        /// <summary>すべての Import のバルクバッファを破棄</summary>
        private void DiscardAllBulk()
        {
            if (allImports == null) return;
            foreach (ECoreImportBase imp in allImports)
            {
                // Discard is called on every importer, including those that received no records.
                if (imp != null) imp.DiscardBulk();
            }
        }


        /// <summary>
        /// データセット
        /// </summary>
        /// <param name="recId">レコードID</param>
        /// <returns>UPDATE_RECORD</returns>
        public UPDATE_RECORD SetData(String recId, bool isJikei)
        {
            UPDATE_RECORD retData = new UPDATE_RECORD();

            //カレントレコード
            strRecIDCur = recId;

            // The importer is re-selected when the type changes, and always for O1/O2. An unknown
            // ID leaves no importer selected, so the insert fails.
            if (strRecIDOld != strRecIDCur || strRecIDCur == "O1" || strRecIDCur == "O2")
            {
                // Example: IDs AV, AV, O1 with isJikei true, then O1 with isJikei false select
                // importAV, keep importAV without entering the switch, select importJ1, then
                // select importO1.
                switch (strRecIDCur)
                {
                    case "AV": importBase = importAV; break;
                    case "BN": importBase = importBN; break;
                    case "BR": importBase = importBR; break;
                    case "BT": importBase = importBT; break;
                    case "CC": importBase = importCC; break;
                    case "CH": importBase = importCH; break;
                    case "CS": importBase = importCS; break;
                    case "DM": importBase = importDM; break;
                    case "H1": importBase = importH1; break;
                    case "H6": importBase = importH6; break;
                    case "HC": importBase = importHC; break;
                    case "HN": importBase = importHN; break;
                    case "HR": importBase = importHR; break;
                    case "HS": importBase = importHS; break;
                    case "HY": importBase = importHY; break;
                    case "JC": importBase = importJC; break;
                    case "KS": importBase = importKS; break;
                    // The same O1 ID maps to a different importer depending on isJikei, so these
                    // IDs are re-selected on every call by the check above.
                    case "O1": if(isJikei) importBase = importJ1; else importBase = importO1; break;
                    case "O2": if(isJikei) importBase = importJ2; else importBase = importO2; break;
                    case "O3": importBase = importO3; break;
                    case "O4": importBase = importO4; break;
                    case "O5": importBase = importO5; break;
                    case "O6": importBase = importO6; break;
                    case "RA": importBase = importRA; break;
                    case "RC": importBase = importRC; break;
                    case "SE": importBase = importSE; break;
                    case "SK": importBase = importSK; break;
                    case "TC": importBase = importTC; break;
                    case "TK": importBase = importTK; break;
                    case "UM": importBase = importUM; break;
                    case "WE": importBase = importWE; break;
                    case "WH": importBase = importWH; break;
                    case "YS": importBase = importYS; break;
                    case "TM": importBase = importTM; break;
                    case "WF": importBase = importWF; break;
                    case "JG": importBase = importJG; break;
                    case "WC": importBase = importWC; break;
                    default: importBase = null; break;
                }
            }

            //挿入
            try
            {
                // Any exception from Add, including the one raised when importBase is null,
                // becomes ER708 with its message, stack trace and source, the record ID and a dump
                // of the current input buffer; the transaction is not rolled back here.
                retData = importBase.Add(upMode);
            }
            catch (Exception e)
            {
                throw new ECore.Util.ECoreException("データベース更新エラーが発生しました。更新処理を中止します。" + Environment.NewLine
                                                   + "例外情報1　 : " + e.Message + Environment.NewLine
                                                   + "例外情報2　 : " + e.StackTrace + Environment.NewLine 
                                                   + "例外情報3　 : " + e.Source + Environment.NewLine
                                                   + "レコード種別: " + recId + Environment.NewLine
                                                   + "入力データ　: " + ECoreBuffer.GetDump() + Environment.NewLine, EnumError.ER708);
            }



            //カレント　=> オールド
            strRecIDOld = strRecIDCur;

            return retData;
        }

    }



}
