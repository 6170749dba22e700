/*
 * Declares an empty public class with a do-nothing parameterless constructor.
 */
namespace ECore.Struct
{

    public class ECoreClass
    {

        #region コンストラクタ

        public ECoreClass()
        {
        }

        #endregion
    }
}
