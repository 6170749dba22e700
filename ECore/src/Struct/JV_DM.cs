/*
 * SetData parses one row into parentInfo from position 0 using the encoding it is passed.
 */
using ECore.Code;

namespace ECore.Struct
{
    // データマイニング予想情報レコード用の構造体
    struct JV_DM
    {
        // 親行
        internal MINING parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
