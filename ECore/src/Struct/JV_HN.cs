using ECore.Code;

namespace ECore.Struct
{
    // 繁殖馬マスタ用の構造体
    struct JV_HN
    {
        // 親行
        internal HANSYOKU parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            // レコード1行目の切り出し、＆配列に格納
            parentInfo.SetData(0, encode);
        }
    }
}
