/*
 * Parses a parent row and a compacted array of unordered-pair entries; SetKubun separately fills
 * kubunInfo. SetData fills parentInfo and parses TorokuTosu. It then walks pairs a < b from 1 to
 * 18, reads the slot at 40 + wariCnt * 13 for each pair within TorokuTosu, and keeps the entries
 * whose Odds is non-empty.
 */
using ECore.Code;

namespace ECore.Struct
{

    // 馬連オッズレコード用の構造体
    struct JV_O2
    {
        // オッズレコードから切り出す情報の行数
        internal const int InfoCnt = 152;       // オッズレコードから切り出す情報の行数(馬連)

        // オッズレコードから切り出す情報の開始バイト数
        internal const int StartByte = 40;      // オッズレコードから切り出す情報の開始バイト数

        // オッズレコードから切り出す情報の1Byte数
        internal const int ByteSize = 13;       // オッズレコードから切り出す情報のByte数

        // 親行
        internal ODDS_UMAREN_HEAD parentInfo;

        // 行
        internal ODDS_UMAREN[] childInfo;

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
            ODDS_UMAREN tempInfo = new ODDS_UMAREN();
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
            // pairs: with TorokuTosu 3, pair (2,3) is wariCnt 17, read at 40 + 17 * 13 = 261.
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

                    tempInfo = new ODDS_UMAREN();
                    tempInfo.SetData((JV_O2.StartByte + (wariCnt * JV_O2.ByteSize)), ref parentInfo, encode);

                    // 馬連情報が入っていれば、配列に代入
                    if (tempInfo.Odds.Equals("") == false)
                    {
                        list.Add(tempInfo);
                    }
                    wariCnt++;
                }
            }
            // Holds kept entries only, so indexes need not match wariCnt; the array is empty when
            // TorokuTosu is below 2.
            childInfo = (ODDS_UMAREN[])list.ToArray(typeof(ODDS_UMAREN));
        }
    }
}
