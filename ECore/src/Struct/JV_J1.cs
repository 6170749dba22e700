/*
 * Parses a parent row and two compacted child arrays. SetData fills parentInfo and parses
 * TorokuTosu. It then reads one 8-byte slot per registered horse from position 43 and 36 fixed
 * 9-byte slots from position 603, keeping entries whose TanOdds or Odds is non-empty. Both blocks
 * are always read; no flag gates either of them.
 */
using ECore.Code;

namespace ECore.Struct
{

    // 地方競馬単複枠オッズ競走馬ごと情報レコード用の構造体
    struct JV_J1
    {
        // 地方競馬単複枠オッズ競走馬ごと情報レコードから切り出す情報の行数
        internal const int InfoCnt1 = 27;       // 地方競馬単複枠オッズ競走馬ごと情報レコードから切り出す情報１の行数(単複枠)
        internal const int InfoCnt2 = 35;       // 地方競馬単複枠オッズ競走馬ごと情報レコードから切り出す情報２の行数(枠連)

        // 地方競馬単複枠オッズ競走馬ごと情報レコードから切り出す情報の開始バイト数
        internal const int StartByte1 = 43;     // 地方競馬単複枠オッズ競走馬ごと情報レコードから切り出す情報１の開始バイト数
        internal const int StartByte2 = 603;     // 地方競馬単複枠オッズ競走馬ごと情報レコードから切り出す情報２の開始バイト数

        // 地方競馬単複枠オッズ競走馬ごと情報レコードから切り出す情報の1Byte数
        internal const int ByteSize1 = 8;       // 地方競馬単複枠オッズ競走馬ごと情報レコードから切り出す情報１のByte数
        internal const int ByteSize2 = 9;       // 地方競馬単複枠オッズ競走馬ごと情報レコードから切り出す情報２のByte数

        // 親行
        internal JODDS_TANPUKUWAKU_HEAD parentInfo;

        // 行1
        internal JODDS_TANPUKU[] childInfo1;

        // 行2
        internal JODDS_WAKU[] childInfo2;

        // オッズ情報取得
        internal void SetData(EnumEncode encode)
        {
            // Parsed from parentInfo.TorokuTosu; int.Parse throws on a non-numeric value before
            // either child array is built.
            int torokuTosu;
            JODDS_TANPUKU tempInfo1 = new JODDS_TANPUKU();
            JODDS_WAKU tempInfo2 = new JODDS_WAKU();
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            // 作業用
            int i;

            // arraylistを初期化
            list.Clear();
            list.TrimToSize();

            // レコードを切り出して、その構造体を親行の構造体に格納する。
            parentInfo.SetData(0, encode);

            // 登録頭数を整数で取得
            torokuTosu = int.Parse(parentInfo.TorokuTosu);

            childInfo1 = new JODDS_TANPUKU[JV_J1.InfoCnt1 + 1];

            childInfo2 = new JODDS_WAKU[JV_J1.InfoCnt2 + 1];

            // 行1のレコード切り出し
            i = 0;
            while (i <= (torokuTosu - 1))
            {
                tempInfo1 = new JODDS_TANPUKU();    // 初期化
                // Slot i starts at 43 + i * 8, e.g. i = 3 gives 67; i is also passed on, and
                // TorokuTosu 0 reads nothing.
                tempInfo1.SetData((JV_J1.StartByte1 + (i * JV_J1.ByteSize1)), ref parentInfo, i, encode);

                // 単複情報が入っていれば、配列に代入
                if (tempInfo1.TanOdds.Equals("") == false)
                {
                    list.Add(tempInfo1);
                }
                i++;
            }
            childInfo1 = (JODDS_TANPUKU[])list.ToArray(typeof(JODDS_TANPUKU));
            // A fresh list is needed because ToArray(typeof(JODDS_WAKU)) throws
            // InvalidCastException while JODDS_TANPUKU entries from the first block remain.
            list = new System.Collections.ArrayList();
            list.Clear();
            list.TrimToSize();

            // 行2のレコード切り出し
            i = 0;
            // Indexes 0 to 35 (InfoCnt2) are all read whatever TorokuTosu is; the last slot starts
            // at 603 + 35 * 9 = 918.
            while (i <= JV_J1.InfoCnt2)
            {
                tempInfo2 = new JODDS_WAKU();
                // 開始位置算出
                tempInfo2.SetData((JV_J1.StartByte2 + (i * JV_J1.ByteSize2)), ref parentInfo, encode);

                // 枠連情報が入っていれば、配列に代入
                if (tempInfo2.Odds.Equals("") == false)
                {
                    list.Add(tempInfo2);
                }
                i++;
            }
            childInfo2 = (JODDS_WAKU[])list.ToArray(typeof(JODDS_WAKU));
        }
    }

}
