using System;
using System.Text;

using ECore.Code;

namespace ECore.Util
{
    /// <summary>
    /// ECoreEncode の概要の説明です
    /// </summary>
    public class ECoreEncode
    {
        public static string Conv(ref byte[] myByte, int bSt, int bLen, EnumEncode encode)
        {
            //指定された文字コードの種別に合わせた文字列に変換する
            string ret = null;
            
            if(encode==EnumEncode.ENCODE_SJIS){
                    ret = System.Text.Encoding.GetEncoding(932).GetString(myByte, bSt, bLen).Trim();
            }else if (encode == EnumEncode.ENCODE_UTF8)
            {
                //変換用バイト列を作る
                byte[] tmpByte = null;
                tmpByte = System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding(932), System.Text.Encoding.UTF8, myByte, bSt, bLen);
                ret = System.Text.Encoding.UTF8.GetString(tmpByte).Trim();
            }else
            {
                //変換用バイト列を作る
                byte[] tmpByte = null;
                tmpByte = System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding(932), System.Text.Encoding.GetEncoding(51932), myByte, bSt, bLen);
                ret = System.Text.Encoding.GetEncoding(51932).GetString(tmpByte).Trim();
            }

            //返値を返す
            return(ret);
        }
    }
}
