/*
 * Fills one fixed-width record from a shared byte buffer. It keeps every field as a string and
 * does no parsing. SetData takes a start position and an encoding. For each field it calls
 * ECoreEncode.Conv on the static ECoreBuffer.byteBuff with a fixed offset from start and a fixed
 * width, so one record covers positions start through start+716. The caller must load the record
 * into ECoreBuffer.byteBuff before calling SetData, because the buffer is read directly and is not
 * passed as an argument. GetKeys lists five of the field names, Year, JyoCD, Kaiji, Nichiji and
 * RaceNum, as keys.
 */
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// A value type whose fields are all strings and stay null until SetData runs. SetData writes
    /// into the instance it is called on. Calling it on a copy, such as a value returned from a
    /// property or an indexer, leaves the stored record unchanged.
    /// </summary>
    public struct HARAI
    {
        /// <summary>
        /// Two positions at offset 0. Every later field starts exactly where the one before it
        /// ends, so there are no gaps in the layout.
        /// </summary>
        public string RecordSpec;            //レコード種別ID
        /// <summary>
        /// One position at offset 2.
        /// </summary>
        public string DataKubun; //データ区分
        /// <summary>
        /// Eight positions at offset 3, kept as text. No date conversion happens here.
        /// </summary>
        public string MakeDate; //データ作成年月日

        /// <summary>
        /// Year through SyussoTosu are read as widths 4, 4, 2, 2, 2, 2, 2 and 2 starting at offset
        /// 11, so this header block ends at offset 30.
        /// </summary>
        public string Year; //開催年
        public string MonthDay; // 月日
        public string JyoCD; //競馬場コード
        public string Kaiji; // 回次
        public string Nichiji; // 日次
        public string RaceNum; //レース番号
        /// <summary>
        /// Two positions at offset 27, stored as text and not converted to a number.
        /// </summary>
        public string TorokuTosu; // 登録頭数
        /// <summary>
        /// Two positions at offset 29, the last header field before the flag groups start at 31.
        /// </summary>
        public string SyussoTosu; //出走頭数

        //不成立フラグ
        public string FuseirituFlag1;
        public string FuseirituFlag2;
        public string FuseirituFlag3;
        public string FuseirituFlag4;
        public string FuseirituFlag5;
        public string FuseirituFlag6;
        public string FuseirituFlag7;
        public string FuseirituFlag8;
        public string FuseirituFlag9;

        //特払フラグ
        public string TokubaraiFlag1;
        public string TokubaraiFlag2;
        public string TokubaraiFlag3;
        public string TokubaraiFlag4;
        public string TokubaraiFlag5;
        public string TokubaraiFlag6;
        public string TokubaraiFlag7;
        public string TokubaraiFlag8;
        public string TokubaraiFlag9;

        //返還フラグ
        public string HenkanFlag1;
        public string HenkanFlag2;
        public string HenkanFlag3;
        public string HenkanFlag4;
        public string HenkanFlag5;
        public string HenkanFlag6;
        public string HenkanFlag7;
        public string HenkanFlag8;
        public string HenkanFlag9;

        //返還馬番
        public string HenkanUma1;
        public string HenkanUma2;
        public string HenkanUma3;
        public string HenkanUma4;
        public string HenkanUma5;
        public string HenkanUma6;
        public string HenkanUma7;
        public string HenkanUma8;
        public string HenkanUma9;
        public string HenkanUma10;
        public string HenkanUma11;
        public string HenkanUma12;
        public string HenkanUma13;
        public string HenkanUma14;
        public string HenkanUma15;
        public string HenkanUma16;
        public string HenkanUma17;
        public string HenkanUma18;
        public string HenkanUma19;
        public string HenkanUma20;
        public string HenkanUma21;
        public string HenkanUma22;
        public string HenkanUma23;
        public string HenkanUma24;
        public string HenkanUma25;
        public string HenkanUma26;
        public string HenkanUma27;
        public string HenkanUma28;

        //返還枠番
        public string HenkanWaku1;
        public string HenkanWaku2;
        public string HenkanWaku3;
        public string HenkanWaku4;
        public string HenkanWaku5;
        public string HenkanWaku6;
        public string HenkanWaku7;
        public string HenkanWaku8;

        //返還同枠馬フラグ
        public string HenkanDoWaku1;
        public string HenkanDoWaku2;
        public string HenkanDoWaku3;
        public string HenkanDoWaku4;
        public string HenkanDoWaku5;
        public string HenkanDoWaku6;
        public string HenkanDoWaku7;
        public string HenkanDoWaku8;

        //単勝
        public string PayTansyoUmaban1;
        public string PayTansyoPay1;
        public string PayTansyoNinki1;
        public string PayTansyoUmaban2;
        public string PayTansyoPay2;
        public string PayTansyoNinki2;
        public string PayTansyoUmaban3;
        public string PayTansyoPay3;
        public string PayTansyoNinki3;
        //複勝
        public string PayFukusyoUmaban1;
        public string PayFukusyoPay1;
        public string PayFukusyoNinki1;
        public string PayFukusyoUmaban2;
        public string PayFukusyoPay2;
        public string PayFukusyoNinki2;
        public string PayFukusyoUmaban3;
        public string PayFukusyoPay3;
        public string PayFukusyoNinki3;
        public string PayFukusyoUmaban4;
        public string PayFukusyoPay4;
        public string PayFukusyoNinki4;
        public string PayFukusyoUmaban5;
        public string PayFukusyoPay5;
        public string PayFukusyoNinki5;

        //枠連
        public string PayWakurenKumi1;
        public string PayWakurenPay1;
        public string PayWakurenNinki1;
        public string PayWakurenKumi2;
        public string PayWakurenPay2;
        public string PayWakurenNinki2;
        public string PayWakurenKumi3;
        public string PayWakurenPay3;
        public string PayWakurenNinki3;
        //馬連
        public string PayUmarenKumi1;
        public string PayUmarenPay1;
        public string PayUmarenNinki1;
        public string PayUmarenKumi2;
        public string PayUmarenPay2;
        public string PayUmarenNinki2;
        public string PayUmarenKumi3;
        public string PayUmarenPay3;
        public string PayUmarenNinki3;

        //ワイド
        public string PayWideKumi1;
        public string PayWidePay1;
        public string PayWideNinki1;
        public string PayWideKumi2;
        public string PayWidePay2;
        public string PayWideNinki2;
        public string PayWideKumi3;
        public string PayWidePay3;
        public string PayWideNinki3;
        public string PayWideKumi4;
        public string PayWidePay4;
        public string PayWideNinki4;
        public string PayWideKumi5;
        public string PayWidePay5;
        public string PayWideNinki5;
        public string PayWideKumi6;
        public string PayWidePay6;
        public string PayWideNinki6;
        public string PayWideKumi7;
        public string PayWidePay7;
        public string PayWideNinki7;
        /// <summary>
        /// Three entries with the same Kumi, Pay and Ninki widths (4, 9, 3) as the Wide and Umatan
        /// entries on either side, read from offsets 405 to 452 and stored like the others.
        /// </summary>
        public string PayReserved1Kumi1;
        public string PayReserved1Pay1;
        public string PayReserved1Ninki1;
        public string PayReserved1Kumi2;
        public string PayReserved1Pay2;
        public string PayReserved1Ninki2;
        public string PayReserved1Kumi3;
        public string PayReserved1Pay3;
        public string PayReserved1Ninki3;
        //馬単
        public string PayUmatanKumi1;
        public string PayUmatanPay1;
        public string PayUmatanNinki1;
        public string PayUmatanKumi2;
        public string PayUmatanPay2;
        public string PayUmatanNinki2;
        public string PayUmatanKumi3;
        public string PayUmatanPay3;
        public string PayUmatanNinki3;
        public string PayUmatanKumi4;
        public string PayUmatanPay4;
        public string PayUmatanNinki4;
        public string PayUmatanKumi5;
        public string PayUmatanPay5;
        public string PayUmatanNinki5;
        public string PayUmatanKumi6;
        public string PayUmatanPay6;
        public string PayUmatanNinki6;
        //3連複
        public string PaySanrenpukuKumi1;
        public string PaySanrenpukuPay1;
        public string PaySanrenpukuNinki1;
        public string PaySanrenpukuKumi2;
        public string PaySanrenpukuPay2;
        public string PaySanrenpukuNinki2;
        public string PaySanrenpukuKumi3;
        public string PaySanrenpukuPay3;
        public string PaySanrenpukuNinki3;
        //3連単
        public string PaySanrentanKumi1;
        public string PaySanrentanPay1;
        public string PaySanrentanNinki1;
        public string PaySanrentanKumi2;
        public string PaySanrentanPay2;
        public string PaySanrentanNinki2;
        public string PaySanrentanKumi3;
        public string PaySanrentanPay3;
        public string PaySanrentanNinki3;
        public string PaySanrentanKumi4;
        public string PaySanrentanPay4;
        public string PaySanrentanNinki4;
        public string PaySanrentanKumi5;
        public string PaySanrentanPay5;
        public string PaySanrentanNinki5;
        public string PaySanrentanKumi6;
        public string PaySanrentanPay6;
        public string PaySanrentanNinki6;

        /// <summary>
        /// Overwrites every field of this struct from ECoreBuffer.byteBuff, so no value from an
        /// earlier call survives. Each read is start plus a fixed offset, with a fixed width. The
        /// encode value goes unchanged to every Conv call, and this method does not choose or check
        /// it. The reads do not depend on each other, so their order does not matter. The offsets
        /// do depend on each other: widening or narrowing one field means shifting the offset of
        /// every field after it by the same amount.
        /// </summary>
        internal void SetData(int start, Code.EnumEncode encode)
        {
            // Offsets here are relative to start. For example, with start = 1000 this read covers
            // buffer positions 1000 and 1001, and DataKubun on the next line reads position 1002.
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
            // Year starts at 11 because the three fields before it take 2 + 1 + 8 = 11 positions.
            Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 4, encode);
            MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 15, 4, encode);
            JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 19, 2, encode);
            Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 21, 2, encode);
            Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 23, 2, encode);
            RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 2, encode);
            TorokuTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 27, 2, encode);
            SyussoTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 29, 2, encode);
            // Three groups of nine one-position flags follow back to back. FuseirituFlag1 to 9 use
            // offsets 31 to 39, TokubaraiFlag1 to 9 use 40 to 48, and HenkanFlag1 to 9 use 49 to
            // 57. Flag n of a group sits at the group's first offset plus n−1.
            FuseirituFlag1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 31, 1, encode);
            FuseirituFlag2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 32, 1, encode);
            FuseirituFlag3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 33, 1, encode);
            FuseirituFlag4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 34, 1, encode);
            FuseirituFlag5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 35, 1, encode);
            FuseirituFlag6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 36, 1, encode);
            FuseirituFlag7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 37, 1, encode);
            FuseirituFlag8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 38, 1, encode);
            FuseirituFlag9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 39, 1, encode);
            TokubaraiFlag1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 40, 1, encode);
            TokubaraiFlag2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 41, 1, encode);
            TokubaraiFlag3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 42, 1, encode);
            TokubaraiFlag4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 43, 1, encode);
            TokubaraiFlag5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 44, 1, encode);
            TokubaraiFlag6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 45, 1, encode);
            TokubaraiFlag7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 46, 1, encode);
            TokubaraiFlag8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 47, 1, encode);
            TokubaraiFlag9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 48, 1, encode);
            HenkanFlag1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 49, 1, encode);
            HenkanFlag2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 50, 1, encode);
            HenkanFlag3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 51, 1, encode);
            HenkanFlag4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 52, 1, encode);
            HenkanFlag5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 53, 1, encode);
            HenkanFlag6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 54, 1, encode);
            HenkanFlag7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 55, 1, encode);
            HenkanFlag8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 56, 1, encode);
            HenkanFlag9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 57, 1, encode);
            // Twenty-eight one-position fields at offsets 58 to 85. HenkanUma n reads offset 57 +
            // n. For example, HenkanUma10 is at 67 and HenkanUma28 is at 85.
            HenkanUma1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 58, 1, encode);
            HenkanUma2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 59, 1, encode);
            HenkanUma3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 60, 1, encode);
            HenkanUma4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 61, 1, encode);
            HenkanUma5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 62, 1, encode);
            HenkanUma6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 63, 1, encode);
            HenkanUma7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 64, 1, encode);
            HenkanUma8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 65, 1, encode);
            HenkanUma9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 66, 1, encode);
            HenkanUma10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 67, 1, encode);
            HenkanUma11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 68, 1, encode);
            HenkanUma12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 69, 1, encode);
            HenkanUma13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 70, 1, encode);
            HenkanUma14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 71, 1, encode);
            HenkanUma15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 72, 1, encode);
            HenkanUma16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 73, 1, encode);
            HenkanUma17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 74, 1, encode);
            HenkanUma18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 75, 1, encode);
            HenkanUma19 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 76, 1, encode);
            HenkanUma20 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 77, 1, encode);
            HenkanUma21 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 78, 1, encode);
            HenkanUma22 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 79, 1, encode);
            HenkanUma23 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 80, 1, encode);
            HenkanUma24 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 81, 1, encode);
            HenkanUma25 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 82, 1, encode);
            HenkanUma26 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 83, 1, encode);
            HenkanUma27 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 84, 1, encode);
            HenkanUma28 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 85, 1, encode);
            // Eight one-position fields at offsets 86 to 93. HenkanWaku n reads 85 + n.
            HenkanWaku1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 86, 1, encode);
            HenkanWaku2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 87, 1, encode);
            HenkanWaku3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 88, 1, encode);
            HenkanWaku4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 89, 1, encode);
            HenkanWaku5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 90, 1, encode);
            HenkanWaku6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 91, 1, encode);
            HenkanWaku7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 92, 1, encode);
            HenkanWaku8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 93, 1, encode);
            // Eight more one-position fields at offsets 94 to 101, the same count as HenkanWaku.
            // HenkanDoWaku n reads 93 + n. The last one ends just before the payout block at 102.
            HenkanDoWaku1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 94, 1, encode);
            HenkanDoWaku2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 95, 1, encode);
            HenkanDoWaku3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 96, 1, encode);
            HenkanDoWaku4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 97, 1, encode);
            HenkanDoWaku5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 98, 1, encode);
            HenkanDoWaku6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 99, 1, encode);
            HenkanDoWaku7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 100, 1, encode);
            HenkanDoWaku8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 101, 1, encode);
            // The payout block starts at 102. Each Tansyo entry is Umaban 2 + Pay 9 + Ninki 2 = 13
            // positions, so entry n starts at 102 + 13(n−1). Entry 3 therefore starts at 128,
            // which matches PayTansyoUmaban3 below.
            PayTansyoUmaban1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 102, 2, encode);
            // Every Pay field in the payout block is 9 positions wide. Only the Kumi and Ninki
            // widths change from group to group.
            PayTansyoPay1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 104, 9, encode);
            PayTansyoNinki1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 113, 2, encode);
            PayTansyoUmaban2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 115, 2, encode);
            PayTansyoPay2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 117, 9, encode);
            PayTansyoNinki2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 126, 2, encode);
            PayTansyoUmaban3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 128, 2, encode);
            PayTansyoPay3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 130, 9, encode);
            PayTansyoNinki3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 139, 2, encode);
            // Five Fukusyo entries with the same 13-position layout as Tansyo, at offsets 141 to
            // 205. Entry n starts at 141 + 13(n−1). For example, entry 5 starts at 193.
            PayFukusyoUmaban1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 141, 2, encode);
            PayFukusyoPay1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 143, 9, encode);
            PayFukusyoNinki1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 152, 2, encode);
            PayFukusyoUmaban2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 154, 2, encode);
            PayFukusyoPay2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 156, 9, encode);
            PayFukusyoNinki2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 165, 2, encode);
            PayFukusyoUmaban3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 167, 2, encode);
            PayFukusyoPay3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 169, 9, encode);
            PayFukusyoNinki3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 178, 2, encode);
            PayFukusyoUmaban4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 180, 2, encode);
            PayFukusyoPay4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 182, 9, encode);
            PayFukusyoNinki4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 191, 2, encode);
            PayFukusyoUmaban5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 193, 2, encode);
            PayFukusyoPay5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 195, 9, encode);
            PayFukusyoNinki5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 204, 2, encode);
            // Three Wakuren entries, again 2 + 9 + 2 = 13 positions each, at offsets 206 to 244.
            // Here the first field of an entry is Kumi, not Umaban, but its width is still 2.
            PayWakurenKumi1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 206, 2, encode);
            PayWakurenPay1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 208, 9, encode);
            PayWakurenNinki1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 217, 2, encode);
            PayWakurenKumi2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 219, 2, encode);
            PayWakurenPay2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 221, 9, encode);
            PayWakurenNinki2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 230, 2, encode);
            PayWakurenKumi3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 232, 2, encode);
            PayWakurenPay3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 234, 9, encode);
            PayWakurenNinki3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 243, 2, encode);
            // Umaren entries widen to 16 positions: Kumi 4 + Pay 9 + Ninki 3. The three entries
            // cover 245 to 292, and entry n starts at 245 + 16(n−1).
            PayUmarenKumi1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 245, 4, encode);
            PayUmarenPay1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 249, 9, encode);
            PayUmarenNinki1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 258, 3, encode);
            PayUmarenKumi2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 261, 4, encode);
            PayUmarenPay2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 265, 9, encode);
            PayUmarenNinki2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 274, 3, encode);
            PayUmarenKumi3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 277, 4, encode);
            PayUmarenPay3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 281, 9, encode);
            PayUmarenNinki3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 290, 3, encode);
            // Seven Wide entries using the 16-position layout, at offsets 293 to 404. Entry n
            // starts at 293 + 16(n−1). For example, entry 5 starts at 293 + 64 = 357.
            PayWideKumi1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 293, 4, encode);
            PayWidePay1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 297, 9, encode);
            PayWideNinki1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 306, 3, encode);
            PayWideKumi2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 309, 4, encode);
            PayWidePay2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 313, 9, encode);
            PayWideNinki2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 322, 3, encode);
            PayWideKumi3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 325, 4, encode);
            PayWidePay3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 329, 9, encode);
            PayWideNinki3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 338, 3, encode);
            PayWideKumi4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 341, 4, encode);
            PayWidePay4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 345, 9, encode);
            PayWideNinki4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 354, 3, encode);
            PayWideKumi5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 357, 4, encode);
            PayWidePay5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 361, 9, encode);
            PayWideNinki5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 370, 3, encode);
            PayWideKumi6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 373, 4, encode);
            PayWidePay6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 377, 9, encode);
            PayWideNinki6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 386, 3, encode);
            PayWideKumi7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 389, 4, encode);
            PayWidePay7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 393, 9, encode);
            PayWideNinki7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 402, 3, encode);
            // The three entries start at 405, 421 and 437, each 16 positions after the last, so
            // the group ends just before Umatan at 453.
            PayReserved1Kumi1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 405, 4, encode);
            PayReserved1Pay1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 409, 9, encode);
            PayReserved1Ninki1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 418, 3, encode);
            PayReserved1Kumi2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 421, 4, encode);
            PayReserved1Pay2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 425, 9, encode);
            PayReserved1Ninki2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 434, 3, encode);
            PayReserved1Kumi3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 437, 4, encode);
            PayReserved1Pay3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 441, 9, encode);
            PayReserved1Ninki3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 450, 3, encode);
            // Six Umatan entries in the 16-position layout, at offsets 453 to 548. Entry n starts
            // at 453 + 16(n−1). For example, entry 6 starts at 453 + 80 = 533.
            PayUmatanKumi1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 453, 4, encode);
            PayUmatanPay1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 457, 9, encode);
            PayUmatanNinki1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 466, 3, encode);
            PayUmatanKumi2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 469, 4, encode);
            PayUmatanPay2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 473, 9, encode);
            PayUmatanNinki2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 482, 3, encode);
            PayUmatanKumi3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 485, 4, encode);
            PayUmatanPay3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 489, 9, encode);
            PayUmatanNinki3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 498, 3, encode);
            PayUmatanKumi4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 501, 4, encode);
            PayUmatanPay4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 505, 9, encode);
            PayUmatanNinki4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 514, 3, encode);
            PayUmatanKumi5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 517, 4, encode);
            PayUmatanPay5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 521, 9, encode);
            PayUmatanNinki5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 530, 3, encode);
            PayUmatanKumi6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 533, 4, encode);
            PayUmatanPay6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 537, 9, encode);
            PayUmatanNinki6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 546, 3, encode);
            // Sanrenpuku entries widen to 18 positions: Kumi 6 + Pay 9 + Ninki 3. The three
            // entries cover 549 to 602, and entry n starts at 549 + 18(n−1).
            PaySanrenpukuKumi1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 549, 6, encode);
            PaySanrenpukuPay1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 555, 9, encode);
            PaySanrenpukuNinki1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 564, 3, encode);
            PaySanrenpukuKumi2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 567, 6, encode);
            PaySanrenpukuPay2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 573, 9, encode);
            PaySanrenpukuNinki2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 582, 3, encode);
            PaySanrenpukuKumi3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 585, 6, encode);
            PaySanrenpukuPay3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 591, 9, encode);
            PaySanrenpukuNinki3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 600, 3, encode);
            // Sanrentan entries are 19 positions: Kumi 6 + Pay 9 + Ninki 4. This is the only group
            // with a 4-wide Ninki. The six entries cover 603 to 716, and entry n starts at 603 +
            // 19(n−1). For example, entry 4 starts at 660.
            PaySanrentanKumi1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 603, 6, encode);
            PaySanrentanPay1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 609, 9, encode);
            // Width 4 here, one more than the Ninki width of the groups before it. An offset that
            // assumes 3 would shift every later Sanrentan field.
            PaySanrentanNinki1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 618, 4, encode);
            PaySanrentanKumi2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 622, 6, encode);
            PaySanrentanPay2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 628, 9, encode);
            PaySanrentanNinki2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 637, 4, encode);
            PaySanrentanKumi3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 641, 6, encode);
            PaySanrentanPay3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 647, 9, encode);
            PaySanrentanNinki3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 656, 4, encode);
            PaySanrentanKumi4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 660, 6, encode);
            PaySanrentanPay4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 666, 9, encode);
            PaySanrentanNinki4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 675, 4, encode);
            PaySanrentanKumi5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 679, 6, encode);
            PaySanrentanPay5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 685, 9, encode);
            PaySanrentanNinki5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 694, 4, encode);
            PaySanrentanKumi6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 698, 6, encode);
            PaySanrentanPay6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 704, 9, encode);
            // This is the last read: 4 positions from start+713, ending at start+716. For every
            // read to fall inside the buffer, ECoreBuffer.byteBuff must hold at least start+717
            // positions. For example, start = 0 needs 717 and start = 100 needs 817.
            PaySanrentanNinki6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 713, 4, encode);

        }


        /// <summary>
        /// Returns a new array on each call, so a caller can change the array it gets without
        /// affecting later calls. The entries are plain strings that equal names of fields declared
        /// in this struct.
        /// </summary>
        public static string[] GetKeys()
        {
            // MonthDay, MakeDate and the header fields other than these five are not included.
            // Renaming Year, JyoCD, Kaiji, Nichiji or RaceNum does not update these literal
            // strings, so they have to be edited by hand to keep matching the field names.
            return new string[] { "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum" };

        }

    }
}
