/*
 * Parses a parent row and a compacted array of ordered-triple entries. SetData fills parentInfo
 * and parses TorokuTosu. It then walks every ordered triple of distinct numbers 1 to 18, reads
 * slot i at 50 + i * 21 when all three numbers are within TorokuTosu, and keeps the entries whose
 * Hyo is non-empty. SetKubun fills kubunInfo on its own.
 */
using ECore.Code;

namespace ECore.Struct
{

    // 配当レース毎のデータを作成するためのレコード
    struct JV_H6
    {

        // レコードから切り出す情報の行数
        internal const int InfoCnt = 4895;      // レコードから切り出す情報の行数(3連単)

        // レコードから切り出す情報の開始バイト数
        internal const int StartByte = 50;      // レコードから切り出す情報の開始バイト数

        // レコードから切り出す情報の1Byte数
        internal const int ByteSize = 21;       // レコードから切り出す情報のByte数

        // 親行
        internal HYOSU2 parentInfo;

        // 行2
        internal HYOSU_SANRENTAN[] childInfo;

        // 区分情報格納エリア
        internal KUBUN_HEAD_HYO kubunInfo;

        // 区分情報取得
        internal void SetKubun(EnumEncode encode)
        {
            kubunInfo.SetData(encode);
        }

        // データ取得
        internal void SetData(EnumEncode encode)
        {
            // 作業用
            int i, a, b, c, torokuTosu;
            HYOSU_SANRENTAN tempInfo = new HYOSU_SANRENTAN();
            System.Collections.ArrayList list = new System.Collections.ArrayList();

            // arraylistを初期化
            list.Clear();
            list.TrimToSize();

            // レコードを切り出して、その構造体を親行の構造体に格納する。
            parentInfo.SetData(0, encode);

            // 登録頭数を整数で取得
            torokuTosu = int.Parse(parentInfo.TorokuTosu);

            i = 0;

            // 三連単切り出し
            for (a = 1; a <= 18; a++)
            {
                for (b = 1; b <= 18; b++)
                {
                    for (c = 1; c <= 18; c++)
                    {
                        // Triples with a repeated number are passed without advancing i, which
                        // leaves 18 * 17 * 16 = 4896 slots with last index 4895 (InfoCnt).
                        if ((a == b) | (b == c) | (a == c))
                        {
                            // どうじ指定はパス
                        }
                        else
                        {
                            if ((a > torokuTosu) | (b > torokuTosu) | (c > torokuTosu))
                            {
                                // Out-of-field triples still advance i so later slots stay
                                // aligned: with TorokuTosu 3, (1,3,2) is i = 16, read at 50 + 16 *
                                // 21 = 386.
                                i++;
                                continue;
                            }

                            tempInfo = new HYOSU_SANRENTAN();
                            tempInfo.SetData((JV_H6.StartByte + (i * JV_H6.ByteSize)), ref parentInfo, encode);

                            // 三連単情報が入っていれば、配列に代入
                            if (tempInfo.Hyo.Equals("") == false)
                            {
                                list.Add(tempInfo);
                            }
                            i++;
                        }
                    }
                }
            }
            // Holds only non-empty entries, so indexes need not match slots; with TorokuTosu below
            // 3 the array is empty.
            childInfo = (HYOSU_SANRENTAN[])list.ToArray(typeof(HYOSU_SANRENTAN));
        }
    }
}
