/*
 * Keeps all settings of the import code in one object that XmlSerializer writes to and reads from
 * an XML file. These are the import switches per data kind for the setup, normal, this-week,
 * time-series and quick modes, the start time and file name per kind, the update interval and the
 * database connection fields. Load restores an instance from a path, or creates and stores a
 * default one when the file is absent. Store writes the current state through a temporary file.
 * The password and both connection strings are encrypted only on disk, and GetConnectionString
 * must run again after any connection field changes. The Get...Kind methods and GetUpdateRecord
 * turn the switches into lists of kinds and of record codes for callers.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections;
using ECore.Util;
using ECore.Code;

namespace ECore.Util
{
    /// <summary>
    /// 設定ファイルのアクセス操作関連の機能を提供する。
    /// </summary>
    public class ECoreConfig
    {
        #region 定数

        /// <summary>
        /// 初期磁気データ時刻・通常(yyyyMMddHHmmss)
        /// </summary>
        private const string INIT_FROMTIME_NORML = "19000101000000";
        /// <summary>
        /// 初期磁気データ時刻・時系列(yyyyMMdd)
        /// </summary>
        private const string INIT_FROMTIME_JIKEI = "19000000";

        #endregion

        #region メンバ変数

        /// <summary>インスタンス情報XMLファイルパス</summary>
        private string pXmlPath;
        /// <summary>設定更新日時</summary>
        private string pStoreTime;
        /// <summary>コアバージョン</summary>
        private string pCoreVersion;
        /// <summary>差分・蓄積(通常)・フルチェック</summary>
        private bool pChkAccumurate;
        /// <summary>差分・ダイジェスト</summary>
        private bool pChkQuick;
        /// <summary>セットアップ取込設定情報</summary>
        private bool pSetupTOKU_TK;
        /// <summary>
        /// Setup switches are read only by GetSetupKind and by GetUpdateRecord in setup mode. A
        /// kind with several switches is listed once as soon as any one of them is true.
        /// </summary>
        private bool pSetupRACE_RA;
        private bool pSetupRACE_SE;
        private bool pSetupRACE_HR;
        private bool pSetupRACE_H1;
        private bool pSetupRACE_H6;
        private bool pSetupRACE_O1;
        private bool pSetupRACE_O2;
        private bool pSetupRACE_O3;
        private bool pSetupRACE_O4;
        private bool pSetupRACE_O5;
        private bool pSetupRACE_O6;
        private bool pSetupRACE_WF;
        private bool pSetupRACE_JG;
        private bool pSetupDIFN_UM;
        private bool pSetupDIFN_KS;
        private bool pSetupDIFN_CH;
        private bool pSetupDIFN_BR;
        private bool pSetupDIFN_BN;
        private bool pSetupDIFN_RC;
        private bool pSetupBLDN_HN;
        private bool pSetupBLDN_SK;
        private bool pSetupBLDN_BT;
        private bool pSetupSLOP_HC;
        private bool pSetupYSCH_YS;
        private bool pSetupHOSN_HS;
        private bool pSetupHOYU_HY;
        private bool pSetupCOMM_CS;
        private bool pSetupMING_DM;
        private bool pSetupMING_TM;
        private bool pSetupWOOD_WC;
        /// <summary>通常取込設定情報</summary>
        private bool pNormalTOKU_TK;
        /// <summary>
        /// Normal switches are read by GetNormalKind and by GetUpdateRecord in normal mode. Their
        /// grouping by kind matches the setup group, apart from the two extra DIFN codes below.
        /// </summary>
        private bool pNormalRACE_RA;
        private bool pNormalRACE_SE;
        private bool pNormalRACE_HR;
        private bool pNormalRACE_H1;
        private bool pNormalRACE_H6;
        private bool pNormalRACE_O1;
        private bool pNormalRACE_O2;
        private bool pNormalRACE_O3;
        private bool pNormalRACE_O4;
        private bool pNormalRACE_O5;
        private bool pNormalRACE_O6;
        private bool pNormalRACE_WF;
        private bool pNormalRACE_JG;
        private bool pNormalDIFN_UM;
        private bool pNormalDIFN_KS;
        private bool pNormalDIFN_CH;
        private bool pNormalDIFN_BR;
        private bool pNormalDIFN_BN;
        private bool pNormalDIFN_RC;
        /// <summary>
        /// RA and SE under DIFN exist only in the normal group. Setup mode has no such switches, so
        /// GetUpdateRecord never returns these two codes for DIFN in setup mode.
        /// </summary>
        private bool pNormalDIFN_RA;
        private bool pNormalDIFN_SE;
        private bool pNormalBLDN_HN;
        private bool pNormalBLDN_SK;
        private bool pNormalBLDN_BT;
        private bool pNormalSLOP_HC;
        private bool pNormalYSCH_YS;
        private bool pNormalHOSN_HS;
        private bool pNormalHOYU_HY;
        private bool pNormalCOMM_CS;
        private bool pNormalMING_DM;
        private bool pNormalMING_TM;
        private bool pNormalWOOD_WC;
        /// <summary>時系列取込設定情報</summary>
        private bool pJikei0B41_O1;
        /// <summary>
        /// The two time-series switches map one to one to the kind names "0B41" and "0B42". Those
        /// names also select the eight-character start times pFromJikei0B41 and pFromJikei0B42.
        /// </summary>
        private bool pJikei0B42_O2;
        /// <summary>今週データ取込設定情報</summary>
        private bool pThisweekTOKU_TK;
        /// <summary>
        /// This-week switches cover only TOKU, RACE, TCVN and RCVN. GetUpdateRecord in this-week
        /// mode returns an empty list for every other kind.
        /// </summary>
        private bool pThisweekRACE_RA;
        private bool pThisweekRACE_SE;
        private bool pThisweekRACE_HR;
        private bool pThisweekRACE_H1;
        private bool pThisweekRACE_H6;
        private bool pThisweekRACE_O1;
        private bool pThisweekRACE_O2;
        private bool pThisweekRACE_O3;
        private bool pThisweekRACE_O4;
        private bool pThisweekRACE_O5;
        private bool pThisweekRACE_O6;
        private bool pThisweekRACE_WF;
        private bool pThisweekRACE_JG;
        /// <summary>
        /// TCVN has seven switches and no KS, while RCVN below has eight including KS. So "KS" can
        /// come back only for RCVN in this-week mode.
        /// </summary>
        private bool pThisweekTCVN_UM;
        private bool pThisweekTCVN_CH;
        private bool pThisweekTCVN_BR;
        private bool pThisweekTCVN_BN;
        private bool pThisweekTCVN_RC;
        private bool pThisweekTCVN_RA;
        private bool pThisweekTCVN_SE;
        private bool pThisweekRCVN_UM;
        private bool pThisweekRCVN_KS;
        private bool pThisweekRCVN_CH;
        private bool pThisweekRCVN_BR;
        private bool pThisweekRCVN_BN;
        private bool pThisweekRCVN_RC;
        private bool pThisweekRCVN_RA;
        private bool pThisweekRCVN_SE;
        /// <summary>差分ダイジェスト取込設定情報</summary>
        private bool pQuick0B12_RA;
        /// <summary>
        /// Quick switches are named by kind and record code. 0B12 and 0B15 each have their own RA,
        /// SE and HR switches, 0B14 groups five codes, and 0B20 groups two. Every other quick kind
        /// carries exactly one code.
        /// </summary>
        private bool pQuick0B12_SE;
        private bool pQuick0B12_HR;
        private bool pQuick0B15_RA;
        private bool pQuick0B15_SE;
        private bool pQuick0B15_HR;
        private bool pQuick0B31_O1;
        private bool pQuick0B32_O2;
        private bool pQuick0B33_O3;
        private bool pQuick0B34_O4;
        private bool pQuick0B35_O5;
        private bool pQuick0B36_O6;
        private bool pQuick0B20_H1;
        private bool pQuick0B20_H6;
        private bool pQuick0B11_WH;
        private bool pQuick0B14_WE;
        private bool pQuick0B14_AV;
        private bool pQuick0B14_JC;
        private bool pQuick0B14_TC;
        private bool pQuick0B14_CC;
        private bool pQuick0B13_DM;
        private bool pQuick0B17_TM;
        private bool pQuick0B41_O1;
        private bool pQuick0B42_O2;
        private bool pQuick0B51_WF;
        /// <summary>通常UPDATEオプション区分</summary>
        private EnumOption pUpOption;
        /// <summary>取込開始日時</summary>
        private string pFromTOKU;
        /// <summary>
        /// Normal start times are fourteen-character yyyyMMddHHmmss strings that begin at
        /// INIT_FROMTIME_NORML. IsInitFromTime compares them with that constant as plain strings,
        /// so a value in any other length or format never counts as initial.
        /// </summary>
        private string pFromRACE;
        private string pFromDIFN;
        private string pFromBLDN;
        private string pFromSLOP;
        private string pFromYSCH;
        private string pFromTCVN;
        private string pFromRCVN;
        private string pFromHOSN;
        private string pFromHOYU;
        private string pFromCOMM;
        private string pFromMING;
        private string pFromWOOD;
        /// <summary>
        /// The two time-series start times use the eight-character INIT_FROMTIME_JIKEI form
        /// instead. They are reached through the kind names "0B41" and "0B42" in SetFromTime and
        /// GetFromTime.
        /// </summary>
        private string pFromJikei0B41;
        private string pFromJikei0B42;
        /// <summary>取り込みファイル名リスト</summary>
        private string pFileTOKU;
        /// <summary>
        /// File names are stored per kind and reached through SetFileName and GetFileName. There is
        /// no slot for the time-series kinds, so those two methods do nothing with "0B41" or
        /// "0B42".
        /// </summary>
        private string pFileRACE;
        private string pFileDIFN;
        private string pFileBLDN;
        private string pFileSLOP;
        private string pFileYSCH;
        private string pFileTCVN;
        private string pFileRCVN;
        private string pFileHOSN;
        private string pFileHOYU;
        private string pFileCOMM;
        private string pFileMING;
        private string pFileWOOD;
        /// <summary>自動更新の間隔（分）</summary>
        private int pBetween;
        /// <summary>DB関連情報</summary>
        private EnumDbType pDbType;
        /// <summary>
        /// These connection fields are plain strings that are concatenated into the connection
        /// strings without any check. DbType decides which of them a given branch of
        /// GetConnectionString reads.
        /// </summary>
        private string pServer;
        private string pPort;
        private string pDatabase;
        private string pDataSource;
        private string pUser;
        /// <summary>
        /// Holds the plain password while in memory. The XML file holds the encrypted form, because
        /// Store encrypts around its serialize call and Load decrypts right after deserializing.
        /// </summary>
        private string pPassword;
        private string pFilePath;
        private string pDSN;
        /// <summary>
        /// True makes the SQL Server branch add User ID and Password, and false makes it add
        /// integrated security instead. No other branch reads it.
        /// </summary>
        private bool pIsSqlMode;
        /// <summary>
        /// Read by the SQL Server, PostgreSQL, MySQL and MariaDB branches to choose their
        /// encryption keys. SetDB has no parameter for it, so it keeps whatever value it had or was
        /// loaded with.
        /// </summary>
        private bool pIsSsl;
        /// <summary>
        /// Read only by the PostgreSQL, MySQL and MariaDB branches. SJIS and EUC get their own
        /// character-set handling, and any other value falls to UTF-8.
        /// </summary>
        private EnumEncode pEncode;
        /// <summary>
        /// The full connection string. For server types it includes the database-name key appended
        /// as the last step of its branch.
        /// </summary>
        private string pConnectString;
        /// <summary>
        /// Captured before the database-name key is appended. It therefore differs from
        /// pConnectString only for SQL Server, PostgreSQL, MySQL and MariaDB, and equals it for
        /// every other type.
        /// </summary>
        private string pConnectStringDb;
        /// <summary>
        /// When true, GetConnectionString ignores DbType and every other connection field and
        /// copies pOriginalStr into both strings.
        /// </summary>
        private bool pIsOriginal;
        /// <summary>
        /// Written to the XML file as is. Store encrypts only the password and the two connection
        /// strings, so this value and the other connection fields stay in their plain form on disk.
        /// </summary>
        private string pOriginalStr;
        /// <summary>DB取込最大レコード数</summary>
        private int pSqlMaxRow;

        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// Chains to the private constructor with an empty path. The new instance therefore carries
        /// every default below, but it has no XmlPath until one is assigned.
        /// </summary>
        internal ECoreConfig() : this("")
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ECoreConfig(string xmlPath)
        {
            //設定ファイルから取得する情報
            pXmlPath = xmlPath;
            // StoreTime starts at the initial fourteen-digit value and is overwritten with the
            // current local time each time Store runs.
            pStoreTime = INIT_FROMTIME_NORML;
            // Set through the property. Store assigns the same string again before every save, so
            // the written file always carries this version whatever value was loaded.
            CoreVersion = "01.00.00";

            //最新データ種類
            pChkAccumurate = true;
            // Both change-check switches start true. All import switches below start false, so for
            // a fresh instance every Get...Kind method returns an empty array.
            pChkQuick = true;

            //セットアップ情報取り込み
            pSetupTOKU_TK = false;
            // With every setup switch false, GetSetupKind returns an empty array and setup-mode
            // GetUpdateRecord returns an empty list for every kind.
            pSetupRACE_RA = false;
            pSetupRACE_SE = false;
            pSetupRACE_HR = false;
            pSetupRACE_H1 = false;
            pSetupRACE_H6 = false;
            pSetupRACE_O1 = false;
            pSetupRACE_O2 = false;
            pSetupRACE_O3 = false;
            pSetupRACE_O4 = false;
            pSetupRACE_O5 = false;
            pSetupRACE_O6 = false;
            pSetupRACE_WF = false;
            pSetupRACE_JG = false;
            pSetupDIFN_UM = false;
            pSetupDIFN_KS = false;
            pSetupDIFN_CH = false;
            pSetupDIFN_BR = false;
            pSetupDIFN_BN = false;
            pSetupDIFN_RC = false;
            pSetupBLDN_HN = false;
            pSetupBLDN_SK = false;
            pSetupBLDN_BT = false;
            pSetupSLOP_HC = false;
            pSetupYSCH_YS = false;
            pSetupHOSN_HS = false;
            pSetupHOYU_HY = false;
            pSetupCOMM_CS = false;
            pSetupMING_DM = false;
            pSetupMING_TM = false;
            pSetupWOOD_WC = false;

            //通常取込情報
            pNormalTOKU_TK = false;
            // Normal switches also start false. GetNormalKind of a new instance is therefore empty
            // until a caller or the loaded file turns one on.
            pNormalRACE_RA = false;
            pNormalRACE_SE = false;
            pNormalRACE_HR = false;
            pNormalRACE_H1 = false;
            pNormalRACE_H6 = false;
            pNormalRACE_O1 = false;
            pNormalRACE_O2 = false;
            pNormalRACE_O3 = false;
            pNormalRACE_O4 = false;
            pNormalRACE_O5 = false;
            pNormalRACE_O6 = false;
            pNormalRACE_WF = false;
            pNormalRACE_JG = false;
            pNormalDIFN_UM = false;
            pNormalDIFN_KS = false;
            pNormalDIFN_CH = false;
            pNormalDIFN_BR = false;
            pNormalDIFN_BN = false;
            pNormalDIFN_RC = false;
            pNormalDIFN_RA = false;
            pNormalDIFN_SE = false;
            pNormalBLDN_HN = false;
            pNormalBLDN_SK = false;
            pNormalBLDN_BT = false;
            pNormalSLOP_HC = false;
            pNormalYSCH_YS = false;
            pNormalHOSN_HS = false;
            pNormalHOYU_HY = false;
            pNormalCOMM_CS = false;
            pNormalMING_DM = false;
            pNormalMING_TM = false;
            pNormalWOOD_WC = false;

            //時系列取込情報
            pJikei0B41_O1 = false;
            // Time-series switches start off, so GetJikeiKind of a new instance returns an empty
            // array.
            pJikei0B42_O2 = false;

            //今週データ取込情報
            pThisweekTOKU_TK = false;
            // This-week switches start false, including the TOKU one that GetThisweekKind checks
            // first.
            pThisweekRACE_RA = false;
            pThisweekRACE_SE = false;
            pThisweekRACE_HR = false;
            pThisweekRACE_H1 = false;
            pThisweekRACE_H6 = false;
            pThisweekRACE_O1 = false;
            pThisweekRACE_O2 = false;
            pThisweekRACE_O3 = false;
            pThisweekRACE_O4 = false;
            pThisweekRACE_O5 = false;
            pThisweekRACE_O6 = false;
            pThisweekRACE_WF = false;
            pThisweekRACE_JG = false;
            pThisweekTCVN_UM = false;
            pThisweekTCVN_CH = false;
            pThisweekTCVN_BR = false;
            pThisweekTCVN_BN = false;
            pThisweekTCVN_RC = false;
            pThisweekTCVN_RA = false;
            pThisweekTCVN_SE = false;
            pThisweekRCVN_UM = false;
            pThisweekRCVN_KS = false;
            pThisweekRCVN_CH = false;
            pThisweekRCVN_BR = false;
            pThisweekRCVN_BN = false;
            pThisweekRCVN_RC = false;
            pThisweekRCVN_RA = false;
            pThisweekRCVN_SE = false;

            //差分ダイジェスト取込情報
            pQuick0B12_RA = false;
            // Quick switches also start off, so GetQuickKind of a new instance yields an empty
            // array.
            pQuick0B12_SE = false;
            pQuick0B12_HR = false;
            pQuick0B15_RA = false;
            pQuick0B15_SE = false;
            pQuick0B15_HR = false;
            pQuick0B31_O1 = false;
            pQuick0B32_O2 = false;
            pQuick0B33_O3 = false;
            pQuick0B34_O4 = false;
            pQuick0B35_O5 = false;
            pQuick0B36_O6 = false;
            pQuick0B20_H1 = false;
            pQuick0B20_H6 = false;
            pQuick0B11_WH = false;
            pQuick0B14_WE = false;
            pQuick0B14_AV = false;
            pQuick0B14_JC = false;
            pQuick0B14_TC = false;
            pQuick0B14_CC = false;
            pQuick0B13_DM = false;
            pQuick0B17_TM = false;
            pQuick0B41_O1 = false;
            pQuick0B42_O2 = false;
            pQuick0B51_WF = false;

            //通常UPDATEオプション初期値
            pUpOption = EnumOption.OPTION_SETUP;

            //通常取込開始日時の初期化
            pFromTOKU = INIT_FROMTIME_NORML;
            // All normal start times begin at INIT_FROMTIME_NORML. Together with the two below,
            // this makes IsInitFromTime return true for a new instance until SetFromTime or a
            // property changes one of them.
            pFromRACE = INIT_FROMTIME_NORML;
            pFromDIFN = INIT_FROMTIME_NORML;
            pFromBLDN = INIT_FROMTIME_NORML;
            pFromSLOP = INIT_FROMTIME_NORML;
            pFromYSCH = INIT_FROMTIME_NORML;
            pFromTCVN = INIT_FROMTIME_NORML;
            pFromRCVN = INIT_FROMTIME_NORML;
            pFromHOSN = INIT_FROMTIME_NORML;
            pFromHOYU = INIT_FROMTIME_NORML;
            pFromCOMM = INIT_FROMTIME_NORML;
            pFromMING = INIT_FROMTIME_NORML;
            pFromWOOD = INIT_FROMTIME_NORML;

            //時系列取込開始日時の初期化
            pFromJikei0B41 = INIT_FROMTIME_JIKEI;
            // The time-series start times take the shorter eight-character constant, matching the
            // second pair of checks in IsInitFromTime.
            pFromJikei0B42 = INIT_FROMTIME_JIKEI;

            //ファイル名リスト
            pFileTOKU = "";
            // Empty names match both what InitFileName sets and what GetFileName returns for an
            // unknown kind.
            pFileRACE = "";
            pFileDIFN = "";
            pFileBLDN = "";
            pFileSLOP = "";
            pFileYSCH = "";
            pFileTCVN = "";
            pFileRCVN = "";
            pFileHOSN = "";
            pFileHOYU = "";
            pFileCOMM = "";
            pFileMING = "";
            pFileWOOD = "";

            //自動更新の間隔（分）
            pBetween = 5;

            //DB関連情報の初期化
            pDbType = EnumDbType.DB_TYPE_SQLITE;
            // SQLite is the default type. Of the fields below, its connection branch reads only
            // FilePath.
            pServer = "";
            pPort = "";
            pDatabase = "";
            pDataSource = "";
            pUser = "";
            pPassword = "";
            // Reading DataDirectory creates the per-user data folder when it is missing, so
            // constructing an instance already creates that folder. The default database file path
            // points inside it.
            pFilePath = Path.Combine(DataDirectory, "ecore.db");
            pDSN = "";
            pIsSqlMode = false;
            pIsSsl = false;
            //エンコード設定
            pEncode = EnumEncode.ENCODE_UTF8;
            //接続文字列初期化
            pConnectString = "";
            // Both connection strings stay empty until GetConnectionString runs, which Load and
            // SetDB call and this constructor does not. pSqlMaxRow is never set here and stays 0
            // unless the file or a caller sets it.
            pConnectStringDb = "";
            pIsOriginal = false;
            pOriginalStr = "";
        }

        /// <summary>
        /// DBの種類からパラメータが名前指定が必須かを判定する
        /// </summary>
        /// <returns>判定結果</returns>
        /// <remarks>
        /// [引数]なし
        /// 
        /// [戻り値]
        /// true：パラメータが名前指定が必須
        /// false：パラメータが名前指定が不要
        /// 
        /// [例外]なし
        /// </remarks>
        internal bool IsNotNameParam()
        {
            // Returns true for Access, Excel, OLE DB and ODBC and false for the other six listed
            // types. A DbType value that matches no case keeps this initial false.
            bool blnResult = false;

            //DB種類ごとに判定する
            switch (this.DbType)
            {
                case EnumDbType.DB_TYPE_SQL:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_ACCESS:
                    blnResult = true;
                    break;
                case EnumDbType.DB_TYPE_ORACLE:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_POSGRE:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_SQLITE:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_MYSQL:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_EXCEL:
                    blnResult = true;
                    break;
                case EnumDbType.DB_TYPE_MARIADB:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_OLEDB:
                    blnResult = true;
                    break;
                case EnumDbType.DB_TYPE_ODBC:
                    blnResult = true;
                    break;
            }

            // Example: with DB_TYPE_ODBC the ODBC case sets true and that value is returned. With
            // DB_TYPE_SQLITE, the constructor default, the result is false.
            return (blnResult);
        }

        /// <summary>
        /// DBの種類からSQL分割が必要かを判定する
        /// </summary>
        /// <returns>判定結果</returns>
        /// <remarks>
        /// [引数]なし
        /// 
        /// [戻り値]
        /// true：SQL分割が必要
        /// false：SQL分割が不要
        /// 
        /// [例外]なし
        /// </remarks>
        internal bool IsDivideSql()
        {
            // Only Access and Excel yield true. OLE DB and ODBC, which IsNotNameParam answers with
            // true, give false here, and so does any unlisted value.
            bool blnResult = false;

            //DB種類ごとに判定する
            switch (this.DbType)
            {
                case EnumDbType.DB_TYPE_SQL:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_ACCESS:
                    blnResult = true;
                    break;
                case EnumDbType.DB_TYPE_ORACLE:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_POSGRE:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_SQLITE:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_MYSQL:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_EXCEL:
                    blnResult = true;
                    break;
                case EnumDbType.DB_TYPE_MARIADB:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_OLEDB:
                    blnResult = false;
                    break;
                case EnumDbType.DB_TYPE_ODBC:
                    blnResult = false;
                    break;
            }

            // Example: the default DB_TYPE_SQLITE returns false, and DB_TYPE_EXCEL returns true.
            return (blnResult);
        }

        /// <summary>
        /// DBコネクション接続文字列の取得
        /// </summary>
        /// <remarks>
        /// [引数]なし
        /// 
        /// [戻り値]なし
        /// 
        /// [例外]なし
        /// </remarks>
        public void GetConnectionString()
        {
            //原本ファイル利用の場合の接続文字列設定
            if (this.IsOriginal)
            {
                // With IsOriginal set, both strings receive OriginalStr and the method returns
                // before the switch. DbType and every other connection field then have no effect
                // on the result.
                ConnectString = OriginalStr;
                ConnectStringDb = OriginalStr;
                return;
            }

            // Each branch assigns ConnectString afresh rather than appending to an earlier value.
            // A DbType with no case reaches the default branch and leaves both strings exactly as
            // they were.
            switch (DbType)
            {
                case EnumDbType.DB_TYPE_SQL:
                    {
                        // Trace for SQL authentication without SSL, with Server "srv", User "u",
                        // Password "p" and Database "db". The string grows to "Persist Security
                        // Info=False;TrustServerCertificate=True;Server=srv;User ID=u;Password=p;"
                        // before the catalog key is added.
                        ConnectString = "Persist Security Info=False;";
                        if (IsSsl)
                        {
                            //SSL通信利用時はサーバー証明書を検証する
                            ConnectString += "Encrypt=True;TrustServerCertificate=False;";
                        }
                        else
                        {
                            ConnectString += "TrustServerCertificate=True;";  // .NET Framework 4.8 Data対応
                        }
                        // The server name is inserted unchanged, and the SQL Server branch reads
                        // no Port value at all.
                        ConnectString += "Server=" + Server + ";";

                        // Without SQL authentication, User and Password are never read for SQL
                        // Server.
                        if (!IsSqlMode)
                        {
                            //Windows認証
                            ConnectString += "Integrated Security=true;";
                        }
                        else
                        {
                            //SQL認証
                            ConnectString += "User ID=" + User + ";";
                            ConnectString += "Password=" + Password + ";";
                        }
                        // ConnectStringDb is taken here, so in the trace above it ends after
                        // "Password=p;". Only ConnectString then gains "Initial Catalog=db;".
                        ConnectStringDb = ConnectString;
                        ConnectString += "Initial Catalog=" + Database + ";";
                        break;
                    }
                case EnumDbType.DB_TYPE_ACCESS:
                    {             
                        ConnectString = "";
                        // The provider name comes from GetBestAceProvider, which looks in the
                        // registry each time this branch runs.
                        ConnectString += "Provider=" + GetBestAceProvider() + ";";
                        ConnectString += "Data Source=" + FilePath + ";";
                        ConnectString += "Persist Security Info=False;";
                        // For an Access file the two strings are identical, since no database-name
                        // key exists for this type.
                        ConnectStringDb = ConnectString;
                        break;
                    }
                case EnumDbType.DB_TYPE_ORACLE:
                    {
                        ConnectString = "";
                        // Oracle reads DataSource, User and Password only. Server, Port and
                        // Database are ignored, so both strings end up the same.
                        ConnectString += "Data Source=" + DataSource + ";";
                        ConnectString += "User Id=" + User + ";";
                        ConnectString += "Password=" + Password + ";";
                        ConnectStringDb = ConnectString;
                        break;
                    }
                case EnumDbType.DB_TYPE_POSGRE:
                    {
                        ConnectString = "";
                        // PostgreSQL uses the keys Server, Port, Userid and password. Example:
                        // Server "h", Port "5432", User "u" and Password "p" give
                        // "Server=h;Port=5432;Userid=u;password=p;" at this point.
                        ConnectString += "Server=" + Server + ";";
                        ConnectString += "Port=" + Port + ";";
                        ConnectString += "Userid=" + User + ";";
                        ConnectString += "password=" + Password + ";";
                        // PostgreSQL gets UTF-8 for every encoding except Shift-JIS and EUC. For
                        // those two no Encoding key is added.
                        if (Encode != EnumEncode.ENCODE_SJIS
                            && Encode != EnumEncode.ENCODE_EUC)
                        {
                            ConnectString += "Encoding=UTF8;";
                        }
                        // One SSL Mode key is always written, Require when IsSsl is true and
                        // Disable otherwise, so the flag matters in both states.
                        ConnectString += IsSsl ? "SSL Mode=Require;" : "SSL Mode=Disable;";
                        ConnectStringDb = ConnectString;
                        // Only ConnectString gets the Database key, which leaves ConnectStringDb
                        // without a database name.
                        ConnectString += "Database=" + Database + ";";
                        break;
                    }
                case EnumDbType.DB_TYPE_SQLITE:
                    {
                        //nugetのSystem.Data.SQLIteを利用すること
                        ConnectString = "";
                        // Only FilePath is read. With the constructor defaults this gives "Data
                        // Source=" followed by the path of the database file in the data folder,
                        // then "Version=3;".
                        ConnectString += "Data Source=" + FilePath + ";";
                        ConnectString += "Version=3;";
                        ConnectStringDb = ConnectString;
                        break;
                    }
                case EnumDbType.DB_TYPE_MYSQL:
                    {
                        ConnectString = "";
                        ConnectString += "Server=" + Server + ";";
                        ConnectString += "Port=" + Port + ";";
                        ConnectString += "User ID=" + User + ";";
                        ConnectString += "Password=" + Password + ";";
                        // Character-set trace for MySQL: SJIS gives "CharSet=cp932;", EUC gives
                        // "CharSet=ujis;", and any other encoding gives "CharSet=utf8mb4;". The
                        // key name is appended before the branch picks the value.
                        ConnectString += "IgnorePrepare=false;";
                        ConnectString += "CharSet=";
                        if (Encode == EnumEncode.ENCODE_SJIS)
                        {
                            ConnectString += "cp932;";
                        }
                        else if (Encode == EnumEncode.ENCODE_EUC)
                        {
                            ConnectString += "ujis;";
                        }
                        else
                        {
                            ConnectString += "utf8mb4;";
                        }
                        // As with PostgreSQL, one SslMode key is always present, Required or None.
                        ConnectString += IsSsl ? "SslMode=Required;" : "SslMode=None;";
                        ConnectStringDb = ConnectString;
                        // The Database key is appended after ConnectStringDb is captured, just as
                        // in the other server branches.
                        ConnectString += "Database=" + Database + ";";
                        break;
                    }
                case EnumDbType.DB_TYPE_EXCEL:
                    {
                        ConnectString = "";
                        // The Excel string shares the provider lookup and Data Source key with
                        // Access. It then ends with the quoted Extended Properties value, which
                        // sets HDR=YES and has no trailing semicolon.
                        ConnectString += "Provider=" + GetBestAceProvider() + ";";
                        ConnectString += "Data Source=" + FilePath + ";";
                        ConnectString += "Extended Properties=\"Excel 12.0 Xml;HDR=YES\"";
                        ConnectStringDb = ConnectString;
                        break;
                    }
                case EnumDbType.DB_TYPE_MARIADB:
                    {
                        // Built key for key like the MySQL branch, with the same character-set
                        // choice, the same SslMode values and the Database key added last.
                        ConnectString = "";
                        ConnectString += "Server=" + Server + ";";
                        ConnectString += "Port=" + Port + ";";
                        ConnectString += "User ID=" + User + ";";
                        ConnectString += "Password=" + Password + ";";
                        ConnectString += "IgnorePrepare=false;";
                        ConnectString += "CharSet=";
                        if (Encode == EnumEncode.ENCODE_SJIS) ConnectString += "cp932;";
                        else if (Encode == EnumEncode.ENCODE_EUC) ConnectString += "ujis;";
                        else ConnectString += "utf8mb4;";
                        ConnectString += IsSsl ? "SslMode=Required;" : "SslMode=None;";
                        ConnectStringDb = ConnectString;
                        ConnectString += "Database=" + Database + ";";
                        break;
                    }
                case EnumDbType.DB_TYPE_OLEDB:
                    {                    
                        ConnectString = "";
                        ConnectStringDb = ConnectString;
                        break;
                    }
                case EnumDbType.DB_TYPE_ODBC:
                    {
                        ConnectString = "";
                        // ODBC reads DSN, User and Password. Example: DSN "d", User "u" and
                        // Password "p" give "DSN=d;Uid=u;Pwd=p;" in both strings.
                        ConnectString += "DSN=" + DSN + ";";
                        ConnectString += "Uid=" + User + ";";
                        ConnectString += "Pwd=" + Password + ";";
                        ConnectStringDb = ConnectString;
                        break;
                    }
                default:
                    {
                        // Reached only for a DbType value with no case above, and it leaves
                        // ConnectString and ConnectStringDb unchanged.
                        break;
                    }
            }
        }

        /// <summary>
        /// 最新のACE OLE DB Providerを選択する
        /// </summary>
        public static string GetBestAceProvider()
        {
            // Tries the newer provider name first, so when both are registered the 16.0 name is
            // returned. Each candidate costs one registry lookup.
            foreach (var prog in new[] { "Microsoft.ACE.OLEDB.16.0", "Microsoft.ACE.OLEDB.12.0" })
                if (IsOleDbProviderRegistered(prog)) return prog;
            // When neither name is registered, the 12.0 name is returned anyway, so this method
            // never returns null or an empty string.
            return "Microsoft.ACE.OLEDB.12.0"; // フォールバック
        }

        /// <summary>指定したOLE DBプロバイダが登録されているかを判定する</summary>
        private static bool IsOleDbProviderRegistered(string progId)
        {
            // Opens the CLSID subkey of the ProgID under HKEY_CLASSES_ROOT and treats an existing
            // key as registered. The using block closes the key, and any exception during the
            // lookup is reported as not registered.
            try
            {
                using (var key = Microsoft.Win32.Registry.ClassesRoot
                                 .OpenSubKey(progId + "\\CLSID"))
                    return key != null;
            }
            catch { return false; }
        }

        /// <summary>
        /// DB情報を設定する。
        /// </summary>
        /// <remarks>設定のみ行なう。</remarks>
        /// <remarks>
        /// [引数]
        /// dbType    ：DB種類列挙型変数
        /// server    ：サーバー文字列
        /// port      ：ポート文字列
        /// database  ：データベース名文字列
        /// dataSource：データソース文字列
        /// user      ：ユーザー文字列
        /// password  ：パスワード文字列
        /// filePath  ：ファイルパス文字列
        /// dsn       ：データソース名文字列
        /// encode    ：エンコード設定
        /// isOriginal：原本ファイル利用
        /// originalStr:原本ファイル接続文字列
        /// isSqlMode ：SQL認証利用
        /// 
        /// [戻り値]なし
        /// 
        /// [例外]なし
        /// </remarks>
        public void SetDB(EnumDbType dbType, string server, string port,
                          string database, string dataSource, string user,
                          string password, string filePath, string dsn,
                          EnumEncode encode, bool isOriginal, string originalStr, bool isSqlMode)
        {
            //DB接続文字列設定
            this.DbType = dbType;
            // Each connection field is assigned through its property. IsSsl is not among the
            // parameters, so it keeps its current value.
            this.Server = server;
            this.Port = port;
            this.Database = database;
            this.DataSource = dataSource;
            this.User = user;
            this.Password = password;
            this.FilePath = filePath;
            this.DSN = dsn;
            this.Encode = encode;
            this.IsOriginal = isOriginal;
            this.OriginalStr = originalStr;
            // After the last assignment both connection strings are rebuilt from these values, so
            // callers need no separate GetConnectionString call. Nothing is written to disk until
            // Store runs.
            this.IsSqlMode = isSqlMode;

            //接続文字列作成
            GetConnectionString();
        }

        /// <summary>
        /// 取込開始日時をデータ種類から設定する
        /// </summary>
        /// <remarks>
        /// [引数]
        /// dataKind   ：取込ファイル文字列
        /// lastTime   ：取込開始日時文字列
        /// 
        /// [戻り値]なし
        /// 
        /// [例外]なし
        /// </remarks>
        public void SetFromTime(string dataKind, string lastTime)
        {
            // Maps a kind name to its start-time property by exact, case-sensitive match. An
            // unknown kind, or null, matches no case and the call changes nothing. The time-series
            // names "0B41" and "0B42" are accepted here as well.
            switch (dataKind)
            {
                case "TOKU":
                    FromTOKU = lastTime;
                    break;
                case "RACE":
                    FromRACE = lastTime;
                    break;
                case "DIFN":
                    FromDIFN = lastTime;
                    break;
                case "BLDN":
                    FromBLDN = lastTime;
                    break;
                case "SLOP":
                    FromSLOP = lastTime;
                    break;
                case "YSCH":
                    FromYSCH = lastTime;
                    break;
                case "TCVN":
                    FromTCVN = lastTime;
                    break;
                case "RCVN":
                    FromRCVN = lastTime;
                    break;
                case "HOSN":
                    FromHOSN = lastTime;
                    break;
                case "HOYU":
                    FromHOYU = lastTime;
                    break;
                case "COMM":
                    FromCOMM = lastTime;
                    break;
                case "MING":
                    FromMING = lastTime;
                    break;
                // The value is stored as given, with no length or format check. IsInitFromTime
                // will treat it as initial only if it equals the eight-character constant exactly.
                case "0B41":
                    FromJikei0B41 = lastTime;
                    break;
                case "0B42":
                    FromJikei0B42 = lastTime;
                    break;
                case "WOOD":
                    FromWOOD = lastTime;
                    break;
            }
        }

        /// <summary>
        /// ファイル名をデータ種類から設定する
        /// </summary>
        /// <remarks>
        /// [引数]
        /// dataKind   ：取込ファイル文字列
        /// fileName   ：ファイル名文字列
        /// 
        /// [戻り値]なし
        /// 
        /// [例外]なし
        /// </remarks>
        public void SetFileName(string dataKind, string fileName)
        {
            // Uses the same mapping as SetFromTime but has no time-series kinds. Any other name,
            // including "0B41" and "0B42", is ignored.
            switch (dataKind)
            {
                case "TOKU":
                    FileTOKU = fileName;
                    break;
                case "RACE":
                    FileRACE = fileName;
                    break;
                case "DIFN":
                    FileDIFN = fileName;
                    break;
                case "BLDN":
                    FileBLDN = fileName;
                    break;
                case "SLOP":
                    FileSLOP = fileName;
                    break;
                case "YSCH":
                    FileYSCH = fileName;
                    break;
                case "TCVN":
                    FileTCVN = fileName;
                    break;
                case "RCVN":
                    FileRCVN = fileName;
                    break;
                case "HOSN":
                    FileHOSN = fileName;
                    break;
                case "HOYU":
                    FileHOYU = fileName;
                    break;
                case "COMM":
                    FileCOMM = fileName;
                    break;
                case "MING":
                    FileMING = fileName;
                    break;
                case "WOOD":
                    FileWOOD = fileName;
                    break;

            }
        }

        /// <summary>
        /// 取込開始日時をデータ種類から取得する
        /// </summary>
        /// <remarks>
        /// [引数]
        /// dataKind   ：取込ファイル文字列
        /// 
        /// [戻り値]
        /// 取込開始日時
        /// 
        /// [例外]なし
        /// </remarks>
        public string GetFromTime(string dataKind)
        {
            string retTime = null;
            // An unknown kind returns fourteen zeros, which never equals the initial value of a
            // known kind. Example: on a new instance, "WOOD" returns the INIT_FROMTIME_NORML value
            // and "0B41" returns the INIT_FROMTIME_JIKEI value.
            retTime = "00000000000000";

            switch (dataKind)
            {
                case "TOKU":
                    retTime = FromTOKU;
                    break;
                case "RACE":
                    retTime = FromRACE;
                    break;
                case "DIFN":
                    retTime = FromDIFN;
                    break;
                case "BLDN":
                    retTime = FromBLDN;
                    break;
                case "SLOP":
                    retTime = FromSLOP;
                    break;
                case "YSCH":
                    retTime = FromYSCH;
                    break;
                case "TCVN":
                    retTime = FromTCVN;
                    break;
                case "RCVN":
                    retTime = FromRCVN;
                    break;
                case "HOSN":
                    retTime = FromHOSN;
                    break;
                case "HOYU":
                    retTime = FromHOYU;
                    break;
                case "COMM":
                    retTime = FromCOMM;
                    break;
                case "MING":
                    retTime = FromMING;
                    break;
                case "0B41":
                    retTime = FromJikei0B41;
                    break;
                case "0B42":
                    retTime = FromJikei0B42;
                    break;
                case "WOOD":
                    retTime = FromWOOD;
                    break;
            }

            return (retTime);
        }

        /// <summary>
        /// ファイル名をデータ種類から取得する
        /// </summary>
        /// <remarks>
        /// [引数]
        /// dataKind   ：取込ファイル文字列
        /// 
        /// [戻り値]
        /// ファイル名文字列
        /// 
        /// [例外]なし
        /// </remarks>
        public string GetFileName(string dataKind)
        {
            string retName = null;
            // Unknown kinds and both time-series names return this empty string, the same value a
            // known kind holds after InitFileName.
            retName = "";

            switch (dataKind)
            {
                case "TOKU":
                    retName = FileTOKU;
                    break;
                case "RACE":
                    retName = FileRACE;
                    break;
                case "DIFN":
                    retName = FileDIFN;
                    break;
                case "BLDN":
                    retName = FileBLDN;
                    break;
                case "SLOP":
                    retName = FileSLOP;
                    break;
                case "YSCH":
                    retName = FileYSCH;
                    break;
                case "TCVN":
                    retName = FileTCVN;
                    break;
                case "RCVN":
                    retName = FileRCVN;
                    break;
                case "HOSN":
                    retName = FileHOSN;
                    break;
                case "HOYU":
                    retName = FileHOYU;
                    break;
                case "COMM":
                    retName = FileCOMM;
                    break;
                case "MING":
                    retName = FileMING;
                    break;
                case "WOOD":
                    retName = FileWOOD;
                    break;
            }

            return (retName);
        }

        /// <summary>
        /// ファイル名を初期化する
        /// </summary>
        /// <remarks>設定のみを初期化する</remarks>
        /// <remarks>
        /// [引数]
        /// なし
        /// 
        /// [戻り値]なし
        /// 
        /// [例外]なし
        /// </remarks>
        public void InitFileName()
        {
            // Clears all thirteen file names in memory only. The file on disk keeps its old values
            // until Store is called.
            FileTOKU = "";
            FileRACE = "";
            FileDIFN = "";
            FileBLDN = "";
            FileSLOP = "";
            FileYSCH = "";
            FileTCVN = "";
            FileRCVN = "";
            FileHOSN = "";
            FileHOYU = "";
            FileCOMM = "";
            FileMING = "";
            FileWOOD = "";
        }

        /// <summary>
        /// 取込開始日時を初期化する
        /// </summary>
        /// <remarks>設定のみを初期化する</remarks>
        /// <remarks>
        /// [引数]
        /// なし
        /// 
        /// [戻り値]なし
        /// 
        /// [例外]なし
        /// </remarks>
        public void InitFromTime()
        {
            //通常取込開始日時の初期化
            FromTOKU = INIT_FROMTIME_NORML;
            // Resets the thirteen normal start times and the two time-series ones to exactly the
            // constants IsInitFromTime checks. Calling InitFromTime and then IsInitFromTime
            // therefore returns true. Like InitFileName, this does not save.
            FromRACE = INIT_FROMTIME_NORML;
            FromDIFN = INIT_FROMTIME_NORML;
            FromBLDN = INIT_FROMTIME_NORML;
            FromSLOP = INIT_FROMTIME_NORML;
            FromYSCH = INIT_FROMTIME_NORML;
            FromTCVN = INIT_FROMTIME_NORML;
            FromRCVN = INIT_FROMTIME_NORML;
            FromHOSN = INIT_FROMTIME_NORML;
            FromHOYU = INIT_FROMTIME_NORML;
            FromCOMM = INIT_FROMTIME_NORML;
            FromMING = INIT_FROMTIME_NORML;
            FromWOOD = INIT_FROMTIME_NORML;

            //時系列取込開始日時の初期化
            FromJikei0B41 = INIT_FROMTIME_JIKEI;
            FromJikei0B42 = INIT_FROMTIME_JIKEI;
        }

        /// <summary>
        /// 取込開始日時が過去の初期値の場合のチェック
        /// </summary>
        /// <remarks>
        /// [引数]なし
        /// 
        /// [戻り値]
        /// true：初期化されている
        /// false：初期化されていない
        /// 
        /// [例外]なし
        /// </remarks>
        internal bool IsInitFromTime()
        {
            // Checks the thirteen normal start times and then the two time-series ones, returning
            // false at the first mismatch. A null value also differs from the constant and gives
            // false.
            if (FromTOKU != INIT_FROMTIME_NORML) return (false);
            if (FromRACE != INIT_FROMTIME_NORML) return (false);
            if (FromDIFN != INIT_FROMTIME_NORML) return (false);
            if (FromBLDN != INIT_FROMTIME_NORML) return (false);
            if (FromSLOP != INIT_FROMTIME_NORML) return (false);
            if (FromYSCH != INIT_FROMTIME_NORML) return (false);
            if (FromTCVN != INIT_FROMTIME_NORML) return (false);
            if (FromRCVN != INIT_FROMTIME_NORML) return (false);
            if (FromHOSN != INIT_FROMTIME_NORML) return (false);
            if (FromHOYU != INIT_FROMTIME_NORML) return (false);
            if (FromCOMM != INIT_FROMTIME_NORML) return (false);
            if (FromMING != INIT_FROMTIME_NORML) return (false);
            if (FromWOOD != INIT_FROMTIME_NORML) return (false);
            if (FromJikei0B41 != INIT_FROMTIME_JIKEI) return (false);
            if (FromJikei0B42 != INIT_FROMTIME_JIKEI) return (false);

            // Reached only when all fifteen start times equal their initial constants.
            return (true);
        }

        /// <summary>
        /// 復号化する
        /// </summary>
        /// <remarks>
        /// １．鍵"ECore"で復号化する
        /// ２．先頭が"CATTLE2000"の場合はそれを取り除いた文字列を返す
        /// ３．それ以外、または復号化に失敗した場合は入力文字列をそのまま返す
        /// </remarks>
        /// <param name="input">入力文字列</param>
        /// <returns></returns>
        private static string Decrypt(string input)
        {
            string convert = null;
            string output = null;

            // Any exception from the decryption call or from the prefix check is caught, so this
            // method does not throw and falls back to returning the input. A value typed into the
            // file as plain text therefore loads unchanged when it cannot be decrypted.
            try
            {
                convert = ECoreCrypt.DecryptString(input, "ECore");
                // The ten-character prefix marks text produced by Crypt. Decrypted text without it
                // is not used, and the original input string is returned instead.
                if (convert.StartsWith("CATTLE2000"))
                {
                    // Removes exactly the ten prefix characters. Example: decrypted text
                    // "CATTLE2000pw" yields "pw".
                    output = convert.Remove(0, 10);
                }
                else
                {
                    output = input;
                }
            }
            catch (System.Exception)
            {
                //復号化できない場合は入力文字列をそのまま返す
                output = input;
            }
            return output;
        }

        /// <summary>
        /// 暗号化する
        /// </summary>
        /// <remarks>
        /// １．"CATTLE2000"をつける
        /// ２．鍵"ECore"で暗号化する
        /// </remarks>
        /// <param name="input">入力文字列</param>
        /// <returns></returns>
        public static string Crypt(string input)
        {
            // Prepends the same ten-character marker that Decrypt checks and strips, then encrypts
            // the whole string. It is public, while Decrypt is private.
            return ECoreCrypt.EncryptString("CATTLE2000" + input, "ECore");
        }
        #endregion
        #region 静的メソッド

        /// <summary>取込ファイン用のワーキングディレクトリのパスを取得する</summary>
        public static string DataDirectory
        {
            // Static, so XmlSerializer does not write it to the file. Each read builds the path
            // under the per-user local application data folder. If the folder is missing it is
            // created, and the path is returned either way.
            get
            {
                // %LOCALAPPDATA%\EveryDB3 を使う（ユーザーごとの固定場所）
                string dir = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "EveryDB3");

                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);

                // Every caller of this property, including DefaultConfigPath and the constructor,
                // gets a path whose folder already exists.
                return dir;
            }
        }

        /// <summary>コンフィグファイル用のワーキングディレクトリのパスを取得する</summary>
        public static string DefaultConfigPath
            => Path.Combine(DataDirectory, "config.xml");

        /// <summary>
        /// 設定ファイルの読み込み
        /// </summary>
        /// <remarks>
        /// 指定した設定ファイルより設定情報を復元し、ECoreConfigのインスタンスを返す。
        /// ファイルが存在しない場合は初期値で作成・保存する。
        /// </remarks>
        /// <remarks>
        /// [引数]
        /// xmlPath : 設定ファイルの絶対パス
        /// 
        /// [戻り値]
        /// ECoreConfig
        /// 
        /// [例外]
        /// ER701：設定ファイルの読込に失敗しました：ファイルが異常な場合。
        /// </remarks>
        public static ECoreConfig Load(string xmlPath)
        {
            // Returns a ready instance from both branches. A missing file yields a new default
            // instance that is saved at once, an existing file is deserialized, and either way the
            // connection strings are rebuilt at the end.
            FileStream fs = null;
            ECoreConfig inst = null;

            //ファイルの存在をチェックする
            if (File.Exists(xmlPath) == false)
            {
                //存在しなければ設定情報の作成
                inst = new ECoreConfig(xmlPath);
                // Saving right away makes the next Load take the deserializing branch. A failure
                // here surfaces as ER702 from Store, not as ER701.
                inst.Store();
            }
            else
            {
                // Any failure to open, parse or decrypt the file becomes ER701, carrying the
                // original exception message.
                try
                {
                    //XmlSerializerオブジェクトを作成・コンテナクラスの型を指定
                    XmlSerializer serializer = new XmlSerializer(typeof(ECoreConfig));
                    //XmlSerializerシリアライズ先ファイル設定
                    fs = new FileStream(xmlPath, FileMode.Open);
                    //XmlSerializerデシリアライズ
                    inst = (ECoreConfig)serializer.Deserialize(fs);

                    //パスワード・ConnectString・ConnectStringDb復号化
                    inst.Password = Decrypt(inst.Password);
                    // The password and both connection strings come back as plain text here.
                    // XmlPath is a public property, so it is restored from the file contents and
                    // not replaced by the xmlPath argument.
                    inst.ConnectString = Decrypt(inst.ConnectString);
                    inst.ConnectStringDb = Decrypt(inst.ConnectStringDb);

                }
                catch (Exception excp)
                {
                    // inst is cleared before throwing, so no partly read instance is returned.
                    inst = null;
                    throw new ECoreException("設定ファイルの読込に失敗しました。 "
                                             + excp.Message, EnumError.ER701);
                }
                finally
                {
                    // Errors while closing are swallowed, so they cannot replace the ER701
                    // exception or turn a successful read into a failure.
                    try
                    {
                        //リソースの解放
                        if (fs != null) fs.Close();
                    }
                    catch (Exception)
                    {
                        //無視
                    }
                }
            }
            //接続文字列作成
            inst.GetConnectionString();

            // GetConnectionString has overwritten the decrypted connection strings for every
            // DbType with a case. The stored strings survive only when the type matches no case.
            return (inst);
        }
        #endregion

        #region インスタンスメソッド

        /// <summary>
        /// 設定XMLファイルを更新する
        /// </summary>
        /// <remarks>
        /// 現在の設定情報をXmlPathのファイルに保存する。
        /// </remarks>
        /// <remarks>
        /// [引数]なし
        /// 
        /// [戻り値]なし
        /// 
        /// [例外]
        /// ER702：設定ファイルの保存に失敗しました：ファイルアクセスで異常があった場合。
        /// </remarks>
        public void Store()
        {
            // Writes the current state to XmlPath through a temporary file. Afterwards the
            // instance is the same as before, apart from the new StoreTime and CoreVersion.
            XmlSerializer serializer = new XmlSerializer(typeof(ECoreConfig));
            FileStream fs = null;

            ECoreConfig inst = this;

            //暗号化前の値を保持する
            string plainPassword = inst.Password;
            // The plain values are kept so that the catch block can restore them if any later step
            // throws while the fields hold encrypted text.
            string plainConnectString = inst.ConnectString;
            string plainConnectStringDb = inst.pConnectStringDb;

            try
            {
                //保存時刻を更新する
                inst.StoreTime = DateTime.Now.ToString("yyyyMMddHHmmss");

                //パスワード・ConnectString暗号化
                inst.Password = Crypt(inst.Password);
                // Only these three fields are encrypted. OriginalStr, User and the other
                // connection fields are written in plain form.
                inst.ConnectString = Crypt(inst.ConnectString);
                inst.ConnectStringDb = Crypt(inst.pConnectStringDb);

                //設定ファイルバージョン
                inst.CoreVersion = "01.00.00";

                //XmlSerializerシリアライズ先ファイル設定（一時ファイルに書き込んでから置き換える）
                string tmpPath = XmlPath + ".tmp";
                // The temporary file sits next to the target with ".tmp" appended, so "config.xml"
                // becomes "config.xml.tmp". FileMode.Create overwrites any leftover temporary
                // file.
                fs = new FileStream(tmpPath, FileMode.Create);
                //XmlSerializerシリアライズ
                serializer.Serialize(fs, inst);
                // The stream is closed before the file is replaced, because the replace or move
                // would fail while this stream still holds the temporary file. The Close in
                // finally then has no further effect.
                fs.Close();
                if (File.Exists(XmlPath))
                {
                    // File.Replace swaps the new file in for the existing one and keeps no backup.
                    // File.Move handles the first save, since Replace needs an existing target.
                    File.Replace(tmpPath, XmlPath, null);
                }
                else
                {
                    File.Move(tmpPath, XmlPath);
                }

                //パスワード・ConnectString復号化
                inst.Password = Decrypt(inst.Password);
                // Decrypting restores the plain values in memory. Decrypt returns its input
                // unchanged when it cannot decrypt a value or finds no marker.
                inst.ConnectString = Decrypt(inst.ConnectString);
                inst.ConnectStringDb = Decrypt(inst.pConnectStringDb);

            }
            catch (Exception excp)
            {
                // Restores the plain values saved before encryption, so a failed save leaves the
                // password and connection strings readable. StoreTime and CoreVersion keep their
                // new values.
                inst.Password = plainPassword;
                inst.ConnectString = plainConnectString;
                inst.ConnectStringDb = plainConnectStringDb;
                // Any failure in the try block, from encryption through the file swap, is reported
                // as ER702 with the original message appended.
                throw new ECoreException("設定ファイルの保存に失敗しました。"
                                         + excp.Message, EnumError.ER702);
            }
            finally
            {
                //クローズ
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// 通常取込データ種類配列を取得する
        /// </summary>
        /// <remarks>
        /// [引数]なし
        /// 
        /// [戻り値]
        /// 取込正常リスト
        /// 
        /// [例外]なし
        /// </remarks>
        public string[] GetNormalKind()
        {
            // Builds the normal-mode kinds in a fixed order: TOKU, RACE, DIFN, BLDN, SLOP, YSCH,
            // HOSN, HOYU, COMM, MING, WOOD. TCVN and RCVN never appear in this list.
            ArrayList arrData = new ArrayList();
            arrData.Clear();
            arrData.TrimToSize();

            if (NormalTOKU_TK == true) arrData.Add("TOKU");

            // A kind with several switches appears once when any of them is true. Example: only
            // NormalRACE_O1 and NormalMING_TM set gives { "RACE", "MING" }.
            if (NormalRACE_H1 || NormalRACE_H6 || NormalRACE_HR || NormalRACE_JG ||
                NormalRACE_O1 || NormalRACE_O2 || NormalRACE_O3 ||
                NormalRACE_O4 || NormalRACE_O5 || NormalRACE_O6 ||
                NormalRACE_RA || NormalRACE_SE || NormalRACE_WF
                ) arrData.Add("RACE");

            // DIFN checks all eight normal switches, including the RA and SE ones that setup mode
            // lacks.
            if (NormalDIFN_BN || NormalDIFN_BR || NormalDIFN_CH || NormalDIFN_KS ||
                NormalDIFN_RA || NormalDIFN_RC || NormalDIFN_SE || NormalDIFN_UM
                ) arrData.Add("DIFN");

            if (NormalBLDN_HN || NormalBLDN_SK || NormalBLDN_BT
                ) arrData.Add("BLDN");

            if (NormalSLOP_HC == true) arrData.Add("SLOP");

            if (NormalYSCH_YS == true) arrData.Add("YSCH");

            if (NormalHOSN_HS == true) arrData.Add("HOSN");

            if (NormalHOYU_HY == true) arrData.Add("HOYU");

            if (NormalCOMM_CS == true) arrData.Add("COMM");

            if (NormalMING_DM || NormalMING_TM
                ) arrData.Add("MING");

            if (NormalWOOD_WC == true) arrData.Add("WOOD");

            // With no switch set, the result is an empty array, not null.
            return ((string[])arrData.ToArray(typeof(string)));
        }

        /// <summary>
        /// 今週取込データ種類配列を取得する
        /// </summary>
        /// <remarks>
        /// [引数]なし
        /// 
        /// [戻り値]
        /// 取込正常リスト
        /// 
        /// [例外]なし
        /// </remarks>
        public string[] GetThisweekKind()
        {
            // Lists this-week kinds in the order TOKU, RACE, TCVN, RCVN. At most these four names
            // can appear.
            ArrayList arrData = new ArrayList();
            arrData.Clear();
            arrData.TrimToSize();

            if (ThisweekTOKU_TK == true) arrData.Add("TOKU");

            if (ThisweekRACE_H1 || ThisweekRACE_H6 || ThisweekRACE_HR || ThisweekRACE_JG ||
                ThisweekRACE_O1 || ThisweekRACE_O2 || ThisweekRACE_O3 ||
                ThisweekRACE_O4 || ThisweekRACE_O5 || ThisweekRACE_O6 ||
                ThisweekRACE_RA || ThisweekRACE_SE || ThisweekRACE_WF
                ) arrData.Add("RACE");

            if (ThisweekTCVN_BN || ThisweekTCVN_BR || ThisweekTCVN_CH ||
                ThisweekTCVN_RA || ThisweekTCVN_RC || ThisweekTCVN_SE ||
                ThisweekTCVN_UM || ThisweekTOKU_TK
                ) arrData.Add("TCVN");

            // RCVN appears when any of its eight switches is set. Example: with only
            // ThisweekRCVN_KS true, the array holds just "RCVN".
            if (ThisweekRCVN_BN || ThisweekRCVN_BR || ThisweekRCVN_CH || ThisweekRCVN_KS ||
                ThisweekRCVN_RA || ThisweekRCVN_RC || ThisweekRCVN_SE || ThisweekRCVN_UM
                ) arrData.Add("RCVN");

            return ((string[])arrData.ToArray(typeof(string)));
        }


        /// <summary>
        /// セットアップ取込データ種類配列を取得する
        /// </summary>
        /// <remarks>
        /// [引数]なし
        /// 
        /// [戻り値]
        /// 取込正常リスト
        /// 
        /// [例外]なし
        /// </remarks>
        public string[] GetSetupKind()
        {
            // The order differs from GetNormalKind: RACE comes first and TOKU follows COMM. TCVN
            // and RCVN are not setup kinds.
            ArrayList arrData = new ArrayList();
            arrData.Clear();
            arrData.TrimToSize();

            if (SetupRACE_H1 || SetupRACE_H6 || SetupRACE_HR || SetupRACE_JG ||
                SetupRACE_O1 || SetupRACE_O2 || SetupRACE_O3 ||
                SetupRACE_O4 || SetupRACE_O5 || SetupRACE_O6 ||
                SetupRACE_RA || SetupRACE_SE || SetupRACE_WF
                ) arrData.Add("RACE");

            // DIFN is listed from six switches only, because setup has no DIFN RA or SE switch.
            if (SetupDIFN_BN || SetupDIFN_BR || SetupDIFN_CH ||
                SetupDIFN_KS || SetupDIFN_RC || SetupDIFN_UM
                ) arrData.Add("DIFN");

            if (SetupBLDN_HN || SetupBLDN_BT || SetupBLDN_SK
                ) arrData.Add("BLDN");

            if (SetupSLOP_HC == true) arrData.Add("SLOP");

            if (SetupYSCH_YS == true) arrData.Add("YSCH");

            if (SetupHOSN_HS == true) arrData.Add("HOSN");

            if (SetupHOYU_HY == true) arrData.Add("HOYU");

            if (SetupCOMM_CS == true) arrData.Add("COMM");

            if (SetupTOKU_TK == true) arrData.Add("TOKU");

            if (SetupMING_DM || SetupMING_TM
                ) arrData.Add("MING");

            if (SetupWOOD_WC == true) arrData.Add("WOOD");

            // An empty array means no setup kind is enabled.
            return ((string[])arrData.ToArray(typeof(string)));
        }


        /// <summary>
        /// 時系列取込データ種類配列を取得する
        /// </summary>
        /// <remarks>
        /// [引数]なし
        /// 
        /// [戻り値]
        /// 取込正常リスト
        /// 
        /// [例外]なし
        /// </remarks>
        public string[] GetJikeiKind()
        {
            // Returns at most two entries, "0B41" then "0B42". These names double as keys for
            // GetFromTime and for GetUpdateRecord in time-series mode.
            ArrayList arrData = new ArrayList();
            arrData.Clear();
            arrData.TrimToSize();

            if (Jikei0B41_O1 == true) arrData.Add("0B41");
            if (Jikei0B42_O2 == true) arrData.Add("0B42");

            return ((string[])arrData.ToArray(typeof(string)));
        }

        /// <summary>
        /// 差分ダイジェスト取込データ種類配列を取得する
        /// </summary>
        /// <remarks>
        /// [引数]なし
        /// 
        /// [戻り値]
        /// 取込正常リスト
        /// 
        /// [例外]なし
        /// </remarks>
        public string[] GetQuickKind()
        {
            // Lists quick kinds in the order 0B12, 0B15, 0B31 to 0B36, 0B20, 0B11, 0B14, 0B13,
            // 0B41, 0B42, 0B17, 0B51, with each kind at most once.
            ArrayList arrData = new ArrayList();
            arrData.Clear();
            arrData.TrimToSize();

            if (Quick0B12_RA || Quick0B12_SE || Quick0B12_HR
                ) arrData.Add("0B12");

            if (Quick0B15_RA || Quick0B15_SE || Quick0B15_HR
                ) arrData.Add("0B15");

            if (Quick0B31_O1 == true) arrData.Add("0B31");
            if (Quick0B32_O2 == true) arrData.Add("0B32");
            if (Quick0B33_O3 == true) arrData.Add("0B33");
            if (Quick0B34_O4 == true) arrData.Add("0B34");
            if (Quick0B35_O5 == true) arrData.Add("0B35");
            if (Quick0B36_O6 == true) arrData.Add("0B36");

            // 0B20 is listed once for either H1 or H6. GetUpdateRecord then reports which of the
            // two codes is enabled.
            if (Quick0B20_H1 || Quick0B20_H6
                ) arrData.Add("0B20");

            if (Quick0B11_WH == true) arrData.Add("0B11");

            // 0B14 appears when any of its five switches is true. Example: only Quick0B14_TC set
            // still yields "0B14".
            if (Quick0B14_WE || Quick0B14_AV || Quick0B14_JC || Quick0B14_TC || Quick0B14_CC
                ) arrData.Add("0B14");

            if (Quick0B13_DM == true) arrData.Add("0B13");

            // These use the Quick switches, which are separate from the time-series switches read
            // by GetJikeiKind, even though both lists use the same kind names.
            if (Quick0B41_O1 == true) arrData.Add("0B41");
            if (Quick0B42_O2 == true) arrData.Add("0B42");

            if (Quick0B17_TM == true) arrData.Add("0B17");

            if (Quick0B51_WF == true) arrData.Add("0B51");

            return ((string[])arrData.ToArray(typeof(string)));
        }

        /// <summary>
        /// 構築アップデート判定配列を取得する
        /// </summary>
        /// <remarks>
        /// 指定した種別・データ種類で取込むかを判定する
        /// </remarks>
        /// <remarks>
        /// [引数]modeType：取込種別
        /// 　　　 dataKind：データ種類
        /// [戻り値]数組
        /// </remarks>
        public ArrayList GetUpdateRecord(EnumMode mode, string dataKind)
        {
            // Returns the two-letter record codes enabled for one kind in one mode, as an
            // ArrayList of strings. The kind names are those the matching Get...Kind method
            // produces. Any mode or kind without a case gives an empty list.
            ArrayList arrData = new ArrayList();
            arrData.Clear();
            arrData.TrimToSize();

            switch (mode)
            {
                case EnumMode.MODE_NORMAL:
                    switch (dataKind)
                    {
                        case "TOKU":
                            if (NormalTOKU_TK == true) arrData.Add("TK");
                            break;
                        case "RACE":
                            // RACE codes come out in the order H1, H6, HR, JG, O1 to O6, RA, SE,
                            // WF, however the switches were set. Example: NormalRACE_SE and
                            // NormalRACE_H1 true give [H1, SE].
                            if (NormalRACE_H1) arrData.Add("H1");
                            if (NormalRACE_H6) arrData.Add("H6");
                            if (NormalRACE_HR) arrData.Add("HR");
                            if (NormalRACE_JG) arrData.Add("JG");
                            if (NormalRACE_O1) arrData.Add("O1");
                            if (NormalRACE_O2) arrData.Add("O2");
                            if (NormalRACE_O3) arrData.Add("O3");
                            if (NormalRACE_O4) arrData.Add("O4");
                            if (NormalRACE_O5) arrData.Add("O5");
                            if (NormalRACE_O6) arrData.Add("O6");
                            if (NormalRACE_RA) arrData.Add("RA");
                            if (NormalRACE_SE) arrData.Add("SE");
                            if (NormalRACE_WF) arrData.Add("WF");
                            break;
                        case "DIFN":
                            // Normal DIFN can return up to eight codes in the order BN, BR, CH,
                            // KS, RA, RC, SE, UM.
                            if (NormalDIFN_BN) arrData.Add("BN");
                            if (NormalDIFN_BR) arrData.Add("BR");
                            if (NormalDIFN_CH) arrData.Add("CH");
                            if (NormalDIFN_KS) arrData.Add("KS");
                            if (NormalDIFN_RA) arrData.Add("RA");
                            if (NormalDIFN_RC) arrData.Add("RC");
                            if (NormalDIFN_SE) arrData.Add("SE");
                            if (NormalDIFN_UM) arrData.Add("UM");
                            break;
                        case "BLDN":
                            // BLDN codes follow alphabetical order BT, HN, SK here, not the order
                            // of the switch fields.
                            if (NormalBLDN_BT) arrData.Add("BT");
                            if (NormalBLDN_HN) arrData.Add("HN");
                            if (NormalBLDN_SK) arrData.Add("SK");
                            break;
                        case "SLOP":
                            if (NormalSLOP_HC == true) arrData.Add("HC");
                            break;
                        case "YSCH":
                            if (NormalYSCH_YS == true) arrData.Add("YS");
                            break;
                        case "HOSN":
                            if (NormalHOSN_HS == true) arrData.Add("HS");
                            break;
                        case "HOYU":
                            if (NormalHOYU_HY == true) arrData.Add("HY");
                            break;
                        case "COMM":
                            if (NormalCOMM_CS == true) arrData.Add("CS");
                            break;
                        case "MING":
                            // MING can yield both DM and TM, DM first.
                            if (NormalMING_DM == true) arrData.Add("DM");
                            if (NormalMING_TM == true) arrData.Add("TM");
                            break;
                        case "WOOD":
                            if (NormalWOOD_WC == true) arrData.Add("WC");
                            break;
                    }
                    break;
                // This-week mode knows only TOKU, RACE, TCVN and RCVN. DIFN or any other kind
                // returns an empty list in this mode.
                case EnumMode.MODE_THISWEEK:
                    switch (dataKind)
                    {
                        case "TOKU":
                            if (ThisweekTOKU_TK == true) arrData.Add("TK");
                            break;
                        case "RACE":
                            if (ThisweekRACE_H1) arrData.Add("H1");
                            if (ThisweekRACE_H6) arrData.Add("H6");
                            if (ThisweekRACE_HR) arrData.Add("HR");
                            if (ThisweekRACE_JG) arrData.Add("JG");
                            if (ThisweekRACE_O1) arrData.Add("O1");
                            if (ThisweekRACE_O2) arrData.Add("O2");
                            if (ThisweekRACE_O3) arrData.Add("O3");
                            if (ThisweekRACE_O4) arrData.Add("O4");
                            if (ThisweekRACE_O5) arrData.Add("O5");
                            if (ThisweekRACE_O6) arrData.Add("O6");
                            if (ThisweekRACE_RA) arrData.Add("RA");
                            if (ThisweekRACE_SE) arrData.Add("SE");
                            if (ThisweekRACE_WF) arrData.Add("WF");
                            break;
                        case "TCVN":
                            // TCVN can return up to seven codes, with no KS, in the order BN, BR,
                            // CH, RA, RC, SE, UM.
                            if (ThisweekTCVN_BN) arrData.Add("BN");
                            if (ThisweekTCVN_BR) arrData.Add("BR");
                            if (ThisweekTCVN_CH) arrData.Add("CH");
                            if (ThisweekTCVN_RA) arrData.Add("RA");
                            if (ThisweekTCVN_RC) arrData.Add("RC");
                            if (ThisweekTCVN_SE) arrData.Add("SE");
                            if (ThisweekTCVN_UM) arrData.Add("UM");
                            break;
                        case "RCVN":
                            // RCVN can return up to eight codes and, unlike TCVN, includes KS.
                            if (ThisweekRCVN_BN) arrData.Add("BN");
                            if (ThisweekRCVN_BR) arrData.Add("BR");
                            if (ThisweekRCVN_CH) arrData.Add("CH");
                            if (ThisweekRCVN_KS) arrData.Add("KS");
                            if (ThisweekRCVN_RA) arrData.Add("RA");
                            if (ThisweekRCVN_RC) arrData.Add("RC");
                            if (ThisweekRCVN_SE) arrData.Add("SE");
                            if (ThisweekRCVN_UM) arrData.Add("UM");
                            break;
                    }
                    break;
                case EnumMode.MODE_SETUP:
                    switch (dataKind)
                    {
                        case "RACE":
                            if (SetupRACE_H1) arrData.Add("H1");
                            if (SetupRACE_H6) arrData.Add("H6");
                            if (SetupRACE_HR) arrData.Add("HR");
                            if (SetupRACE_JG) arrData.Add("JG");
                            if (SetupRACE_O1) arrData.Add("O1");
                            if (SetupRACE_O2) arrData.Add("O2");
                            if (SetupRACE_O3) arrData.Add("O3");
                            if (SetupRACE_O4) arrData.Add("O4");
                            if (SetupRACE_O5) arrData.Add("O5");
                            if (SetupRACE_O6) arrData.Add("O6");
                            if (SetupRACE_RA) arrData.Add("RA");
                            if (SetupRACE_SE) arrData.Add("SE");
                            if (SetupRACE_WF) arrData.Add("WF");
                            break;
                        case "DIFN":
                            // Setup DIFN can return up to six codes, BN, BR, CH, KS, RC and UM,
                            // and never RA or SE.
                            if (SetupDIFN_BN) arrData.Add("BN");
                            if (SetupDIFN_BR) arrData.Add("BR");
                            if (SetupDIFN_CH) arrData.Add("CH");
                            if (SetupDIFN_KS) arrData.Add("KS");
                            if (SetupDIFN_RC) arrData.Add("RC");
                            if (SetupDIFN_UM) arrData.Add("UM");
                            break;
                        case "BLDN":
                            if (SetupBLDN_BT) arrData.Add("BT");
                            if (SetupBLDN_HN) arrData.Add("HN");
                            if (SetupBLDN_SK) arrData.Add("SK");
                            break;
                        case "SLOP":
                            if (SetupSLOP_HC == true) arrData.Add("HC");
                            break;
                        case "YSCH":
                            if (SetupYSCH_YS == true) arrData.Add("YS");
                            break;
                        case "HOSN":
                            if (SetupHOSN_HS == true) arrData.Add("HS");
                            break;
                        case "HOYU":
                            if (SetupHOYU_HY == true) arrData.Add("HY");
                            break;
                        case "COMM":
                            if (SetupCOMM_CS == true) arrData.Add("CS");
                            break;
                        case "TOKU":
                            // TOKU sits late in this switch, matching its late position in
                            // GetSetupKind, but case order has no effect on the result.
                            if (SetupTOKU_TK == true) arrData.Add("TK");
                            break;
                        case "MING":
                            if (SetupMING_DM == true) arrData.Add("DM");
                            if (SetupMING_TM == true) arrData.Add("TM");
                            break;
                        case "WOOD":
                            if (SetupWOOD_WC == true) arrData.Add("WC");
                            break;
                    }
                    break;
                case EnumMode.MODE_JIKEI:
                    switch (dataKind)
                    {
                        // Each time-series kind gives at most one code, O1 for 0B41 and O2 for
                        // 0B42, read from the Jikei switches.
                        case "0B41":
                            if (Jikei0B41_O1 == true) arrData.Add("O1");
                            break;
                        case "0B42":
                            if (Jikei0B42_O2 == true) arrData.Add("O2");
                            break;
                    }
                    break;
                case EnumMode.MODE_QUICK:
                    switch (dataKind)
                    {
                        case "0B12":
                            // 0B12 and 0B15 each return codes in the order RA, SE, HR, from their
                            // own separate switches.
                            if (Quick0B12_RA) arrData.Add("RA");
                            if (Quick0B12_SE) arrData.Add("SE");
                            if (Quick0B12_HR) arrData.Add("HR");
                            break;
                        case "0B15":
                            if (Quick0B15_RA) arrData.Add("RA");
                            if (Quick0B15_SE) arrData.Add("SE");
                            if (Quick0B15_HR) arrData.Add("HR");
                            break;
                        case "0B31":
                            if (Quick0B31_O1 == true) arrData.Add("O1");
                            break;
                        case "0B32":
                            if (Quick0B32_O2 == true) arrData.Add("O2");
                            break;
                        case "0B33":
                            if (Quick0B33_O3 == true) arrData.Add("O3");
                            break;
                        case "0B34":
                            if (Quick0B34_O4 == true) arrData.Add("O4");
                            break;
                        case "0B35":
                            if (Quick0B35_O5 == true) arrData.Add("O5");
                            break;
                        case "0B36":
                            if (Quick0B36_O6 == true) arrData.Add("O6");
                            break;
                        case "0B20":
                            // 0B20 returns H1 and H6 in that order when both are set.
                            if (Quick0B20_H1 == true) arrData.Add("H1");
                            if (Quick0B20_H6 == true) arrData.Add("H6");
                            break;
                        case "0B11":
                            if (Quick0B11_WH == true) arrData.Add("WH");
                            break;
                        case "0B14":
                            // 0B14 returns codes in the order WE, AV, JC, TC, CC.
                            if (Quick0B14_WE == true) arrData.Add("WE");
                            if (Quick0B14_AV == true) arrData.Add("AV");
                            if (Quick0B14_JC == true) arrData.Add("JC");
                            if (Quick0B14_TC == true) arrData.Add("TC");
                            if (Quick0B14_CC == true) arrData.Add("CC");
                            break;
                        case "0B13":
                            if (Quick0B13_DM == true) arrData.Add("DM");
                            break;
                        case "0B41":
                            // In quick mode, 0B41 and 0B42 read the Quick switches, not the Jikei
                            // ones used in time-series mode.
                            if (Quick0B41_O1 == true) arrData.Add("O1");
                            break;
                        case "0B42":
                            if (Quick0B42_O2 == true) arrData.Add("O2");
                            break;
                        case "0B17":
                            if (Quick0B17_TM == true) arrData.Add("TM");
                            break;
                        case "0B51":
                            if (Quick0B51_WF == true) arrData.Add("WF");
                            break;
                    }
                    break;
                case EnumMode.MODE_SCHEDULE:
                    switch (dataKind)
                    {
                        case "YSCH":
                            // Schedule mode reads no switch: "YSCH" always yields ["YS"], and any
                            // other kind yields an empty list.
                            arrData.Add("YS");
                            break;
                    }
                    break;
            }
            // The same ArrayList is returned to the caller.
            return (arrData);
        }
        #endregion

        #region コンフィグプロパティ

        /// <summary>インスタンス情報XMLファイルパス</summary>
        public string XmlPath
        {
            // Public read-write, so XmlSerializer writes this path into the file and Load reads it
            // back from there. Store uses this value as its target path.
            get
            {
                return this.pXmlPath;
            }
            set
            {
                this.pXmlPath = value;
            }
        }
        /// <summary>設定更新日時</summary>
        public string StoreTime
        {
            // Store sets this to local time in yyyyMMddHHmmss before each save. No method in this
            // class reads it.
            get
            {
                return this.pStoreTime;
            }
            set
            {
                this.pStoreTime = value;
            }
        }
        /// <summary>コアバージョン</summary>
        public string CoreVersion
        {
            // Any value assigned here is replaced by the fixed version string on the next Store.
            get
            {
                return this.pCoreVersion;
            }
            set
            {
                this.pCoreVersion = value;
            }
        }

        /// <summary>差分・蓄積(通常)・フルチェック</summary>
        public bool ChkAccumurate
        {
            // Defaults to true. It is only stored and loaded here, and no method in this class
            // reads it.
            get
            {
                return this.pChkAccumurate;
            }
            set
            {
                this.pChkAccumurate = value;
            }
        }
        /// <summary>差分・ダイジェスト</summary>
        public bool ChkQuick
        {
            // Defaults to true as well. It is likewise only stored and loaded by this class.
            get
            {
                return this.pChkQuick;
            }
            set
            {
                this.pChkQuick = value;
            }
        }
        /// <summary>セットアップ取込設定・RACEO1</summary>
        public bool SetupRACE_O1
        {
            // GetSetupKind lists RACE when this or any other SetupRACE switch is true, and
            // setup-mode GetUpdateRecord then returns "O1" for RACE.
            get
            {
                return this.pSetupRACE_O1;
            }
            set
            {
                this.pSetupRACE_O1 = value;
            }
        }
        /// <summary>セットアップ取込設定・RACEO2</summary>
        public bool SetupRACE_O2
        {
            get
            {
                return this.pSetupRACE_O2;
            }
            set
            {
                this.pSetupRACE_O2 = value;
            }
        }
        /// <summary>セットアップ取込設定・RACEO3</summary>
        public bool SetupRACE_O3
        {
            get
            {
                return this.pSetupRACE_O3;
            }
            set
            {
                this.pSetupRACE_O3 = value;
            }
        }
        /// <summary>セットアップ取込設定・RACEO4</summary>
        public bool SetupRACE_O4
        {
            get
            {
                return this.pSetupRACE_O4;
            }
            set
            {
                this.pSetupRACE_O4 = value;
            }
        }
        /// <summary>セットアップ取込設定・RACEO5</summary>
        public bool SetupRACE_O5
        {
            get
            {
                return this.pSetupRACE_O5;
            }
            set
            {
                this.pSetupRACE_O5 = value;
            }
        }
        /// <summary>セットアップ取込設定・RACEO6</summary>
        public bool SetupRACE_O6
        {
            get
            {
                return this.pSetupRACE_O6;
            }
            set
            {
                this.pSetupRACE_O6 = value;
            }
        }
        /// <summary>セットアップ取込設定・RACERA</summary>
        public bool SetupRACE_RA
        {
            get
            {
                return this.pSetupRACE_RA;
            }
            set
            {
                this.pSetupRACE_RA = value;
            }
        }
        /// <summary>セットアップ取込設定・RACEHR</summary>
        public bool SetupRACE_HR
        {
            get
            {
                return this.pSetupRACE_HR;
            }
            set
            {
                this.pSetupRACE_HR = value;
            }
        }
        /// <summary>セットアップ取込設定・RACEH1</summary>
        public bool SetupRACE_H1
        {
            get
            {
                return this.pSetupRACE_H1;
            }
            set
            {
                this.pSetupRACE_H1 = value;
            }
        }
        /// <summary>セットアップ取込設定・RACEH6</summary>
        public bool SetupRACE_H6
        {
            get
            {
                return this.pSetupRACE_H6;
            }
            set
            {
                this.pSetupRACE_H6 = value;
            }
        }
        /// <summary>セットアップ取込設定・RACEJG</summary>
        public bool SetupRACE_JG
        {
            get
            {
                return this.pSetupRACE_JG;
            }
            set
            {
                this.pSetupRACE_JG = value;
            }
        }
        /// <summary>セットアップ取込設定・RACEWF</summary>
        public bool SetupRACE_WF
        {
            get
            {
                return this.pSetupRACE_WF;
            }
            set
            {
                this.pSetupRACE_WF = value;
            }
        }
        /// <summary>セットアップ取込設定・RACESE</summary>
        public bool SetupRACE_SE
        {
            get
            {
                return this.pSetupRACE_SE;
            }
            set
            {
                this.pSetupRACE_SE = value;
            }
        }
        /// <summary>セットアップ取込設定・COMM_CS</summary>
        public bool SetupCOMM_CS
        {
            // A single-code switch: setup lists COMM and returns "CS" only when this is true.
            get
            {
                return this.pSetupCOMM_CS;
            }
            set
            {
                this.pSetupCOMM_CS = value;
            }
        }
        /// <summary>セットアップ取込設定・SLOP_HC</summary>
        public bool SetupSLOP_HC
        {
            get
            {
                return this.pSetupSLOP_HC;
            }
            set
            {
                this.pSetupSLOP_HC = value;
            }
        }
        /// <summary>セットアップ取込設定・TOKU_TK</summary>
        public bool SetupTOKU_TK
        {
            // Read only in setup mode, where it puts TOKU after COMM in GetSetupKind and yields
            // "TK" from GetUpdateRecord.
            get
            {
                return this.pSetupTOKU_TK;
            }
            set
            {
                this.pSetupTOKU_TK = value;
            }
        }
        /// <summary>セットアップ取込設定・HOSN_HS</summary>
        public bool SetupHOSN_HS
        {
            get
            {
                return this.pSetupHOSN_HS;
            }
            set
            {
                this.pSetupHOSN_HS = value;
            }
        }
        /// <summary>セットアップ取込設定・MING_DM</summary>
        public bool SetupMING_DM
        {
            get
            {
                return this.pSetupMING_DM;
            }
            set
            {
                this.pSetupMING_DM = value;
            }
        }
        /// <summary>セットアップ取込設定・MING_TM</summary>
        public bool SetupMING_TM
        {
            get
            {
                return this.pSetupMING_TM;
            }
            set
            {
                this.pSetupMING_TM = value;
            }
        }
        /// <summary>セットアップ取込設定・DIFN_RC</summary>
        public bool SetupDIFN_RC
        {
            // One of six setup DIFN switches. Any one of them adds DIFN to GetSetupKind.
            get
            {
                return this.pSetupDIFN_RC;
            }
            set
            {
                this.pSetupDIFN_RC = value;
            }
        }
        /// <summary>セットアップ取込設定・DIFN_BR</summary>
        public bool SetupDIFN_BR
        {
            get
            {
                return this.pSetupDIFN_BR;
            }
            set
            {
                this.pSetupDIFN_BR = value;
            }
        }
        /// <summary>セットアップ取込設定・DIFN_UM</summary>
        public bool SetupDIFN_UM
        {
            get
            {
                return this.pSetupDIFN_UM;
            }
            set
            {
                this.pSetupDIFN_UM = value;
            }
        }
        /// <summary>セットアップ取込設定・DIFN_CH</summary>
        public bool SetupDIFN_CH
        {
            get
            {
                return this.pSetupDIFN_CH;
            }
            set
            {
                this.pSetupDIFN_CH = value;
            }
        }
        /// <summary>セットアップ取込設定・DIFN_BN</summary>
        public bool SetupDIFN_BN
        {
            get
            {
                return this.pSetupDIFN_BN;
            }
            set
            {
                this.pSetupDIFN_BN = value;
            }
        }
        /// <summary>セットアップ取込設定・DIFN_KS</summary>
        public bool SetupDIFN_KS
        {
            get
            {
                return this.pSetupDIFN_KS;
            }
            set
            {
                this.pSetupDIFN_KS = value;
            }
        }
        /// <summary>セットアップ取込設定・BLDN_SK</summary>
        public bool SetupBLDN_SK
        {
            // Any of the three BLDN switches adds BLDN. GetUpdateRecord returns the codes in the
            // order BT, HN, SK.
            get
            {
                return this.pSetupBLDN_SK;
            }
            set
            {
                this.pSetupBLDN_SK = value;
            }
        }
        /// <summary>セットアップ取込設定・BLDN_BT</summary>
        public bool SetupBLDN_BT
        {
            get
            {
                return this.pSetupBLDN_BT;
            }
            set
            {
                this.pSetupBLDN_BT = value;
            }
        }
        /// <summary>セットアップ取込設定・BLDN_HN</summary>
        public bool SetupBLDN_HN
        {
            get
            {
                return this.pSetupBLDN_HN;
            }
            set
            {
                this.pSetupBLDN_HN = value;
            }
        }
        /// <summary>セットアップ取込設定・YSCH_YS</summary>
        public bool SetupYSCH_YS
        {
            get
            {
                return this.pSetupYSCH_YS;
            }
            set
            {
                this.pSetupYSCH_YS = value;
            }
        }
        /// <summary>セットアップ取込設定・HOYU_HY</summary>
        public bool SetupHOYU_HY
        {
            get
            {
                return this.pSetupHOYU_HY;
            }
            set
            {
                this.pSetupHOYU_HY = value;
            }
        }
        /// <summary>セットアップ取込設定・WOOD_WC</summary>
        public bool SetupWOOD_WC
        {
            // The last kind in GetSetupKind. It yields "WC" in setup mode.
            get
            {
                return this.pSetupWOOD_WC;
            }
            set
            {
                this.pSetupWOOD_WC = value;
            }
        }

        /// <summary>今週・RACE・O1</summary>
        public bool ThisweekRACE_O1
        {
            // Read by GetThisweekKind for RACE and by this-week GetUpdateRecord, where it gives
            // "O1".
            get
            {
                return this.pThisweekRACE_O1;
            }
            set
            {
                this.pThisweekRACE_O1 = value;
            }
        }
        /// <summary>今週・RACE・O2</summary>
        public bool ThisweekRACE_O2
        {
            get
            {
                return this.pThisweekRACE_O2;
            }
            set
            {
                this.pThisweekRACE_O2 = value;
            }
        }
        /// <summary>今週・RACE・O3</summary>
        public bool ThisweekRACE_O3
        {
            get
            {
                return this.pThisweekRACE_O3;
            }
            set
            {
                this.pThisweekRACE_O3 = value;
            }
        }
        /// <summary>今週・RACE・O4</summary>
        public bool ThisweekRACE_O4
        {
            get
            {
                return this.pThisweekRACE_O4;
            }
            set
            {
                this.pThisweekRACE_O4 = value;
            }
        }
        /// <summary>今週・RACE・O5</summary>
        public bool ThisweekRACE_O5
        {
            get
            {
                return this.pThisweekRACE_O5;
            }
            set
            {
                this.pThisweekRACE_O5 = value;
            }
        }
        /// <summary>今週・RACE・O6</summary>
        public bool ThisweekRACE_O6
        {
            get
            {
                return this.pThisweekRACE_O6;
            }
            set
            {
                this.pThisweekRACE_O6 = value;
            }
        }
        /// <summary>今週・RACE・RA</summary>
        public bool ThisweekRACE_RA
        {
            get
            {
                return this.pThisweekRACE_RA;
            }
            set
            {
                this.pThisweekRACE_RA = value;
            }
        }
        /// <summary>今週・RACE・HR</summary>
        public bool ThisweekRACE_HR
        {
            get
            {
                return this.pThisweekRACE_HR;
            }
            set
            {
                this.pThisweekRACE_HR = value;
            }
        }
        /// <summary>今週・RACE・H1</summary>
        public bool ThisweekRACE_H1
        {
            get
            {
                return this.pThisweekRACE_H1;
            }
            set
            {
                this.pThisweekRACE_H1 = value;
            }
        }
        /// <summary>今週・RACE・H6</summary>
        public bool ThisweekRACE_H6
        {
            get
            {
                return this.pThisweekRACE_H6;
            }
            set
            {
                this.pThisweekRACE_H6 = value;
            }
        }
        /// <summary>今週・RACE・JG</summary>
        public bool ThisweekRACE_JG
        {
            get
            {
                return this.pThisweekRACE_JG;
            }
            set
            {
                this.pThisweekRACE_JG = value;
            }
        }
        /// <summary>今週・RACE・WF</summary>
        public bool ThisweekRACE_WF
        {
            get
            {
                return this.pThisweekRACE_WF;
            }
            set
            {
                this.pThisweekRACE_WF = value;
            }
        }
        /// <summary>今週・RACE・SE</summary>
        public bool ThisweekRACE_SE
        {
            get
            {
                return this.pThisweekRACE_SE;
            }
            set
            {
                this.pThisweekRACE_SE = value;
            }
        }
        /// <summary>今週・RCVN・RC</summary>
        public bool ThisweekRCVN_RC
        {
            // Any RCVN switch adds RCVN to GetThisweekKind, and this one maps to the code "RC".
            get
            {
                return this.pThisweekRCVN_RC;
            }
            set
            {
                this.pThisweekRCVN_RC = value;
            }
        }
        /// <summary>今週・RCVN・RA</summary>
        public bool ThisweekRCVN_RA
        {
            get
            {
                return this.pThisweekRCVN_RA;
            }
            set
            {
                this.pThisweekRCVN_RA = value;
            }
        }
        /// <summary>今週・RCVN・BR</summary>
        public bool ThisweekRCVN_BR
        {
            get
            {
                return this.pThisweekRCVN_BR;
            }
            set
            {
                this.pThisweekRCVN_BR = value;
            }
        }
        /// <summary>今週・RCVN・UM</summary>
        public bool ThisweekRCVN_UM
        {
            get
            {
                return this.pThisweekRCVN_UM;
            }
            set
            {
                this.pThisweekRCVN_UM = value;
            }
        }
        /// <summary>今週・RCVN・CH</summary>
        public bool ThisweekRCVN_CH
        {
            get
            {
                return this.pThisweekRCVN_CH;
            }
            set
            {
                this.pThisweekRCVN_CH = value;
            }
        }
        /// <summary>今週・RCVN・BN</summary>
        public bool ThisweekRCVN_BN
        {
            get
            {
                return this.pThisweekRCVN_BN;
            }
            set
            {
                this.pThisweekRCVN_BN = value;
            }
        }
        /// <summary>今週・RCVN・SE</summary>
        public bool ThisweekRCVN_SE
        {
            get
            {
                return this.pThisweekRCVN_SE;
            }
            set
            {
                this.pThisweekRCVN_SE = value;
            }
        }
        /// <summary>今週・RCVN・KS</summary>
        public bool ThisweekRCVN_KS
        {
            get
            {
                return this.pThisweekRCVN_KS;
            }
            set
            {
                this.pThisweekRCVN_KS = value;
            }
        }
        /// <summary>今週・TOKU・TK</summary>
        public bool ThisweekTOKU_TK
        {
            // When true, GetThisweekKind lists TOKU first and this-week GetUpdateRecord returns
            // "TK" for TOKU.
            get
            {
                return this.pThisweekTOKU_TK;
            }
            set
            {
                this.pThisweekTOKU_TK = value;
            }
        }
        /// <summary>今週・TCVN・RC</summary>
        public bool ThisweekTCVN_RC
        {
            // Any of the seven TCVN switches can add TCVN. This one maps to "RC" for the TCVN
            // kind.
            get
            {
                return this.pThisweekTCVN_RC;
            }
            set
            {
                this.pThisweekTCVN_RC = value;
            }
        }
        /// <summary>今週・TCVN・RA</summary>
        public bool ThisweekTCVN_RA
        {
            get
            {
                return this.pThisweekTCVN_RA;
            }
            set
            {
                this.pThisweekTCVN_RA = value;
            }
        }
        /// <summary>今週・TCVN・BR</summary>
        public bool ThisweekTCVN_BR
        {
            get
            {
                return this.pThisweekTCVN_BR;
            }
            set
            {
                this.pThisweekTCVN_BR = value;
            }
        }
        /// <summary>今週・TCVN・UM</summary>
        public bool ThisweekTCVN_UM
        {
            get
            {
                return this.pThisweekTCVN_UM;
            }
            set
            {
                this.pThisweekTCVN_UM = value;
            }
        }
        /// <summary>今週・TCVN・CH</summary>
        public bool ThisweekTCVN_CH
        {
            get
            {
                return this.pThisweekTCVN_CH;
            }
            set
            {
                this.pThisweekTCVN_CH = value;
            }
        }
        /// <summary>今週・TCVN・BN</summary>
        public bool ThisweekTCVN_BN
        {
            get
            {
                return this.pThisweekTCVN_BN;
            }
            set
            {
                this.pThisweekTCVN_BN = value;
            }
        }
        /// <summary>今週・TCVN・SE</summary>
        public bool ThisweekTCVN_SE
        {
            get
            {
                return this.pThisweekTCVN_SE;
            }
            set
            {
                this.pThisweekTCVN_SE = value;
            }
        }

        /// <summary>時系列取込設定・0B41・O1</summary>
        public bool Jikei0B41_O1
        {
            // The time-series switch for kind 0B41. Its start time is FromJikei0B41, in the
            // eight-character form.
            get
            {
                return this.pJikei0B41_O1;
            }
            set
            {
                this.pJikei0B41_O1 = value;
            }
        }
        /// <summary>時系列取込設定・0B42・O2</summary>
        public bool Jikei0B42_O2
        {
            get
            {
                return this.pJikei0B42_O2;
            }
            set
            {
                this.pJikei0B42_O2 = value;
            }
        }

        /// <summary>通常取込設定・RACEO1</summary>
        public bool NormalRACE_O1
        {
            // Any NormalRACE switch adds RACE to GetNormalKind. This one yields "O1" from
            // normal-mode GetUpdateRecord.
            get
            {
                return this.pNormalRACE_O1;
            }
            set
            {
                this.pNormalRACE_O1 = value;
            }
        }
        /// <summary>通常取込設定・RACEO2</summary>
        public bool NormalRACE_O2
        {
            get
            {
                return this.pNormalRACE_O2;
            }
            set
            {
                this.pNormalRACE_O2 = value;
            }
        }
        /// <summary>通常取込設定・RACEO3</summary>
        public bool NormalRACE_O3
        {
            get
            {
                return this.pNormalRACE_O3;
            }
            set
            {
                this.pNormalRACE_O3 = value;
            }
        }
        /// <summary>通常取込設定・RACEO4</summary>
        public bool NormalRACE_O4
        {
            get
            {
                return this.pNormalRACE_O4;
            }
            set
            {
                this.pNormalRACE_O4 = value;
            }
        }
        /// <summary>通常取込設定・RACEO5</summary>
        public bool NormalRACE_O5
        {
            get
            {
                return this.pNormalRACE_O5;
            }
            set
            {
                this.pNormalRACE_O5 = value;
            }
        }
        /// <summary>通常取込設定・RACEO6</summary>
        public bool NormalRACE_O6
        {
            get
            {
                return this.pNormalRACE_O6;
            }
            set
            {
                this.pNormalRACE_O6 = value;
            }
        }
        /// <summary>通常取込設定・RACERA</summary>
        public bool NormalRACE_RA
        {
            get
            {
                return this.pNormalRACE_RA;
            }
            set
            {
                this.pNormalRACE_RA = value;
            }
        }
        /// <summary>通常取込設定・RACEHR</summary>
        public bool NormalRACE_HR
        {
            get
            {
                return this.pNormalRACE_HR;
            }
            set
            {
                this.pNormalRACE_HR = value;
            }
        }
        /// <summary>通常取込設定・RACEH1</summary>
        public bool NormalRACE_H1
        {
            get
            {
                return this.pNormalRACE_H1;
            }
            set
            {
                this.pNormalRACE_H1 = value;
            }
        }
        /// <summary>通常取込設定・RACEH6</summary>
        public bool NormalRACE_H6
        {
            get
            {
                return this.pNormalRACE_H6;
            }
            set
            {
                this.pNormalRACE_H6 = value;
            }
        }
        /// <summary>通常取込設定・RACEJG</summary>
        public bool NormalRACE_JG
        {
            get
            {
                return this.pNormalRACE_JG;
            }
            set
            {
                this.pNormalRACE_JG = value;
            }
        }
        /// <summary>通常取込設定・RACEWF</summary>
        public bool NormalRACE_WF
        {
            get
            {
                return this.pNormalRACE_WF;
            }
            set
            {
                this.pNormalRACE_WF = value;
            }
        }
        /// <summary>通常取込設定・RACESE</summary>
        public bool NormalRACE_SE
        {
            get
            {
                return this.pNormalRACE_SE;
            }
            set
            {
                this.pNormalRACE_SE = value;
            }
        }
        /// <summary>通常取込設定・COMMCS</summary>
        public bool NormalCOMM_CS
        {
            get
            {
                return this.pNormalCOMM_CS;
            }
            set
            {
                this.pNormalCOMM_CS = value;
            }
        }
        /// <summary>通常取込設定・SLOPHC</summary>
        public bool NormalSLOP_HC
        {
            get
            {
                return this.pNormalSLOP_HC;
            }
            set
            {
                this.pNormalSLOP_HC = value;
            }
        }
        /// <summary>通常取込設定・TOKUTK</summary>
        public bool NormalTOKU_TK
        {
            get
            {
                return this.pNormalTOKU_TK;
            }
            set
            {
                this.pNormalTOKU_TK = value;
            }
        }
        /// <summary>通常取込設定・HOSNHS</summary>
        public bool NormalHOSN_HS
        {
            get
            {
                return this.pNormalHOSN_HS;
            }
            set
            {
                this.pNormalHOSN_HS = value;
            }
        }
        /// <summary>通常取込設定・MINGDM</summary>
        public bool NormalMING_DM
        {
            get
            {
                return this.pNormalMING_DM;
            }
            set
            {
                this.pNormalMING_DM = value;
            }
        }
        /// <summary>通常取込設定・MINGTM</summary>
        public bool NormalMING_TM
        {
            get
            {
                return this.pNormalMING_TM;
            }
            set
            {
                this.pNormalMING_TM = value;
            }
        }
        /// <summary>通常取込設定・DIFNRC</summary>
        public bool NormalDIFN_RC
        {
            get
            {
                return this.pNormalDIFN_RC;
            }
            set
            {
                this.pNormalDIFN_RC = value;
            }
        }
        /// <summary>通常取込設定・DIFNRA</summary>
        public bool NormalDIFN_RA
        {
            // A normal-only DIFN switch with no setup counterpart. It yields "RA" for DIFN in
            // normal mode.
            get
            {
                return this.pNormalDIFN_RA;
            }
            set
            {
                this.pNormalDIFN_RA = value;
            }
        }
        /// <summary>通常取込設定・DIFNBR</summary>
        public bool NormalDIFN_BR
        {
            get
            {
                return this.pNormalDIFN_BR;
            }
            set
            {
                this.pNormalDIFN_BR = value;
            }
        }
        /// <summary>通常取込設定・DIFNUM</summary>
        public bool NormalDIFN_UM
        {
            get
            {
                return this.pNormalDIFN_UM;
            }
            set
            {
                this.pNormalDIFN_UM = value;
            }
        }
        /// <summary>通常取込設定・DIFNCH</summary>
        public bool NormalDIFN_CH
        {
            get
            {
                return this.pNormalDIFN_CH;
            }
            set
            {
                this.pNormalDIFN_CH = value;
            }
        }
        /// <summary>通常取込設定・DIFNBN</summary>
        public bool NormalDIFN_BN
        {
            get
            {
                return this.pNormalDIFN_BN;
            }
            set
            {
                this.pNormalDIFN_BN = value;
            }
        }
        /// <summary>通常取込設定・DIFNSE</summary>
        public bool NormalDIFN_SE
        {
            get
            {
                return this.pNormalDIFN_SE;
            }
            set
            {
                this.pNormalDIFN_SE = value;
            }
        }
        /// <summary>通常取込設定・DIFNKS</summary>
        public bool NormalDIFN_KS
        {
            get
            {
                return this.pNormalDIFN_KS;
            }
            set
            {
                this.pNormalDIFN_KS = value;
            }
        }
        /// <summary>通常取込設定・BLDNSK</summary>
        public bool NormalBLDN_SK
        {
            get
            {
                return this.pNormalBLDN_SK;
            }
            set
            {
                this.pNormalBLDN_SK = value;
            }
        }
        /// <summary>通常取込設定・BLDNBT</summary>
        public bool NormalBLDN_BT
        {
            get
            {
                return this.pNormalBLDN_BT;
            }
            set
            {
                this.pNormalBLDN_BT = value;
            }
        }
        /// <summary>通常取込設定・BLDNHN</summary>
        public bool NormalBLDN_HN
        {
            get
            {
                return this.pNormalBLDN_HN;
            }
            set
            {
                this.pNormalBLDN_HN = value;
            }
        }
        /// <summary>通常取込設定・YSCH_YS</summary>
        public bool NormalYSCH_YS
        {
            get
            {
                return this.pNormalYSCH_YS;
            }
            set
            {
                this.pNormalYSCH_YS = value;
            }
        }
        /// <summary>通常取込設定・HOYU_HY</summary>
        public bool NormalHOYU_HY
        {
            get
            {
                return this.pNormalHOYU_HY;
            }
            set
            {
                this.pNormalHOYU_HY = value;
            }
        }
        /// <summary>通常取込設定・WOOD_WC</summary>
        public bool NormalWOOD_WC
        {
            // Adds WOOD as the last entry of GetNormalKind and yields "WC" in normal mode.
            get
            {
                return this.pNormalWOOD_WC;
            }
            set
            {
                this.pNormalWOOD_WC = value;
            }
        }

        /// <summary>差分ダイジェスト取込設定・0B41</summary>
        public bool Quick0B41_O1
        {
            // The quick switch for 0B41, independent of Jikei0B41_O1, although both map to the
            // code O1.
            get
            {
                return this.pQuick0B41_O1;
            }
            set
            {
                this.pQuick0B41_O1 = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B42</summary>
        public bool Quick0B42_O2
        {
            get
            {
                return this.pQuick0B42_O2;
            }
            set
            {
                this.pQuick0B42_O2 = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B33</summary>
        public bool Quick0B33_O3
        {
            get
            {
                return this.pQuick0B33_O3;
            }
            set
            {
                this.pQuick0B33_O3 = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B31</summary>
        public bool Quick0B31_O1
        {
            get
            {
                return this.pQuick0B31_O1;
            }
            set
            {
                this.pQuick0B31_O1 = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B34</summary>
        public bool Quick0B34_O4
        {
            get
            {
                return this.pQuick0B34_O4;
            }
            set
            {
                this.pQuick0B34_O4 = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B32</summary>
        public bool Quick0B32_O2
        {
            get
            {
                return this.pQuick0B32_O2;
            }
            set
            {
                this.pQuick0B32_O2 = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B36</summary>
        public bool Quick0B36_O6
        {
            get
            {
                return this.pQuick0B36_O6;
            }
            set
            {
                this.pQuick0B36_O6 = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B35</summary>
        public bool Quick0B35_O5
        {
            get
            {
                return this.pQuick0B35_O5;
            }
            set
            {
                this.pQuick0B35_O5 = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B13</summary>
        public bool Quick0B13_DM
        {
            get
            {
                return this.pQuick0B13_DM;
            }
            set
            {
                this.pQuick0B13_DM = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B15</summary>
        public bool Quick0B15_RA
        {
            // 0B15 and 0B12 have separate RA, SE and HR switches, so setting one kind's switch
            // does not enable the other kind.
            get
            {
                return this.pQuick0B15_RA;
            }
            set
            {
                this.pQuick0B15_RA = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B15</summary>
        public bool Quick0B15_HR
        {
            get
            {
                return this.pQuick0B15_HR;
            }
            set
            {
                this.pQuick0B15_HR = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B15</summary>
        public bool Quick0B15_SE
        {
            get
            {
                return this.pQuick0B15_SE;
            }
            set
            {
                this.pQuick0B15_SE = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B12</summary>
        public bool Quick0B12_RA
        {
            get
            {
                return this.pQuick0B12_RA;
            }
            set
            {
                this.pQuick0B12_RA = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B12</summary>
        public bool Quick0B12_HR
        {
            get
            {
                return this.pQuick0B12_HR;
            }
            set
            {
                this.pQuick0B12_HR = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B12</summary>
        public bool Quick0B12_SE
        {
            get
            {
                return this.pQuick0B12_SE;
            }
            set
            {
                this.pQuick0B12_SE = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B17</summary>
        public bool Quick0B17_TM
        {
            get
            {
                return this.pQuick0B17_TM;
            }
            set
            {
                this.pQuick0B17_TM = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B20</summary>
        public bool Quick0B20_H1
        {
            // Either 0B20 switch adds 0B20 to GetQuickKind.
            get
            {
                return this.pQuick0B20_H1;
            }
            set
            {
                this.pQuick0B20_H1 = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B20</summary>
        public bool Quick0B20_H6
        {
            get
            {
                return this.pQuick0B20_H6;
            }
            set
            {
                this.pQuick0B20_H6 = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B51</summary>
        public bool Quick0B51_WF
        {
            get
            {
                return this.pQuick0B51_WF;
            }
            set
            {
                this.pQuick0B51_WF = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B14・CC</summary>
        public bool Quick0B14_CC
        {
            // One of five switches that add 0B14. It is the last code in the 0B14 order.
            get
            {
                return this.pQuick0B14_CC;
            }
            set
            {
                this.pQuick0B14_CC = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B14・AV</summary>
        public bool Quick0B14_AV
        {
            get
            {
                return this.pQuick0B14_AV;
            }
            set
            {
                this.pQuick0B14_AV = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B14・WE</summary>
        public bool Quick0B14_WE
        {
            get
            {
                return this.pQuick0B14_WE;
            }
            set
            {
                this.pQuick0B14_WE = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B14・TC</summary>
        public bool Quick0B14_TC
        {
            get
            {
                return this.pQuick0B14_TC;
            }
            set
            {
                this.pQuick0B14_TC = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B14・JC</summary>
        public bool Quick0B14_JC
        {
            get
            {
                return this.pQuick0B14_JC;
            }
            set
            {
                this.pQuick0B14_JC = value;
            }
        }
        /// <summary>差分ダイジェスト取込設定・0B11</summary>
        public bool Quick0B11_WH
        {
            // The only switch for 0B11. It yields "WH".
            get
            {
                return this.pQuick0B11_WH;
            }
            set
            {
                this.pQuick0B11_WH = value;
            }
        }
        /// <summary>通常UPDATEオプション区分</summary>
        public EnumOption UpOption
        {
            // Defaults to OPTION_SETUP. It is only stored and loaded here, and no method in this
            // class reads it.
            get
            {
                return this.pUpOption;
            }
            set
            {
                this.pUpOption = value;
            }
        }

        /// <summary>取込開始日時・BLDN</summary>
        public string FromBLDN
        {
            // Start times hold whatever string is assigned. IsInitFromTime compares each with its
            // initial constant by exact string equality.
            get
            {
                return this.pFromBLDN;
            }
            set
            {
                this.pFromBLDN = value;
            }
        }
        /// <summary>取込開始日時・COMM</summary>
        public string FromCOMM
        {
            get
            {
                return this.pFromCOMM;
            }
            set
            {
                this.pFromCOMM = value;
            }
        }
        /// <summary>取込開始日時・DIFN</summary>
        public string FromDIFN
        {
            get
            {
                return this.pFromDIFN;
            }
            set
            {
                this.pFromDIFN = value;
            }
        }
        /// <summary>取込開始日時・HOSN</summary>
        public string FromHOSN
        {
            get
            {
                return this.pFromHOSN;
            }
            set
            {
                this.pFromHOSN = value;
            }
        }
        /// <summary>取込開始日時・HOYU</summary>
        public string FromHOYU
        {
            get
            {
                return this.pFromHOYU;
            }
            set
            {
                this.pFromHOYU = value;
            }
        }
        /// <summary>取込開始日時・MING</summary>
        public string FromMING
        {
            get
            {
                return this.pFromMING;
            }
            set
            {
                this.pFromMING = value;
            }
        }
        /// <summary>取込開始日時・RACE</summary>
        public string FromRACE
        {
            get
            {
                return this.pFromRACE;
            }
            set
            {
                this.pFromRACE = value;
            }
        }
        /// <summary>取込開始日時・RCVN</summary>
        public string FromRCVN
        {
            get
            {
                return this.pFromRCVN;
            }
            set
            {
                this.pFromRCVN = value;
            }
        }
        /// <summary>取込開始日時・SLOP</summary>
        public string FromSLOP
        {
            get
            {
                return this.pFromSLOP;
            }
            set
            {
                this.pFromSLOP = value;
            }
        }
        /// <summary>取込開始日時・TCVN</summary>
        public string FromTCVN
        {
            get
            {
                return this.pFromTCVN;
            }
            set
            {
                this.pFromTCVN = value;
            }
        }
        /// <summary>取込開始日時・TOKU</summary>
        public string FromTOKU
        {
            get
            {
                return this.pFromTOKU;
            }
            set
            {
                this.pFromTOKU = value;
            }
        }
        /// <summary>取込開始日時・YSCH</summary>
        public string FromYSCH
        {
            get
            {
                return this.pFromYSCH;
            }
            set
            {
                this.pFromYSCH = value;
            }
        }
        /// <summary>取込開始日時・WOOD</summary>
        public string FromWOOD
        {
            get
            {
                return this.pFromWOOD;
            }
            set
            {
                this.pFromWOOD = value;
            }
        }
        /// <summary>取込開始日時・0B41</summary>
        public string FromJikei0B41
        {
            // Expected in the eight-character form. SetFromTime with "0B41" writes here.
            get
            {
                return this.pFromJikei0B41;
            }
            set
            {
                this.pFromJikei0B41 = value;
            }
        }
        /// <summary>取込開始日時・0B42</summary>
        public string FromJikei0B42
        {
            get
            {
                return this.pFromJikei0B42;
            }
            set
            {
                this.pFromJikei0B42 = value;
            }
        }

        /// <summary>取込み・BLDN</summary>
        public string FileBLDN
        {
            // Set and read through SetFileName and GetFileName and cleared by InitFileName. It is
            // serialized like every other public property.
            get
            {
                return this.pFileBLDN;
            }
            set
            {
                this.pFileBLDN = value;
            }
        }
        /// <summary>取込み・COMM</summary>
        public string FileCOMM
        {
            get
            {
                return this.pFileCOMM;
            }
            set
            {
                this.pFileCOMM = value;
            }
        }
        /// <summary>取込み・DIFN</summary>
        public string FileDIFN
        {
            get
            {
                return this.pFileDIFN;
            }
            set
            {
                this.pFileDIFN = value;
            }
        }
        /// <summary>取込み・HOSN</summary>
        public string FileHOSN
        {
            get
            {
                return this.pFileHOSN;
            }
            set
            {
                this.pFileHOSN = value;
            }
        }
        /// <summary>取込み・HOYU</summary>
        public string FileHOYU
        {
            get
            {
                return this.pFileHOYU;
            }
            set
            {
                this.pFileHOYU = value;
            }
        }
        /// <summary>取込み・MING</summary>
        public string FileMING
        {
            get
            {
                return this.pFileMING;
            }
            set
            {
                this.pFileMING = value;
            }
        }
        /// <summary>取込み・RACE</summary>
        public string FileRACE
        {
            get
            {
                return this.pFileRACE;
            }
            set
            {
                this.pFileRACE = value;
            }
        }
        /// <summary>取込み・RCVN</summary>
        public string FileRCVN
        {
            get
            {
                return this.pFileRCVN;
            }
            set
            {
                this.pFileRCVN = value;
            }
        }
        /// <summary>取込み・SLOP</summary>
        public string FileSLOP
        {
            get
            {
                return this.pFileSLOP;
            }
            set
            {
                this.pFileSLOP = value;
            }
        }
        /// <summary>取込み・TCVN</summary>
        public string FileTCVN
        {
            get
            {
                return this.pFileTCVN;
            }
            set
            {
                this.pFileTCVN = value;
            }
        }
        /// <summary>取込み・TOKU</summary>
        public string FileTOKU
        {
            get
            {
                return this.pFileTOKU;
            }
            set
            {
                this.pFileTOKU = value;
            }
        }
        /// <summary>取込み・YSCH</summary>
        public string FileYSCH
        {
            get
            {
                return this.pFileYSCH;
            }
            set
            {
                this.pFileYSCH = value;
            }
        }
        /// <summary>取込み・WOOD</summary>
        public string FileWOOD
        {
            get
            {
                return this.pFileWOOD;
            }
            set
            {
                this.pFileWOOD = value;
            }
        }

        /// <summary>自動更新の間隔（分）</summary>
        public int Between
        {
            // Minutes between automatic updates, default 5. There is no range check, so zero or a
            // negative value is stored as given.
            get
            {
                return this.pBetween;
            }
            set
            {
                this.pBetween = value;
            }
        }

        /// <summary>DB接続の種類</summary>
        public EnumDbType DbType
        {
            // Assigning a new type does not rebuild the connection strings, so call
            // GetConnectionString or SetDB afterwards. Every capability check below switches on
            // this value.
            get
            {
                return this.pDbType;
            }
            set
            {
                this.pDbType = value;
            }
        }

        /// <summary>明示的トランザクションを行えるDBの種類から判定する</summary>
        public bool UseBatchTransaction()
        {
            // True for SQL Server, PostgreSQL, SQLite, MySQL and MariaDB. Oracle, Access, Excel,
            // OLE DB, ODBC and any unlisted value give false.
            switch (pDbType)
            {
                case ECore.Code.EnumDbType.DB_TYPE_SQL:
                case ECore.Code.EnumDbType.DB_TYPE_POSGRE:
                case ECore.Code.EnumDbType.DB_TYPE_SQLITE:
                case ECore.Code.EnumDbType.DB_TYPE_MYSQL:
                case ECore.Code.EnumDbType.DB_TYPE_MARIADB:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>バルク挿入を利用できるDBの種類から判定する</summary>
        public bool UseBulkInsert()
        {
            // まずはDB側のバルク挿入実装の有無から判定する
            switch (pDbType)
            {
                // True for the same five types as UseBatchTransaction. Oracle is listed explicitly
                // in the false group.
                case ECore.Code.EnumDbType.DB_TYPE_SQL:
                case ECore.Code.EnumDbType.DB_TYPE_POSGRE:
                case ECore.Code.EnumDbType.DB_TYPE_SQLITE:
                case ECore.Code.EnumDbType.DB_TYPE_MYSQL:
                case ECore.Code.EnumDbType.DB_TYPE_MARIADB:
                    return true;

                case ECore.Code.EnumDbType.DB_TYPE_ORACLE:
                case ECore.Code.EnumDbType.DB_TYPE_ACCESS:
                case ECore.Code.EnumDbType.DB_TYPE_EXCEL:
                case ECore.Code.EnumDbType.DB_TYPE_OLEDB:
                case ECore.Code.EnumDbType.DB_TYPE_ODBC:
                default:
                    return false;
            }
        }

        /// <summary>プリペアドステートメントを利用できるDBの種類から判定する</summary>
        public bool UsePrepare()
        {
            switch (pDbType)
            {
                // Adds Oracle to those five types. For all ten listed types the result is the
                // opposite of IsNotNameParam, and an unlisted value gives false in both methods.
                case ECore.Code.EnumDbType.DB_TYPE_SQL:
                case ECore.Code.EnumDbType.DB_TYPE_ORACLE:
                case ECore.Code.EnumDbType.DB_TYPE_POSGRE:
                case ECore.Code.EnumDbType.DB_TYPE_SQLITE:
                case ECore.Code.EnumDbType.DB_TYPE_MYSQL:
                case ECore.Code.EnumDbType.DB_TYPE_MARIADB:
                    return true;
                case ECore.Code.EnumDbType.DB_TYPE_ACCESS:
                case ECore.Code.EnumDbType.DB_TYPE_EXCEL:
                case ECore.Code.EnumDbType.DB_TYPE_OLEDB:
                case ECore.Code.EnumDbType.DB_TYPE_ODBC:
                default:
                    return false;
            }
        }

        /// <summary>RDBのサーバ(ホスト名もしくはIPアドレス)</summary>
        public string Server
        {
            // Read by the SQL Server, PostgreSQL, MySQL and MariaDB branches of
            // GetConnectionString.
            get
            {
                return this.pServer;
            }
            set
            {
                this.pServer = value;
            }
        }
        /// <summary>RDBのポート番号</summary>
        public string Port
        {
            // Kept as a string and inserted as is by PostgreSQL, MySQL and MariaDB. The SQL Server
            // branch ignores it.
            get
            {
                return this.pPort;
            }
            set
            {
                this.pPort = value;
            }
        }
        /// <summary>RDBのデータベース名</summary>
        public string Database
        {
            // Appended only to ConnectString, never to ConnectStringDb, and only for SQL Server,
            // PostgreSQL, MySQL and MariaDB.
            get
            {
                return this.pDatabase;
            }
            set
            {
                this.pDatabase = value;
            }
        }
        /// <summary>RDBのデータソース名</summary>
        public string DataSource
        {
            // Only the Oracle branch reads it. File-based types use FilePath instead.
            get
            {
                return this.pDataSource;
            }
            set
            {
                this.pDataSource = value;
            }
        }
        /// <summary>RDBのログインユーザー名</summary>
        public string User
        {
            // Read by SQL Server only when IsSqlMode is true, and always by Oracle, PostgreSQL,
            // MySQL, MariaDB and ODBC.
            get
            {
                return this.pUser;
            }
            set
            {
                this.pUser = value;
            }
        }
        /// <summary>RDBのログインパスワード</summary>
        public string Password
        {
            // Plain text while in memory. After Load or a completed Store, it holds the decrypted
            // value.
            get
            {
                return this.pPassword;
            }
            set
            {
                this.pPassword = value;
            }
        }
        /// <summary>RDBのファイルパス(フルパス)</summary>
        public string FilePath
        {
            // Used by Access, Excel and SQLite. The default is the database file inside
            // DataDirectory.
            get
            {
                return this.pFilePath;
            }
            set
            {
                this.pFilePath = value;
            }
        }
        /// <summary>RDBのODBCのDSN</summary>
        public string DSN
        {
            // Only the ODBC branch reads it, as the DSN key.
            get
            {
                return this.pDSN;
            }
            set
            {
                this.pDSN = value;
            }
        }
        /// <summary>RDBに渡すエンコード文字列</summary>
        public EnumEncode Encode
        {
            // Defaults to UTF-8. Only PostgreSQL, MySQL and MariaDB vary their strings by this
            // value.
            get
            {
                return this.pEncode;
            }
            set
            {
                this.pEncode = value;
            }
        }
        /// <summary>RDBの接続文字列</summary>
        public string ConnectString
        {
            // Normally produced by GetConnectionString. A value assigned directly is overwritten
            // at the next rebuild, and it is encrypted in the file.
            get
            {
                return this.pConnectString;
            }
            set
            {
                this.pConnectString = value;
            }
        }
        /// <summary>RDBの接続文字列(データベース名が入っていない品)</summary>
        public string ConnectStringDb
        {
            // Encrypted in the file like ConnectString. For server types it lacks the
            // database-name key.
            get
            {
                return this.pConnectStringDb;
            }
            set
            {
                this.pConnectStringDb = value;
            }
        }
        /// <summary>原本ファイル利用</summary>
        public bool IsOriginal
        {
            // When true, GetConnectionString copies OriginalStr into both strings and skips the
            // DbType switch.
            get
            {
                return this.pIsOriginal;
            }
            set
            {
                this.pIsOriginal = value;
            }
        }
        /// <summary>原本ファイル用接続文字列</summary>
        public string OriginalStr
        {
            // Used only when IsOriginal is true. Unlike ConnectString, it is stored in the file
            // without encryption.
            get
            {
                return this.pOriginalStr;
            }
            set
            {
                this.pOriginalStr = value;
            }
        }
        /// <summary>SQL認証を利用</summary>
        public bool IsSqlMode
        {
            // Chooses SQL Server user and password when true, or integrated security when false.
            get
            {
                return this.pIsSqlMode;
            }
            set
            {
                this.pIsSqlMode = value;
            }
        }
        /// <summary>SSL通信を利用</summary>
        public bool IsSsl
        {
            // For SQL Server, true adds Encrypt=True with certificate validation and false adds
            // TrustServerCertificate=True. For PostgreSQL, MySQL and MariaDB it picks the required
            // or disabled SSL mode.
            get
            {
                return this.pIsSsl;
            }
            set
            {
                this.pIsSsl = value;
            }
        }
        /// <summary>1SQLのSQLMAX変数</summary>
        public int SqlMaxRow
        {
            // Never set by the constructor, so a new instance, or a file without this element,
            // leaves it at 0. No method in this class reads it.
            get
            {
                return this.pSqlMaxRow;
            }
            set
            {
                this.pSqlMaxRow = value;
            }
        }

        #endregion
    }
}
