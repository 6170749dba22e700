/*
 * Holds a TOKU_RACE record together with its repeated TOKU entries. SetData parses the parent
 * first because the entry count TorokuTosu comes from it. It then reads that many 70-byte TOKU
 * blocks starting at byte 655 and keeps in childInfo only those with a non-empty KettoNum.
 */
using ECore.Code;

namespace ECore.Struct
{
    internal struct JV_TK
    {
        internal const int InfoCnt = 299; // 馬毎レース情報件数
        internal const int StartByte = 655; // 馬毎レース情報編集開始BYTE
        internal const int ByteSize = 70;   // 馬毎レース情報編集サイズ

        internal TOKU_RACE parentInfo;
        internal TOKU[] childInfo;
        internal void SetData(ECore.Code.EnumEncode encode)
        {
            int num = 0;
            TOKU tOKU = new TOKU();
            System.Collections.ArrayList separatorArray = new System.Collections.ArrayList();
            separatorArray.Clear();
            separatorArray.TrimToSize();

            parentInfo.SetData(0, encode);
            for (num = 0; num <= System.Convert.ToInt32(this.parentInfo.TorokuTosu) - 1; num = num + 1)
            {
                tOKU = new TOKU();
                // Entry num starts at 655 + num * 70; for example, the third entry (num 2) starts
                // at 795.
                tOKU.SetData(StartByte + num * ByteSize, ref this.parentInfo, encode);
                if (!tOKU.KettoNum.Equals(""))
                {
                    separatorArray.Add(tOKU);
                }
            }
            // The result is an empty array, not null, when TorokuTosu is 0 or every entry is
            // blank.
            this.childInfo = (TOKU[])separatorArray.ToArray(typeof(TOKU));
        }
    
    }
}
