using System;
using System.Collections.Generic;
using System.Collections;

using ECore.Code;

namespace ECore.Util
{
    /// <summary>
    /// DLL利用側で取得する状態を持っているクラス
    /// </summary>
    public class ECoreStatus
    {


        //静的変数
        static private EnumMode pMode;
        static private int pDataNow;
        static private int pDataAll;
        static private int pDownNow;
        static private int pDownAll;
        static private int pFileNow;
        static private int pFileAll;
        static private string pDataKind;
        static private string pFileKind;
        static private int pRecParent;
        static private int pRecChild;
        static private Queue pMsgQueue;
        static private bool pBErrorFlg;
        static private bool pBCancelFlg;
        static private bool pBSuspendFlg;
        static private int pRestSecond;

        private static readonly object syncObj = new object();

        public static void Init()
        {
			DataNow = 0;
			DataAll = 0;
			DownNow = 0;
			DownAll = 0;
			FileNow = 0;
			FileAll = 0;
			DataKind = "";
			FileKind = "";
			RecParent = 0;
			RecChild = 0;
            MsgQueue = new Queue(100);
            BErrorFlg = false;
            BCancelFlg = false;
            RestSecond = 0;
        }

        /// <summary>
        /// 処理件数などの状態値のみを初期化する
        /// </summary>
        public static void InitState()
        {
            DataNow = 0;
            DataAll = 0;
            DownNow = 0;
            DownAll = 0;
            FileNow = 0;
            FileAll = 0;
            DataKind = "";
            FileKind = "";
            RecParent = 0;
            RecChild = 0;
            // エラー / キャンセル / 中断フラグ / 残り時間は初期化しない
        }

        /// <summary>
        /// 最新情報を返し、変数削除
        /// </summary>
        public static string[] PopQueue()
        {
            string[] rtn = null;

            lock (syncObj)
            {
                if (MsgQueue.Count > 0)
                {
                    ArrayList al = new ArrayList();

                    while (MsgQueue.Count > 0)
                    {
                        al.Add(MsgQueue.Dequeue());
                    }
                    rtn = (string[])al.ToArray(typeof(string));
                }
            }

            return rtn;
        }

        /// <summary>
        /// 日時付きでキューに積む
        /// </summary>
        internal static void pushQueue(string msg)
        {
            lock (syncObj)
            {
                string sMsg = "";
                sMsg = System.DateTime.Now.ToString("yyyy/MM/dd(ddd) HH:mm:ss - ");
                MsgQueue.Enqueue(sMsg + msg);
            }
        }

        //データ処理件数
        public static int DataNow
        {
            get { return pDataNow; }
            set
            {
                lock (syncObj)
                {
                    pDataNow = value;
                }
            }
        }

        //データ処理総数
        public static int DataAll
        {
            get { return pDataAll; }
            set
            {
                lock (syncObj)
                {
                    pDataAll = value;
                }
            }
        }

        //処理データサイズ
        public static int DownNow
        {
            get { return pDownNow; }
            set
            {
                lock (syncObj)
                {
                    pDownNow = value;
                }
            }
        }

        //処理データ総数
        public static int DownAll
        {
            get { return pDownAll; }
            set
            {
                lock (syncObj)
                {
                    pDownAll = value;
                }
            }
        }

        //ファイル処理件数
        public static int FileNow
        {
            get { return pFileNow; }
            set
            {
                lock (syncObj)
                {
                    pFileNow = value;
                }
            }
        }

        //ファイルの総件数
        public static int FileAll
        {
            get { return pFileAll; }
            set
            {
                lock (syncObj)
                {
                    pFileAll = value;
                }
            }
        }

        //データの種類
        public static string DataKind
        {
            get { return pDataKind; }
            set
            {
                lock (syncObj)
                {
                    pDataKind = value;
                }
            }
        }

        //ファイルの種類
        public static string FileKind
        {
            get { return pFileKind; }
            set
            {
                lock (syncObj)
                {
                    pFileKind = value;
                }
            }
        }

        //レコード件数
        public static int RecParent
        {
            get { return pRecParent; }
            set
            {
                lock (syncObj)
                {
                    pRecParent = value;
                }
            }
        }

        //子レコード件数
        public static int RecChild
        {
            get { return pRecChild; }
            set
            {
                lock (syncObj)
                {
                    pRecChild = value;
                }
            }
        }

        //メッセージキュー
        public static Queue MsgQueue
        {
            get { return pMsgQueue; }
            set
            {
                lock (syncObj)
                {
                    pMsgQueue = value;
                }
            }
        }

        //エラーフラグ
        public static bool BErrorFlg
        {
            get { return pBErrorFlg; }
            set { lock(syncObj) { pBErrorFlg = value; } }
        }

        //キャンセルフラグ
        public static bool BCancelFlg
        {
            get { return pBCancelFlg; }
            set { lock(syncObj) { pBCancelFlg = value; } }
        }

        //中断フラグ
        public static bool BSuspendFlg
        {
            get { return pBSuspendFlg; }
            set { lock(syncObj) { pBSuspendFlg = value; } }
        }

        //実行中モード
        public static EnumMode Mode
        {
            get { return pMode; }
            set { lock(syncObj) { pMode = value; } }
        }

        //残り秒数
        public static int RestSecond
        {
            get { return pRestSecond; }
            set { lock(syncObj) { pRestSecond = value; } }
        }

        public static ECoreStatusSnap GetSnap()
        {
            ECoreStatusSnap snap = new ECoreStatusSnap();
            lock (syncObj)
            {
                snap.Mode = Mode;
                snap.DataNow = DataNow;
                snap.DataAll = DataAll;
                snap.DownNow = DownNow;
                snap.DownAll = DownAll;
                snap.FileNow = FileNow;
                snap.FileAll = FileAll;
                snap.DataKind = DataKind;
                snap.FileKind = FileKind;
                snap.RecParent = RecParent;
                snap.RecChild = RecChild;
            }
            return snap;
        }
    }

    public class ECoreStatusSnap
    {
        private EnumMode pMode;
        private int pDataNow;
        private int pDataAll;
        private int pDownNow;
        private int pDownAll;
        private int pFileNow;
        private int pFileAll;
        private string pDataKind;
        private string pFileKind;
        private int pRecParent;
        private int pRecChild;

        public ECoreStatusSnap()
        {
            Mode = EnumMode.MODE_NONE;
            DataNow = 0;
            DataAll = 0;
            DownNow = 0;
            DownAll = 0;
            FileNow = 0;
            FileAll = 0;
            DataKind = "";
            FileKind = "";
            RecParent = 0;
            RecChild = 0;
        }

        public EnumMode Mode
        {
            get { return pMode; }
            set { pMode = value; }
        }

        public int DataNow
        {
            get { return pDataNow; }
            set { pDataNow = value; }
        }

        public int DataAll
        {
            get { return pDataAll; }
            set { pDataAll = value; }
        }

        public int DownNow
        {
            get { return pDownNow; }
            set { pDownNow = value; }
        }

        public int DownAll
        {
            get { return pDownAll; }
            set { pDownAll = value; }
        }

        public int FileNow
        {
            get { return pFileNow; }
            set { pFileNow = value; }
        }

        public int FileAll
        {
            get { return pFileAll; }
            set { pFileAll = value; }
        }

        public string DataKind
        {
            get { return pDataKind; }
            set { pDataKind = value; }
        }

        public string FileKind
        {
            get { return pFileKind; }
            set { pFileKind = value; }
        }

        public int RecParent
        {
            get { return pRecParent; }
            set { pRecParent = value; }
        }

        public int RecChild
        {
            get { return pRecChild; }
            set { pRecChild = value; }
        }
    }
}
