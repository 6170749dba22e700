namespace EveryDB3.Properties
{
    /// <summary>
    ///   ツールバーとメニューの画像を読むリソースクラス
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("EveryDB3.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap database_refresh
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_refresh", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_refresh1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_refresh1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_connect
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_connect", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_connect1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_connect1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_gear
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_gear", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_gear1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_gear1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap world_link
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("world_link", resourceCulture); }
        }

        internal static System.Drawing.Bitmap world_link1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("world_link1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table_tab_search
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table_tab_search", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table_tab_search1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table_tab_search1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table_excel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table_excel", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table_excel1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table_excel1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table_save
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table_save", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table_save1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table_save1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_table
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_table", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_table1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_table1", resourceCulture); }
        }
    }
}
