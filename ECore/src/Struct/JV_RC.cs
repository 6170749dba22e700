using ECore.Code;

namespace ECore.Struct
{
    // レコードマスタ用の構造体
    struct JV_RC
    {
        // 親行
        internal RECORD parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            // レコード1行目の切り出し、＆配列に格納
            parentInfo.SetData(0, encode);
        }
    }
}
