using System;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

using ECore.Util;

namespace ECore.Ctrl
{
    public class ECoreBatchStatus
    {
        private ECoreConfig config;
        private string softCode;
        private bool isAuto;
        private int hWnd;

        private Thread t;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="config">ECoreを利用するにあたって、必要な情報</param>
		/// <param name="softCode">呼出元のソフトコード</param>
        public ECoreBatchStatus(ECoreConfig config,string softCode)
        {
            this.config = config;
            this.softCode = softCode;
        }


        /// <summary>
        /// インポートを起動（手動）するメソッド
        /// </summary>
        public void BootImport()
        {
            isAuto = false;

            //ECoreStatus初期化
            ECoreStatus.Init();

            //呼出し元のプロセスのハンドル
            hWnd = Process.GetCurrentProcess().Handle.ToInt32();

            //スレッドでロジック起動
            t = new Thread(this.bootLogic);
            t.IsBackground = true;
            t.Start();

            //状態取得開始
            ctrlStatus();

        }
 
        private void ctrlStatus()
        {

            while(true){
                if (ECoreStatus.BErrorFlg || ECoreStatus.BCancelFlg)
                {
                    //スレッドが生きている間は継続
                    while (t.IsAlive)
                    {
                        //状態を取る
                        dispStatus();

                        //Windowsメッセージとの競合
                        Application.DoEvents();

                        //３秒待ち
                        System.Threading.Thread.Sleep(3000);

                    }
                    //最後に終了状態を取得する
                    dispStatus();

                    //Windowsメッセージとの競合
                    Application.DoEvents();

                    //終了
                    return;
                }
                else
                {
                    //状態を取る
                    dispStatus();

                    //Windowsメッセージとの競合
                    Application.DoEvents();

                    //３秒待ち
                    System.Threading.Thread.Sleep(3000);
                }
            }
        }

        private void dispStatus(){

            ECoreStatusSnap s = new ECoreStatusSnap();
            string[] sMsg = null;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            s = ECore.Util.ECoreStatus.GetSnap();

            sb.Append("      (経過)File数:");
            sb.Append(s.FileNow);
            sb.Append("/");
            sb.Append(s.FileAll);
            sb.Append("  [親件数]");
            sb.Append(String.Format("{0:#,##0}", s.RecParent));
            sb.Append("件 [子件数]");
            sb.Append(String.Format("{0:#,##0}", s.RecChild));
            sb.Append("件   ");
            sb.Append(ECore.Code.ECoreDataKind.GetDataKind(s.DataKind));

            ECore.Util.ECoreStatus.pushQueue(sb.ToString());

            sMsg = ECore.Util.ECoreStatus.PopQueue();

            if (sMsg != null)
            {
                foreach (string msg in sMsg)
                {
                    Console.WriteLine(msg);
                }
            }
        }

        private void bootLogic()
        {

            ECoreMainLogic boot = new ECoreMainLogic(config, hWnd);

            boot.IsAuto = isAuto;
            boot.SoftCode = softCode;
			
            boot.Ctrl();

            ECore.Util.ECoreStatus.BCancelFlg = true;
        }

    }
}
