using System;

using ECore.Code;

namespace ECore.Util
{
    /// <summary>
    /// 汎用的な例外クラス
    /// Exceptionクラスから派生
    /// </summary>
    public class ECoreException : Exception
    {

        public int ErrorCode;

        public ECoreException(string msg, EnumError code) : base(msg)
        {
            ErrorCode = (int)code;
        }

    }
}
