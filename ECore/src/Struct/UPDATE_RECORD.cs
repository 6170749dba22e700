/*
 * Accumulates parent and child insert counts from one Add call and exposes them only through
 * getters.
 */
namespace ECore.Struct
{
    /// <summary>
    /// 更新レコード数
    /// </summary>
    internal struct UPDATE_RECORD
    {
        /// <summary>親挿入レコード数</summary>
        private int ParentRec;
        /// <summary>子挿入レコード数</summary>
        private int ChildRec;

        /// <summary>
        /// A new value already has both counts at 0; init resets a value that is reused.
        /// </summary>
        public void init()
        {
            ParentRec = 0;
            ChildRec = 0;
        }

        public void addParent(int value)
        {
            ParentRec += value;
        }
        public void addChild(int value)
        {
            ChildRec += value;
        }

        public int getParentRec()
        {
            return ParentRec;
        }

        public int getChildRec()
        {
            return ChildRec;
        }


    }
}
