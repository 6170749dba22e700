/*
 * Parses a parent row and a compacted array of unordered-pair entries; SetKubun separately fills
 * kubunInfo. SetData fills parentInfo and parses TorokuTosu. It then walks pairs a < b from 1 to
 * 18, reads the 17-byte slot at 40 + wariCnt * 17 for each pair within TorokuTosu, and keeps the
 * entries whose OddsLow is non-empty.
 */
using ECore.Code;

namespace ECore.Struct
{

    // ワイドオッズレコード用の構造体
    struct JV_O3
    {
        // オッズレコードから切り出す情報の行数
        internal const int InfoCnt = 152;       // オッズレコードから切り出す情報の行数(ワイド)

        // オッズレコードから切り出す情報の開始バイト数
        internal const int StartByte = 40;      // オッズレコードから切り出す情報の開始バイト数

        // オッズレコードから切り出す情報の1Byte数
        internal const int ByteSize = 17;       // オッズレコードから切り出す情報のByte数

        // 親行
        internal ODDS_WIDE_HEAD parentInfo;

        // 行1
        internal ODDS_WIDE[] childInfo;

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
            int torokuTosu;
            ODDS_WIDE tempInfo = new ODDS_WIDE();
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            // 作業用
            int a, b, wariCnt;

            // arraylistを初期化
            list.Clear();
            list.TrimToSize();

            // レコードを切り出して、その構造体を親行の構造体に格納する。
            parentInfo.SetData(0, encode);

            // 登録頭数を整数で取得
            torokuTosu = int.Parse(parentInfo.TorokuTosu);

            // wariCnt numbers all 153 pairs (last 152, InfoCnt) and advances even for skipped
            // pairs: with TorokuTosu 3, pair (2,3) is wariCnt 17, read at 40 + 17 * 17 = 329.
            wariCnt = 0;
            for (a = 1; a <= 18; a++)
            {
                for (b = a + 1; b <= 18; b++)
                {
                    if ((a > torokuTosu) | (b > torokuTosu))
                    {
                        wariCnt++;
                        continue;
                    }

                    tempInfo = new ODDS_WIDE();
                    tempInfo.SetData((JV_O3.StartByte + (wariCnt * JV_O3.ByteSize)), ref parentInfo, encode);

                    // ワイド情報が入っていれば、配列に代入
                    if (tempInfo.OddsLow.Equals("") == false)
                    {
                        list.Add(tempInfo);
                    }
                    wariCnt++;
                }
            }
            // Holds kept entries only, so indexes need not match wariCnt; the array is empty when
            // TorokuTosu is below 2.
            childInfo = (ODDS_WIDE[])list.ToArray(typeof(ODDS_WIDE));
        }
    }

}
