/*
 * Turns one record into a parent row and up to five compacted child arrays. SetData fills
 * parentInfo and parses its TorokuTosu. For each block whose HatubaiFlag is non-zero, it walks
 * that block's slots and reads each slot that TorokuTosu allows; the second block reads all 36. It
 * keeps only entries whose checked field is non-empty. A slot's offset is StartByteN + index *
 * ByteSizeN, and the index counts every slot in the grid, including those skipped for horse
 * numbers above TorokuTosu. SetKubun fills kubunInfo on its own.
 */
using ECore.Code;

namespace ECore.Struct
{

    // 配当レース毎のデータを作成するためのレコード
    struct JV_H1
    {

        // レコードから切り出す情報の行数
        internal const int InfoCnt1 = 27;       // レコードから切り出す情報1の行数(単複枠)
        internal const int InfoCnt2 = 35;       // レコードから切り出す情報2の行数(枠連)
        internal const int InfoCnt3 = 152;      // レコードから切り出す情報3の行数(馬連)
        internal const int InfoCnt4 = 305;      // レコードから切り出す情報4の行数(ワイド)
        internal const int InfoCnt5 = 815;      // レコードから切り出す情報5の行数(馬単)

        // レコードから切り出す情報の開始バイト数
        internal const int StartByte1 = 83;     // レコードから切り出す情報1の開始バイト数
        /// <summary>
        /// The blocks sit back to back: 923 + 36 * 15 = 1463, which is where the third block
        /// starts.
        /// </summary>
        internal const int StartByte2 = 923;    // レコードから切り出す情報2の開始バイト数
        internal const int StartByte3 = 1463;   // レコードから切り出す情報3の開始バイト数
        internal const int StartByte4 = 6971;   // レコードから切り出す情報4の開始バイト数
        /// <summary>
        /// 12479 = 6971 + 306 * 18, so the fourth block spans exactly the 306 ordered-pair slots
        /// that the fourth loop walks.
        /// </summary>
        internal const int StartByte5 = 12479;  // レコードから切り出す情報5の開始バイト数

        // レコードから切り出す情報の1Byte数
        internal const int ByteSize1 = 15;      // レコードから切り出す情報1のByte数
        internal const int ByteSize2 = 15;      // レコードから切り出す情報2のByte数
        internal const int ByteSize3 = 18;      // レコードから切り出す情報3のByte数
        internal const int ByteSize4 = 18;      // レコードから切り出す情報4のByte数
        internal const int ByteSize5 = 20;      // レコードから切り出す情報5のByte数

        // 親行
        internal HYOSU parentInfo;

        // 行1
        internal HYOSU_TANPUKU[] childInfo1;

        // 行2
        internal HYOSU_WAKU[] childInfo2;

        // 行3
        internal HYOSU_UMARENWIDE[] childInfo3;

        // 行4
        internal HYOSU_UMATAN[] childInfo4;

        // 行5
        internal HYOSU_SANREN[] childInfo5;

        // 区分情報格納エリア
        internal KUBUN_HEAD_HYO kubunInfo;

        // 区分情報取得
        internal void SetKubun(EnumEncode encode)
        {
            // Passes no other field of this struct, so it only fills kubunInfo and does not read
            // parentInfo.
            kubunInfo.SetData(encode);
        }

        // データ取得
        internal void SetData(EnumEncode encode)
        {
            // Parsed from parentInfo.TorokuTosu; int.Parse throws on a non-numeric or empty value,
            // and then no child array is assigned.
            int torokuTosu;
            HYOSU_TANPUKU tempInfo1 = new HYOSU_TANPUKU();
            HYOSU_WAKU tempInfo2 = new HYOSU_WAKU();
            HYOSU_UMARENWIDE tempInfo3 = new HYOSU_UMARENWIDE();
            HYOSU_UMATAN tempInfo4 = new HYOSU_UMATAN();
            HYOSU_SANREN tempInfo5 = new HYOSU_SANREN();
            // One list collects kept entries per block and is replaced after each block, because
            // ToArray(typeof(...)) throws InvalidCastException while it still holds another
            // block's type.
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

            // 単複フラグがONなら、行1のレコード切り出し
            if (System.Convert.ToInt32(parentInfo.HatubaiFlag1) != 0)
            {
                // When a flag is 0 the block is skipped and its childInfo field stays unassigned,
                // which is null on a fresh struct.
                i = 0;
                // Reads one slot per registered horse at 83 + i * 15: with TorokuTosu 4 the slots
                // start at 83, 98, 113 and 128, and TorokuTosu 0 reads nothing.
                while (i <= (torokuTosu - 1))
                {
                    tempInfo1 = new HYOSU_TANPUKU();    // 初期化
                    tempInfo1.SetData((JV_H1.StartByte1 + (i * JV_H1.ByteSize1)), ref parentInfo, encode);

                    // 単複情報が入っていれば、配列に代入
                    if (tempInfo1.TanHyo.Equals("") == false)
                    {
                        list.Add(tempInfo1);
                    }
                    i++;
                }
                // Entries with an empty TanHyo were dropped, so an element's array index need not
                // match its slot number.
                childInfo1 = (HYOSU_TANPUKU[])list.ToArray(typeof(HYOSU_TANPUKU));
                list = new System.Collections.ArrayList();
                list.Clear();
                list.TrimToSize();
            }

            // 枠連フラグがONなら、行2のレコード切り出し
            if (System.Convert.ToInt32(parentInfo.HatubaiFlag3) != 0)
            {
                i = 0;
                // Walks all slots 0 to 35 (InfoCnt2) whatever TorokuTosu is; the last one starts
                // at 923 + 35 * 15 = 1448.
                while (i <= JV_H1.InfoCnt2)
                {
                    tempInfo2 = new HYOSU_WAKU();
                    // 開始位置算出
                    tempInfo2.SetData((JV_H1.StartByte2 + (i * JV_H1.ByteSize2)), ref parentInfo, encode);

                    // 枠連情報が入っていれば、配列に代入
                    if (tempInfo2.Hyo.Equals("") == false)
                    {
                        list.Add(tempInfo2);
                    }
                    i++;
                }
                childInfo2 = (HYOSU_WAKU[])list.ToArray(typeof(HYOSU_WAKU));
                list = new System.Collections.ArrayList();
                list.Clear();
                list.TrimToSize();
            }

            i = 0;

            // 馬連フラグがONなら、行3のレコード切り出し
            if (System.Convert.ToInt32(parentInfo.HatubaiFlag4) != 0)
            {
                // Pairs a < b up to 18 give 153 slots with last index 152 (InfoCnt3), and i
                // numbers them in a-major order.
                for (int a = 1; a <= 18; a++)
                {
                    for (int b = a + 1; b <= 18; b++)
                    {
                        if ((a > torokuTosu) | (b > torokuTosu))
                        {
                            // A pair with a horse above TorokuTosu still advances i, so every
                            // later pair keeps its fixed slot: with TorokuTosu 3, pair (2,3) is i
                            // = 17, read at 1463 + 17 * 18 = 1769.
                            i++;
                            continue;
                        }

                        tempInfo3 = new HYOSU_UMARENWIDE();
                        // 開始位置算出
                        tempInfo3.SetData((JV_H1.StartByte3 + (i * JV_H1.ByteSize3)), ref parentInfo, encode);

                        // 馬連・ワイド情報が入っていれば、配列に代入
                        if (tempInfo3.UmarenHyo.Equals("") == false)
                        {
                            list.Add(tempInfo3);
                        }
                        i++;
                    }
                }
                childInfo3 = (HYOSU_UMARENWIDE[])list.ToArray(typeof(HYOSU_UMARENWIDE));
                list = new System.Collections.ArrayList();
                list.Clear();
                list.TrimToSize();
            }

            i = 0;

            // 馬単フラグがONなら、行4のレコード切り出し
            if (System.Convert.ToInt32(parentInfo.HatubaiFlag6) != 0)
            {
                for (int r = 1; r <= 18; r++)
                {
                    for (int c = 1; c <= 18; c++)
                    {
                        // Equal numbers are passed without advancing i, so 18 * 17 = 306 ordered
                        // pairs fill indexes 0 to 305 (InfoCnt4); pair (2,1) is i = 17, at 6971 +
                        // 17 * 18 = 7277.
                        if (r == c)
                        { }
                        else
                        {
                            if ((r > torokuTosu) | (c > torokuTosu))
                            {
                                i++;
                                continue;
                            }

                            tempInfo4 = new HYOSU_UMATAN();
                            tempInfo4.SetData((JV_H1.StartByte4 + (i * JV_H1.ByteSize4)), ref parentInfo, encode);

                            // 馬単情報が入っていれば、配列に代入
                            if (tempInfo4.Hyo.Equals("") == false)
                            {
                                list.Add(tempInfo4);
                            }
                            i++;
                        }
                    }
                }
                childInfo4 = (HYOSU_UMATAN[])list.ToArray(typeof(HYOSU_UMATAN));
                list = new System.Collections.ArrayList();
                list.Clear();
                list.TrimToSize();
            }

            // 三連複フラグがONなら、行5のレコード切り出し
            if (System.Convert.ToInt32(parentInfo.HatubaiFlag7) != 0)
            {
                i = 0;
                // Triples s < u < v give 816 slots with last index 815 (InfoCnt5); with TorokuTosu
                // 3 only (1,2,3) is read, as i = 0 at offset 12479.
                for (int s = 1; s <= 18; s++)
                {
                    for (int u = s + 1; u <= 18; u++)
                    {
                        for (int v = u + 1; v <= 18; v++)
                        {
                            if ((s > torokuTosu) | (u > torokuTosu) | (v > torokuTosu))
                            {
                                i++;
                                continue;
                            }

                            tempInfo5 = new HYOSU_SANREN();
                            tempInfo5.SetData((JV_H1.StartByte5 + (i * JV_H1.ByteSize5)), ref parentInfo, encode);

                            // 三連複情報が入っていれば、配列に代入
                            if (tempInfo5.Hyo.Equals("") == false)
                            {
                                list.Add(tempInfo5);
                            }
                            i++;
                        }
                    }
                }
                childInfo5 = (HYOSU_SANREN[])list.ToArray(typeof(HYOSU_SANREN));
            }
        }
    }

}
