namespace ECore.Code
{
    /// <summary>
    /// システムで共通利用する定数を定義
    /// </summary>
    public class ECoreConst
    {

        /// <summary>
        /// 処理バージョン
        /// </summary>
        public const string ECoreVERSION = "01.00.00";
        /// <summary>
        /// Joins a fixed identifier with ECoreVERSION, so a version bump changes this ID too.
        /// </summary>
        internal const string ECoreSOFT_ID = "SOFTWARE_ID_PLACEHOLDER/" + ECoreVERSION;
        /// <summary>
        /// 時系列データ開始日付
        /// </summary>
        public const string ECoreJIKEI_FROM = "20031004";

    }
}
