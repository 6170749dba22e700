/*
 * Parses a parent row and a compacted array of ordered-pair entries; SetKubun separately fills
 * kubunInfo. SetData fills parentInfo and parses TorokuTosu. It then walks every ordered pair of
 * distinct numbers 1 to 18, reads the slot at 40 + wariCnt * 13 when both numbers are within
 * TorokuTosu, and keeps the entries whose Odds is non-empty.
 */
using ECore.Code;

namespace ECore.Struct
{

    // 馬単オッズレコード用の構造体
    struct JV_O4
    {
        // オッズレコードから切り出す情報の行数
        internal const int InfoCnt = 305;       // オッズレコードから切り出す情報の行数(馬単)

        // オッズレコードから切り出す情報の開始バイト数
        internal const int StartByte = 40;      // オッズレコードから切り出す情報の開始バイト数

        // オッズレコードから切り出す情報の1Byte数
        internal const int ByteSize = 13;       // オッズレコードから切り出す情報のByte数

        // 親行
        internal ODDS_UMATAN_HEAD parentInfo;

        // 行1
        internal ODDS_UMATAN[] childInfo;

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
            ODDS_UMATAN tempInfo = new ODDS_UMATAN();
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

            wariCnt = 0;
            for (a = 1; a <= 18; a++)
            {
                for (b = 1; b <= 18; b++)
                {
                    // Equal numbers are passed without advancing wariCnt, so the 18 * 17 = 306
                    // ordered pairs take indexes 0 to 305 (InfoCnt).
                    if (a == b)
                    { }
                    else
                    {
                        if ((a > torokuTosu) | (b > torokuTosu))
                        {
                            // Out-of-field pairs still advance wariCnt to keep later slots
                            // aligned: with TorokuTosu 3, pair (2,1) is wariCnt 17, read at 40 +
                            // 17 * 13 = 261.
                            wariCnt++;
                            continue;
                        }

                        tempInfo = new ODDS_UMATAN();
                        tempInfo.SetData((JV_O4.StartByte + (wariCnt * JV_O4.ByteSize)), ref parentInfo, encode);

                        // 馬単情報が入っていれば、配列に代入
                        if (tempInfo.Odds.Equals("") == false)
                        {
                            list.Add(tempInfo);
                        }
                        wariCnt++;
                    }
                }
            }
            // Holds kept entries only, so indexes need not match wariCnt.
            childInfo = (ODDS_UMATAN[])list.ToArray(typeof(ODDS_UMATAN));
        }
    }

}
