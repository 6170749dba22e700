/*
 * Parses a parent row and a compacted array of unordered-triple entries; SetKubun separately fills
 * kubunInfo. SetData fills parentInfo and parses TorokuTosu. It then walks triples a < b < c from
 * 1 to 18, reads the 15-byte slot at 40 + wariCnt * 15 for each triple within TorokuTosu, and
 * keeps the entries whose Odds is non-empty.
 */
using ECore.Code;

namespace ECore.Struct
{

    // 三連複オッズレコード用の構造体
    struct JV_O5
    {
        // オッズレコードから切り出す情報の行数
        internal const int InfoCnt = 815;       // オッズレコードから切り出す情報の行数(三連複)

        // オッズレコードから切り出す情報の開始バイト数
        internal const int StartByte = 40;      // オッズレコードから切り出す情報の開始バイト数

        // オッズレコードから切り出す情報の1Byte数
        internal const int ByteSize = 15;       // オッズレコードから切り出す情報のByte数

        // 親行
        internal ODDS_SANREN_HEAD parentInfo;

        // 行1
        internal ODDS_SANREN[] childInfo;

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
            ODDS_SANREN tempInfo = new ODDS_SANREN();
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            // 作業用
            int a, b, c, wariCnt;

            // arraylistを初期化
            list.Clear();
            list.TrimToSize();

            // レコードを切り出して、その構造体を親行の構造体に格納する。
            parentInfo.SetData(0, encode);

            // 登録頭数を整数で取得
            torokuTosu = int.Parse(parentInfo.TorokuTosu);

            childInfo = new ODDS_SANREN[JV_O5.InfoCnt + 1];

            // wariCnt numbers all 816 triples, last index 815 (InfoCnt), in a-major then b-major
            // order.
            wariCnt = 0;
            for (a = 1; a <= 18; a++)
            {
                for (b = a + 1; b <= 18; b++)
                {
                    for (c = b + 1; c <= 18; c++)
                    {
                        if ((a > torokuTosu) | (b > torokuTosu) | (c > torokuTosu))
                        {
                            // Out-of-field triples still advance wariCnt to keep later slots
                            // aligned: with TorokuTosu 4, triple (1,3,4) is wariCnt 16, read at 40
                            // + 16 * 15 = 280.
                            wariCnt++;
                            continue;
                        }

                        tempInfo = new ODDS_SANREN();
                        tempInfo.SetData((JV_O5.StartByte + (wariCnt * JV_O5.ByteSize)), ref parentInfo, encode);

                        // 3連複情報が入っていれば、配列に代入
                        if (tempInfo.Odds.Equals("") == false)
                        {
                            list.Add(tempInfo);
                        }
                        wariCnt++;
                    }
                }
            }
            // Holds kept entries only, so indexes need not match wariCnt; the array is empty when
            // TorokuTosu is below 3.
            childInfo = (ODDS_SANREN[])list.ToArray(typeof(ODDS_SANREN));
        }
    }

}
