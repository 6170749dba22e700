namespace ECore.Code
{
    /// <summary>
    /// ECoreメッセージを定義
    /// </summary>
    public class ECoreErrorMsg
    {
        /// <summary>
        /// JVInit失敗エラーメッセージ
        /// </summary>
        public const string MSG000 = "JVInitエラーが発生しました。" +
               "開発元へ問い合わせて下さい。" +
               "処理を中止します。";
        /// <summary>
        /// JV-Link返却値(001)エラーメッセージ
        /// </summary>
        public const string MSG001 = "JV-Linkエラー(001)が発生しました。" +
                   "指定されたパラメータに合致する新しいデータがサーバーに存在しません。";
        /// <summary>
        /// JV-Link返却値(002)エラーメッセージ
        /// </summary>
        public const string MSG002 = "JV-Linkエラー(002)が発生しました。" +
                   "セットアップダイアログでキャンセルが押されました。";
        /// <summary>
        /// JV-Link返却値(-111)エラーメッセージ
        /// </summary>
        public const string MSG111 = "JV-Linkエラー(111)が発生しました。" +
        "dataspecパラメータが不正です。" +
        "開発元へ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-112)エラーメッセージ
        /// </summary>
        public const string MSG112 = "JV-Linkエラー(112)が発生しました。" +
                "fromtimeパラメータが不正です。" +
                "開発元へ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-114)エラーメッセージ
        /// </summary>
        public const string MSG114 = "JV-Linkエラー(114)が発生しました。" +
                "keyパラメータが不正です。" +
                "開発元へ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-115)エラーメッセージ
        /// </summary>
        public const string MSG115 = "JV-Linkエラー(115)が発生しました。" +
        "optionパラメータが不正です。" +
        "開発元へ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-116)エラーメッセージ
        /// </summary>
        public const string MSG116 = "JV-Linkエラー(116)が発生しました。" +
                     "dataspecとoptionパラメータが不正です。" +
                     "開発元へ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-201)エラーメッセージ
        /// </summary>
        public const string MSG201 = "JV-Linkエラー(201)が発生しました。" +
                   "JVInitが行われていません。" +
                   "開発元へ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-202)エラーメッセージ
        /// </summary>
        public const string MSG202 = "JV-Linkエラー(202)が発生しました。" +
            "前回JVCloseが行われませんでした。" +
            "開発元へ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-203)エラーメッセージ
        /// </summary>
        public const string MSG203 = "JV-Linkエラー(203)が発生しました。" +
            "JVOpenが行われていません。" +
            "開発元へ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-211)エラーメッセージ
        /// </summary>
        public const string MSG211 = "JV-Linkエラー(211)が発生しました。" +
        "レジストリが不正です。" +
        "JRA-VANへ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-301)エラーメッセージ
        /// </summary>
        public const string MSG301 = "JV-Linkエラー(301)が発生しました。" +
                   "認証エラーです。" +
                   "サービスキーを確認して下さい。";
        /// <summary>
        /// JV-Link返却値(-302)エラーメッセージ
        /// </summary>
        public const string MSG302 = "JV-Linkエラー(302)が発生しました。" +
                   "サービスキーの有効期限切れです。" +
                   "サービスキーを確認して下さい。";
        /// <summary>
        /// JV-Link返却値(-303)エラーメッセージ
        /// </summary>
        public const string MSG303 = "JV-Linkエラー(303)が発生しました。" +
        "サービスキーが設定されていません。" +
        "サービスキーを確認して下さい。";
        /// <summary>
        /// JV-Link返却値(-401)エラーメッセージ
        /// </summary>
        public const string MSG401 = "JV-Linkエラー(401)が発生しました。" +
             "JV-LINK内部エラーが発生しました。" +
             "JRA-VANへ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-402)エラーメッセージ
        /// </summary>
        public const string MSG402 = "JV-Linkエラー(402)が発生しました。" +
        "ダウンロードファイルが異常です。" +
        "該当ファイルを削除して処理を中止します。";
        /// <summary>
        /// JV-Link返却値(-403)エラーメッセージ
        /// </summary>
        public const string MSG403 = "JV-Linkエラー(403)が発生しました。" +
        "ダウンロードファイルが異常です。" +
        "該当ファイルを削除して処理を中止します。";
        /// <summary>
        /// JV-Link返却値(-411)エラーメッセージ
        /// </summary>
        public const string MSG411 = "JV-Linkエラー(411)が発生しました。" +
             "サーバエラー(NotFound)が発生しました。" +
             "JRA-VANへ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-412)エラーメッセージ
        /// </summary>
        public const string MSG412 = "JV-Linkエラー(412)が発生しました。" +
             "サーバエラー(Forbidden)が発生しました。" +
             "JRA-VANへ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-413)エラーメッセージ
        /// </summary>
        public const string MSG413 = "JV-Linkエラー(413)が発生しました。" +
        "サーバエラー(その他)が発生しました。" +
        "JRA-VANへ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-421)エラーメッセージ
        /// </summary>
        public const string MSG421 = "JV-Linkエラー(421)が発生しました。" +
        "サーバエラー(応答不正)が発生しました。" +
        "JRA-VANへ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-431)エラーメッセージ
        /// </summary>
        public const string MSG431 = "JV-Linkエラー(431)が発生しました。" +
             "サーバエラー(内部エラー)が発生しました。" +
             "JRA-VANへ問い合わせて下さい。";
        /// <summary>
        /// JV-Link返却値(-501)エラーメッセージ
        /// </summary>
        public const string MSG501 = "JV-Linkエラー(501)が発生しました。" +
                   "セットアップCD-ROMが無効です。" +
                   "CD-ROMを確認下さい。";
        /// <summary>
        /// JV-Link返却値(-502)エラーメッセージ
        /// </summary>
        public const string MSG502 = "JV-Linkエラー(502)が発生しました。" +
        "ダウンロードが失敗しました。" +
        "該当ファイルを削除して処理を中止します。";
        /// <summary>
        /// JV-Link返却値(-503)エラーメッセージ
        /// </summary>
        public const string MSG503 = "JV-Linkエラー(503)が発生しました。" +
        "ダウンロードファイルが削除されました。" +
        "処理を中止します。";
        /// <summary>
        /// JV-Link返却値(-504)エラーメッセージ
        /// </summary>
        public const string MSG504 = "JV-Linkエラー(504)が発生しました。" +
        "サーバーがメンテナンス中です。";
        /// <summary>
        /// ファイル読込に失敗しました
        /// </summary>
        public const string MSG701 = "XML設定ファイルの読込に失敗しました。" +
                        "設定ファイルのパスが正しいか、設定ファイルを開いていないか確認して下さい。";
        /// <summary>
        /// ファイル書込に失敗しました
        /// </summary>
        public const string MSG702 = "XML設定ファイルの保存に失敗しました。" +
                        "設定ファイルが別のプロセスに使用されていないか確認して下さい。";
        /// <summary>
        /// SQL実行エラー
        /// </summary>
        public const string MSG703 = "SQL文の実行でエラーが発生しました。";
        /// <summary>
        /// Oracle用設定エラー
        /// </summary>
        public const string MSG704 = "テーブル作成時にOracle用の定義変更設定処理でエラーが発生しました。";
        /// <summary>
        /// Insert処理でエラー
        /// </summary>
        public const string MSG705 = "データのInsert時にエラーが発生しました。";
        /// <summary>
        /// Delete処理でエラー
        /// </summary>
        public const string MSG706 = "データ削除時にエラーが発生しました。";
        /// <summary>
        /// 接続オープン時のエラー
        /// </summary>
        public const string MSG707 = "接続オープン時にエラーが発生しました。";
        /// <summary>
        /// 更新処理のインターフェースメソッドで発生したエラー
        /// </summary>
        public const string MSG708 = "データベース更新時にエラーが発生しました。";
        /// <summary>
        /// 今週スケジュール取得エラー
        /// </summary>
        public const string MSG709 = "今週のスケジュール取得に失敗しました。";
        /// <summary>
        /// 時系列用スケジュール取得エラー
        /// </summary>
        public const string MSG710 = "時系列用のスケジュール取得に失敗しました。";
        /// <summary>
        /// ダウンロードエラー
        /// </summary>
        public const string MSG711 = "ダウンロードに失敗しました。";
        /// <summary>
        /// 速報系テーブル初期化エラー
        /// </summary>
        public const string MSG712 = "速報系テーブルの初期化に失敗しました。";

        /// <summary>
        /// コンフィグファイル他プロセス更新エラー
        /// </summary>
        public const string MSG713 = "コンフィグファイルが他プロセスで更新されました。";

        /// <summary>
        /// Updateエラー
        /// </summary>
        public const string MSG714 = "データのUpdate時にエラーが発生しました。";

        /// <summary>
        /// 処理中断
        /// </summary>
        public const string MSG715 = "処理がキャンセル、もしくはエラーが発生しました。";

        /// <summary>
        /// 想定外のJV-Link返却値(エラー)エラーメッセージ
        /// </summary>
        public const string MSG716 = "JV-Linkから想定外のエラーコードが返却されました。" +
                                     "処理を中断します。";
    }
}
