/*
 * Maps a stored integer setting to an EnumEncode value: 0 gives ENCODE_SJIS, 1 ENCODE_EUC and 2
 * ENCODE_UTF8.
 */
namespace ECore.Code
{
    /// <summary>
    /// 数値からエンコード種別への変換を提供
    /// </summary>
    public class EnumEncondeConv 
    {
        internal static EnumEncode GetEnum(int value)
        { 
            // Any other value, negatives included, matches no case and keeps ENCODE_SJIS.
            EnumEncode ee = EnumEncode.ENCODE_SJIS;
            switch (value)
            {
                case 0:
                    ee = EnumEncode.ENCODE_SJIS;
                    break;
                case 1:
                    ee = EnumEncode.ENCODE_EUC;
                    break;
                case 2:
                    ee = EnumEncode.ENCODE_UTF8;
                    break;
            }
            return ee;
        }
    }
}
