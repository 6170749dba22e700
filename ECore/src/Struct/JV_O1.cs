/*
 * Parses a parent row and two compacted child arrays; a separate SetKubun fills only kubunInfo.
 * SetData fills parentInfo and parses TorokuTosu. It then reads one 8-byte slot per registered
 * horse from position 43 and all 36 nine-byte slots from position 603, keeping entries whose
 * TanOdds or Odds is non-empty. No flag gates either block.
 */
using ECore.Code;

namespace ECore.Struct
{

    // 単勝・複勝・枠連オッズレコード用の構造体
    struct JV_O1
    {
        // オッズレコードから切り出す情報の行数
        internal const int InfoCnt1 = 27;       // オッズレコードから切り出す情報１の行数(単複枠)
        internal const int InfoCnt2 = 35;       // オッズレコードから切り出す情報２の行数(枠連)

        // オッズレコードから切り出す情報の開始バイト数
        internal const int StartByte1 = 43;     // オッズレコードから切り出す情報１の開始バイト数
        internal const int StartByte2 = 603;     // オッズレコードから切り出す情報２の開始バイト数

        // オッズレコードから切り出す情報の1Byte数
        internal const int ByteSize1 = 8;       // オッズレコードから切り出す情報１のByte数
        internal const int ByteSize2 = 9;       // オッズレコードから切り出す情報２のByte数

        // 親行
        internal ODDS_TANPUKUWAKU_HEAD parentInfo;

        // 行1
        internal ODDS_TANPUKU[] childInfo1;

        // 行2
        internal ODDS_WAKU[] childInfo2;

        // 区分情報格納エリア
        internal KUBUN_HEAD_ODDS kubunInfo;

        // 区分情報取得
        internal void SetKubun(EnumEncode encode)
        {
            kubunInfo.SetData(encode);
        }

        // オッズ情報取得
        internal void SetData(EnumEncode encode)
        {
            // Parsed from parentInfo.TorokuTosu; int.Parse throws on a non-numeric value before
            // either child array is built.
            int torokuTosu;
            ODDS_TANPUKU tempInfo1 = new ODDS_TANPUKU();
            ODDS_WAKU tempInfo2 = new ODDS_WAKU();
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

            childInfo1 = new ODDS_TANPUKU[JV_O1.InfoCnt1 + 1];

            childInfo2 = new ODDS_WAKU[JV_O1.InfoCnt2 + 1];

            // 行1のレコード切り出し
            i = 0;
            while (i <= (torokuTosu - 1))
            {
                tempInfo1 = new ODDS_TANPUKU();    // 初期化

                // Slot i starts at 43 + i * 8, e.g. i = 5 gives 83; TorokuTosu 0 reads nothing and
                // yields an empty childInfo1.
                tempInfo1.SetData((JV_O1.StartByte1 + (i * JV_O1.ByteSize1)), ref parentInfo, i, encode);

                // 単複情報が入っていれば、配列に代入
                if (tempInfo1.TanOdds.Equals("") == false)
                {
                    list.Add(tempInfo1);
                }
                i++;
            }
            childInfo1 = (ODDS_TANPUKU[])list.ToArray(typeof(ODDS_TANPUKU));
            // A fresh list is needed because ToArray(typeof(ODDS_WAKU)) throws
            // InvalidCastException while ODDS_TANPUKU entries from the first block remain.
            list = new System.Collections.ArrayList();
            list.Clear();
            list.TrimToSize();

            // 行2のレコード切り出し
            i = 0;
            // Indexes 0 to 35 (InfoCnt2) are all read whatever TorokuTosu is; the last slot starts
            // at 603 + 35 * 9 = 918.
            while (i <= JV_O1.InfoCnt2)
            {
                tempInfo2 = new ODDS_WAKU();
                // 開始位置算出
                tempInfo2.SetData((JV_O1.StartByte2 + (i * JV_O1.ByteSize2)), ref parentInfo, encode);

                // 枠連情報が入っていれば、配列に代入
                if (tempInfo2.Odds.Equals("") == false)
                {
                    list.Add(tempInfo2);
                }
                i++;
            }
            childInfo2 = (ODDS_WAKU[])list.ToArray(typeof(ODDS_WAKU));
        }
    }

}
