/*
 * SetData parses one row into parentInfo from position 0 with the given encoding.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 対戦型マイニング情報レコード用の構造体
    struct JV_TM
    {
        // 親行
        internal TAISENGATA_MINING parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
