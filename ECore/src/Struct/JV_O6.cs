/*
 * Parses a parent row and a compacted array of ordered-triple entries; SetKubun separately fills
 * kubunInfo. SetData fills parentInfo and parses TorokuTosu. It then walks every ordered triple of
 * distinct numbers 1 to 18, reads the 17-byte slot at 40 + wariCnt * 17 when all three numbers are
 * within TorokuTosu, and keeps the entries whose Odds is non-empty.
 */
using ECore.Code;

namespace ECore.Struct
{

    // 三連単オッズレコード用の構造体
    struct JV_O6
    {
        // オッズレコードから切り出す情報の行数
        internal const int InfoCnt = 4895;       // オッズレコードから切り出す情報の行数(三連単)

        // オッズレコードから切り出す情報の開始バイト数
        internal const int StartByte = 40;      // オッズレコードから切り出す情報の開始バイト数

        // オッズレコードから切り出す情報の1Byte数
        internal const int ByteSize = 17;       // オッズレコードから切り出す情報のByte数

        // 親行
        internal ODDS_SANRENTAN_HEAD parentInfo;

        // 行1
        internal ODDS_SANRENTAN[] childInfo;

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
            ODDS_SANRENTAN tempInfo = new ODDS_SANRENTAN();
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            // 作業用
            int a, b, c, wariCnt;

            // arraylistを初期化
            list.Clear();
            list.TrimToSize();

            // レコードを切り出して、その構造体を親行の構造体に格納する。
            parentInfo.SetData(0, encode);

            childInfo = new ODDS_SANRENTAN[JV_O6.InfoCnt + 1];

            // 登録頭数を整数で取得
            torokuTosu = int.Parse(parentInfo.TorokuTosu);

            wariCnt = 0;
            for (a = 1; a <= 18; a++)
            {
                for (b = 1; b <= 18; b++)
                {
                    for (c = 1; c <= 18; c++)
                    {
                        // Triples with a repeated number are passed without advancing wariCnt,
                        // leaving 18 * 17 * 16 = 4896 slots with last index 4895 (InfoCnt).
                        if ((a == b) | (b == c) | (a == c))
                        { }
                        else
                        {
                            if ((a > torokuTosu) | (b > torokuTosu) | (c > torokuTosu))
                            {
                                // Out-of-field triples still advance wariCnt to keep later slots
                                // aligned: with TorokuTosu 3, triple (1,3,2) is wariCnt 16, read
                                // at 40 + 16 * 17 = 312.
                                wariCnt++;
                                continue;
                            }

                            tempInfo = new ODDS_SANRENTAN();
                            tempInfo.SetData((JV_O6.StartByte + (wariCnt * JV_O6.ByteSize)), ref parentInfo, encode);

                            // 3連単情報が入っていれば、配列に代入
                            if (tempInfo.Odds.Equals("") == false)
                            {
                                list.Add(tempInfo);
                            }
                            wariCnt++;
                        }
                    }
                }
            }
            // Holds kept entries only, so indexes need not match wariCnt; the array is empty when
            // TorokuTosu is below 3.
            childInfo = (ODDS_SANRENTAN[])list.ToArray(typeof(ODDS_SANRENTAN));
        }
    }
}
