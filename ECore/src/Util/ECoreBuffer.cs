using System;
using System.Text;

namespace ECore.Util
{
    class ECoreBuffer
    {
        // ECoreの受取り・送信バッファ
        private const int BUFF_SIZE = 110000;	// ECoreは11万バイトもデータを返しますが、とりあえず

        public static byte[] byteBuff;
        public static Object objBuff;

        // 初期化
        // @param なし
        // @return なし
        public static void Init()
        {
            byteBuff = new byte[BUFF_SIZE];
            // objBuff points to the same array here. After the buffer is exchanged as an object,
            // castBuffer copies the reference back.
            objBuff = (Object)byteBuff;
        }

        // クリア
        // @param なし
        // @return なし
        public static void Clear()
        {
            // This shrinks the buffer to one byte, so GetId and GetJikeiDataKubun throw until the
            // buffer is refilled.
            byteBuff = new byte[1];
        }

        // ID取得
        // @param なし
        // @return ID
        public static string GetId()
        {
            // The record ID is the first two bytes, read as code page 932. The data category is
            // the third byte.
            return Encoding.GetEncoding(932).GetString(byteBuff, 0, 2);
        }

        // データ区分取得
        // @param なし
        // @return データ区分
        public static string GetJikeiDataKubun()
        {
            return Encoding.GetEncoding(932).GetString(byteBuff, 2, 1);
        }

        // バッファオブジェクトの型変換
        // @param  なし
        // @return なし
        public static void castBuffer()
        {
            byteBuff = (byte[])objBuff;
        }

        // Stringオブジェクトの型変換
        // @param string
        // @return void
        public static void setFromString(String str)
        {
            byteBuff = Encoding.GetEncoding(932).GetBytes(str);
        }
        /// デバッグ用
        public static string GetDump()
        {
            // TrimEnd removes trailing whitespace only. Zero padding in the unfilled part of the
            // 110000-byte buffer stays in the output as NUL characters.
            return Encoding.GetEncoding(932).GetString(byteBuff).TrimEnd();
        }
    }
}
