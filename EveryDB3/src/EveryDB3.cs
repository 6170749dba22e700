/*
 * Runs the program's main window, an MDI container that opens each working screen from either a
 * toolbar button or a View menu item, and a tray icon that keeps the program alive after its
 * window is closed. Main first takes a named mutex so only one process runs, then either runs a
 * headless import (when the first argument is CMDLINE) or shows the window. Each load method
 * reloads the shared configuration, builds its child form only if its static slot is null,
 * disables every launcher while that child is open, and re-enables them all from the child's
 * FormClosed handler. The flag bExitFlg decides whether closing the window asks the user first or
 * exits straight away.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ECore;
using ECore.Util;
using ECore.Ctrl;

namespace EveryDB3
{
    public class EveryDB3 : Form
    {
        /// <summary>
        /// Passed unchanged to ECoreFormStatus and ECoreBatchStatus, so both the interactive and
        /// the command-line import use the same value.
        /// </summary>
        private const String SOFT_CODE = "YOUR_SA_ID/YOUR_SD_ID/Everydb/Ver3.1.0";
        /// <summary>
        /// Handed only to ECoreFormDatabase when the connection screen is built.
        /// </summary>
        private const String DB_NAME = "everydb3";
        /// <summary>
        /// Shared settings, replaced by LoadConfig before each child form is created, so every
        /// newly opened screen works from what is currently saved on disk.
        /// </summary>
        private static ECoreConfig config;
        /// <summary>
        /// Each child-form slot is null while its screen is closed; the load methods test it to
        /// avoid building a second instance, and the matching Closed handler sets it back to null.
        /// </summary>
        private static ECoreFormStatus frmStatus;
        private static ECoreFormDatabase frmDatabase;
        private static ECoreFormConfig frmConfig;
        private static ECoreFormJvLink frmJvLink;
        private static ECoreFormTableStatus frmTable;
        private static ECoreFormSql frmSql;
        private static ECoreFormCsv frmCsv;
        private static ECoreFormCsvAll frmCsvAll;
        /// <summary>
        /// Set true on every path that really exits, so the FormClosing prompt raised again by
        /// Application.Exit is skipped rather than cancelling the shutdown.
        /// </summary>
        private static bool bExitFlg = false;

        /// <summary>
        /// Owns the tray icon and its context menu, so disposing it in Dispose removes them too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip myMenu;
        private ToolStrip myToolBar;
        private ToolStripButton btnFrmStatus;
        private ToolStripButton btnFrmDatabase;
        private ToolStripButton btnFrmConfig;
        private ToolStripSeparator ToolStripSeparator1;
        private ToolStripSeparator ToolStripSeparator4;
        private ToolStripButton btnFrmJvLink;
        private ToolStripMenuItem menuFile;
        private ToolStripMenuItem menuFormExit;
        private ToolStripMenuItem menuView;
        private ToolStripSeparator ToolStripSeparator5;
        private ToolStripButton btnFrmSql;
        private ToolStripButton btnFrmCsvAll;
        private ToolStripSeparator ToolStripSeparator6;
        private ToolStripButton btnFrmTableStatus;
        private ToolStripSeparator ToolStripSeparator7;
        private ToolStripMenuItem menuFrmStatus;
        private ToolStripSeparator ToolStripSeparator2;
        private ToolStripMenuItem menuFrmDatabase;
        private ToolStripMenuItem menuFrmConfig;
        private ToolStripSeparator ToolStripSeparator3;
        private ToolStripMenuItem menuFrmJvLink;
        private ToolStripSeparator ToolStripSeparator8;
        private ToolStripMenuItem menuFrmSql;
        private ToolStripMenuItem menuFrmCsv;
        private ToolStripMenuItem menuFrmCsvAll;
        private ToolStripSeparator ToolStripSeparator9;
        private ToolStripMenuItem menuFrmTableStatus;
        private ToolStripMenuItem menuHelp;
        private ToolStripMenuItem menuVersion;
        private ToolStripButton btnFrmCsv;
        private NotifyIcon notify;
        private ContextMenuStrip notifyMenu;
        private ToolStripMenuItem notifyMenuOpen;
        private ToolStripSeparator ToolStripSeparator10;
        private ToolStripMenuItem notifyMenuClose;

        /// <summary>
        /// The window is built only in the normal branch; command-line mode does its work and
        /// returns without a message loop, and any exception from either branch ends in one error
        /// box.
        /// </summary>
        [STAThread]
        public static void Main(string[] CmdArgs)
        {
            String wkCmd = "";

            try
            {
                // コマンド一部のみ抽出
                if (CmdArgs.Length != 0)
                {
                    // Only the first argument is checked, and upper-casing makes the match
                    // case-insensitive, so "cmdline" also selects batch mode.
                    wkCmd = CmdArgs[0].ToUpper();
                }
                
                //-------------------------------
                // 多重起動防止
                //-------------------------------
                mutex = new System.Threading.Mutex(false, "EveryDB3");
                // True when this process now owns the mutex and may continue.
                bool bRtn;
                try
                {
                    // A zero timeout returns at once instead of waiting for another running copy
                    // to finish.
                    bRtn = mutex.WaitOne(0, false);
                }
                catch (System.Threading.AbandonedMutexException)
                {
                    // An abandoned mutex means the previous owner ended without releasing it;
                    // ownership still passes to this thread, so startup goes ahead.
                    bRtn = true;
                }

                // Another process holds the mutex, so this one shows a message and returns before
                // any window or import starts.
                if (bRtn == false)
                {
                    MessageBox.Show("EveryDBの多重起動はできません", "二重起動禁止", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                //-------------------------------
                // コマンドラインで起動された場合
                //-------------------------------
                if (wkCmd.Equals("CMDLINE"))
                {
                    // 設定を顕示的に取得する。
                    if (config == null)
                    {
                        // At startup the field is still null, so batch mode always reads the
                        // default configuration file here.
                        config = ECoreConfig.Load(ECoreConfig.DefaultConfigPath);
                    }

                    // 初期化処理
                    ECoreBatchStatus status = new ECoreBatchStatus(config, SOFT_CODE);
                    // Runs the import to completion on this thread; once it returns, Main ends and
                    // the process exits.
                    status.BootImport();
                }
                //-------------------------------
                // 通常起動
                //-------------------------------
                else
                {
                    // EveryDBを起動
                    EveryDB3 f = new EveryDB3();
                    // Visual styles are enabled before Run starts the message loop, which lasts
                    // until Application.Exit is called.
                    Application.EnableVisualStyles();
                    Application.DoEvents();
                    Application.Run(f);
                }
            }
            catch (Exception ex)
            {
                // Both the message and the stack trace are shown, since in command-line mode there
                // is no other place the failure is reported.
                MessageBox.Show(ex.Message + System.Environment.NewLine + ex.StackTrace, "エラーが発生しました。", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// The parameter is declared as ref Form, so callers copy their typed child into a local
        /// Form variable; a ref argument must match the declared type exactly.
        /// </summary>
        private void SetControlView(ref Form frm)
        {
            // Form背景

            frm.BackColor = Color.FromArgb(243, 255, 243);
            // Children reuse the main window's background image and icon, so they look the same as
            // the parent behind them.
            frm.BackgroundImage = this.BackgroundImage;
            frm.Icon = this.Icon;
        }

        /// <summary>
        /// Undoes any fixed border, size limits or hidden boxes the child was designed with, and
        /// maximizes it inside the MDI area.
        /// </summary>
        private void SetMdiForm(ref Form frm)
        {
            frm.FormBorderStyle = FormBorderStyle.Sizable;
            frm.MinimumSize = new System.Drawing.Size(0, 0);
            frm.MinimizeBox = true;
            frm.MaximizeBox = true;
            frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        /// <summary>
        /// The other MDI load methods below follow the same steps: reload settings, create only
        /// when null, attach as MDI child, hook FormClosed, lock all launchers, then show.
        /// </summary>
        private void loadFrmStatus()
        {
            LoadConfig();
            if (frmStatus == null)
            {
                // ECoreFormStatus初期化
                frmStatus = new ECoreFormStatus(config, SOFT_CODE);
                // MdiParent must be set before Show so the form opens inside the main window
                // instead of as a separate top-level window.
                frmStatus.MdiParent = this;
                frmStatus.FormClosed += new FormClosedEventHandler(this.frmStatus_Closed);
                Form wkFrm = frmStatus;
                SetControlView(ref wkFrm);
                // Every button and menu item is disabled here, so only one child screen can be
                // open at a time until its Closed handler runs.
                invalidate_Menu_Buttons();
                SetMdiForm(ref wkFrm);
                frmStatus.Show();
            }
        }

        private void loadDbConnect()
        {
            LoadConfig();
            if (frmDatabase == null)
            {
                // ECoreFormDatabase初期化
                frmDatabase = new ECoreFormDatabase(ref config, DB_NAME);
                frmDatabase.MdiParent = this;
                Form wkFrm = frmDatabase;
                SetControlView(ref wkFrm);
                SetMdiForm(ref wkFrm);
                frmDatabase.FormClosed += new FormClosedEventHandler(this.frmDatabase_Closed);
                invalidate_Menu_Buttons();
                
                frmDatabase.Show();
            }
        }

        private void loadDbConfig()
        {
            LoadConfig();
            if (frmConfig == null)
            {
                // ECoreFormConfig初期化
                frmConfig = new ECoreFormConfig(ref config);
                frmConfig.MdiParent = this;
                Form wkFrm = frmConfig;
                SetControlView(ref wkFrm);
                SetMdiForm(ref wkFrm);
                frmConfig.FormClosed += new FormClosedEventHandler(this.frmConfig_Closed);
                invalidate_Menu_Buttons();

                frmConfig.Show();
            }
        }

        /// <summary>
        /// The JV-Link screen is modal and never becomes an MDI child, and it does not reload the
        /// configuration first.
        /// </summary>
        private void loadDbJvLink()
        {
            if (frmJvLink == null)
            {
                // ECoreFormJvLink初期化
                frmJvLink = new ECoreFormJvLink();
                // Only this screen's own two launchers are disabled; ShowDialog blocks the rest of
                // the window until the dialog closes.
                btnFrmJvLink.Enabled = false;
                menuFrmJvLink.Enabled = false;
                frmJvLink.ShowDialog();
                // The slot is cleared as soon as the dialog returns, so every click builds a new
                // dialog.
                frmJvLink = null;
                btnFrmJvLink.Enabled = true;
                menuFrmJvLink.Enabled = true;
            }
        }

        private void loadDbTable()
        {
            LoadConfig();
            if (frmTable == null)
            {
                // ECoreFormTableStatus初期化
                frmTable = new ECoreFormTableStatus(ref config);
                frmTable.MdiParent = this;
                Form wkFrm = frmTable;
                SetControlView(ref wkFrm);
                SetMdiForm(ref wkFrm);
                frmTable.FormClosed += new FormClosedEventHandler(this.frmTable_Closed);
                invalidate_Menu_Buttons();

                frmTable.Show();
            }
        }

        private void loadSqlGo()
        {
            LoadConfig();
            if (frmSql == null)
            {
                // ECoreFormSql初期化
                frmSql = new ECoreFormSql(ref config);
                frmSql.MdiParent = this;
                Form wkFrm = frmSql;
                SetControlView(ref wkFrm);
                SetMdiForm(ref wkFrm);
                frmSql.FormClosed += new FormClosedEventHandler(this.frmSql_Closed);
                invalidate_Menu_Buttons();

                frmSql.Show();
            }
        }

        private void loadCsv()
        {
            LoadConfig();
            if (frmCsv == null)
            {
                // ECoreFormCsv初期化
                frmCsv = new ECoreFormCsv(ref config);
                frmCsv.MdiParent = this;
                Form wkFrm = frmCsv;
                SetControlView(ref wkFrm);
                SetMdiForm(ref wkFrm);
                frmCsv.FormClosed += new FormClosedEventHandler(this.frmCsv_Closed);
                invalidate_Menu_Buttons();

                frmCsv.Show();
            }
        }

        private void loadCsvAll()
        {
            LoadConfig();
            if (frmCsvAll == null)
            {
                // ECoreFormCsvAll初期化
                frmCsvAll = new ECoreFormCsvAll(ref config);
                frmCsvAll.MdiParent = this;
                Form wkFrm = frmCsvAll;
                SetControlView(ref wkFrm);
                SetMdiForm(ref wkFrm);
                frmCsvAll.FormClosed += new FormClosedEventHandler(this.frmCsvAll_Closed);
                invalidate_Menu_Buttons();

                frmCsvAll.Show();
            }
        }

        /// <summary>
        /// Disposes the closed child and clears its slot so the next launch creates a fresh
        /// instance, then unlocks every launcher locked when it opened. The other Closed handlers
        /// below do the same for their own screens.
        /// </summary>
        private void frmStatus_Closed(object sender, FormClosedEventArgs e)
        {
            frmStatus.Dispose();
            frmStatus = null;
            validate_Menu_Buttons();
        }

        private void frmDatabase_Closed(object sender, FormClosedEventArgs e)
        {
            frmDatabase.Dispose();
            frmDatabase = null;
            validate_Menu_Buttons();
        }

        private void frmConfig_Closed(object sender, FormClosedEventArgs e)
        {
            frmConfig.Dispose();
            frmConfig = null;
            validate_Menu_Buttons();
        }

        private void frmTable_Closed(object sender, FormClosedEventArgs e)
        {
            frmTable.Dispose();
            frmTable = null;
            validate_Menu_Buttons();
        }

        private void frmSql_Closed(object sender, FormClosedEventArgs e)
        {
            frmSql.Dispose();
            frmSql = null;
            validate_Menu_Buttons();
        }

        private void frmCsv_Closed(object sender, FormClosedEventArgs e)
        {
            frmCsv.Dispose();
            frmCsv = null;
            validate_Menu_Buttons();
        }
        
        private void frmCsvAll_Closed(object sender, FormClosedEventArgs e)
        {
            frmCsvAll.Dispose();
            frmCsvAll = null;
            validate_Menu_Buttons();
        }

        private void btnfrmStatus_Click(object sender, System.EventArgs e)
        {
            this.loadFrmStatus();
        }

        private void btnDbConnect_Click(object sender, System.EventArgs e)
        {
            this.loadDbConnect();
        }

        private void btnDbConfig_Click(object sender, System.EventArgs e)
        {
            this.loadDbConfig();
        }

        private void btnJvLink_Click(object sender, System.EventArgs e)
        {
            this.loadDbJvLink();
        }

        private void btnSqlGo_Click(object sender, System.EventArgs e)
        {
            this.loadSqlGo();
        }

        private void btnCsv_Click(object sender, System.EventArgs e)
        {
            this.loadCsv();
        }

        private void btnCsvAll_Click(object sender, System.EventArgs e)
        {
            this.loadCsvAll();
        }

        private void btnTable_Click(object sender, System.EventArgs e)
        {
            this.loadDbTable();
        }

        /// <summary>
        /// Setting IsMdiContainer adds an MdiClient control to Controls; this returns the first one
        /// found, or null when the form is not an MDI container.
        /// </summary>
        public static MdiClient GetMdiClient(Form f)
        {
            Control ctl = null;

            foreach (Control ctl_loopVariable in f.Controls)
            {
                ctl = ctl_loopVariable;
                if (ctl is MdiClient)
                {
                    return (MdiClient)ctl;
                }
            }

            return null;
        }

        /// <summary>
        /// Always rereads the file, even when config is already set, so changes saved by one screen
        /// are picked up by the next one opened.
        /// </summary>
        private void LoadConfig()
        {
            config = ECoreConfig.Load(ECoreConfig.DefaultConfigPath);
        }
        
        /// <summary>
        /// With bExitFlg false the user chooses: Yes exits the whole program, No cancels the close
        /// and hides the window, leaving only the tray icon.
        /// </summary>
        private void EveryDB3_FormClosing(object sender, FormClosingEventArgs e) {
            if (!bExitFlg)
            {
                DialogResult result = MessageBox.Show("EveryDBを終了しますか？", "終了確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    bExitFlg = true;
                    e.Cancel = false;
                    // The tray icon is hidden before exiting so it is not left in the notification
                    // area after the process ends.
                    notify.Visible = false;
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    MessageBox.Show("タスクトレイに常駐します。"  + System.Environment.NewLine +
                                     "再開時にはタスクトレイアイコンを右クリックしてください。", "常駐確認", 
                                     MessageBoxButtons.OK, 
                                     MessageBoxIcon.Information);
                    // Cancelling keeps the form alive; hiding it lets openEveryDB3Frame bring it
                    // back from the tray.
                    e.Cancel = true;
                    this.Visible = false;
                }
            }
        }

        /// <summary>
        /// The MdiClient covers the whole client area, so the parent's own colour and image would
        /// not show; they are copied onto it instead.
        /// </summary>
        private void EveryDB3_Load(object sender, System.EventArgs e) {
            // コントロール配置
            MdiClient wkMdi = GetMdiClient(this);

            if ((wkMdi != null)) {
                wkMdi.BackColor = Color.FromArgb(243, 255, 243);
                wkMdi.BackgroundImage = this.BackgroundImage;
                // Forces a repaint so the new colour and image show at once.
                wkMdi.Invalidate();
            }

            notify.Visible = true;
        }

        private void EveryDB3_Resize(object sender, System.EventArgs e) {
            // The background image is centred, so the whole window is repainted after each resize
            // to redraw it in the new position.
            this.Refresh();
        }

        private void notifyMenuOpen_Click(object sender, System.EventArgs e) {
            this.openEveryDB3Frame();
        }

        /// <summary>
        /// Shared by the tray menu's Open item and a double-click on the tray icon; a hidden or
        /// minimized window is made visible, restored to normal size and brought to the front.
        /// </summary>
        private void openEveryDB3Frame() {
            this.Visible = true;

            if ((this.WindowState == FormWindowState.Minimized)) {
                this.WindowState = FormWindowState.Normal;
            }

            this.Activate();
        }

        /// <summary>
        /// Called whenever a child screen opens; validate_Menu_Buttons is its exact counterpart,
        /// and both must list the same controls or some launchers stay locked.
        /// </summary>
        private void invalidate_Menu_Buttons() {
            // 起動した画面によって、メニューを変更する。
            btnFrmConfig.Enabled = false;
            btnFrmCsv.Enabled = false;
            btnFrmCsvAll.Enabled = false;
            btnFrmDatabase.Enabled = false;
            btnFrmJvLink.Enabled = false;
            btnFrmSql.Enabled = false;
            btnFrmStatus.Enabled = false;
            btnFrmTableStatus.Enabled = false;
            menuFrmConfig.Enabled = false;
            menuFrmCsv.Enabled = false;
            menuFrmCsvAll.Enabled = false;
            menuFrmDatabase.Enabled = false;
            menuFrmJvLink.Enabled = false;
            menuFrmSql.Enabled = false;
            menuFrmStatus.Enabled = false;
            menuFrmTableStatus.Enabled = false;
        }

        private void validate_Menu_Buttons() {
            // 起動した画面によって、メニューを変更する。
            btnFrmConfig.Enabled = true;
            btnFrmCsv.Enabled = true;
            btnFrmCsvAll.Enabled = true;
            btnFrmDatabase.Enabled = true;
            btnFrmJvLink.Enabled = true;
            btnFrmSql.Enabled = true;
            btnFrmStatus.Enabled = true;
            btnFrmTableStatus.Enabled = true;
            menuFrmConfig.Enabled = true;
            menuFrmCsv.Enabled = true;
            menuFrmCsvAll.Enabled = true;
            menuFrmDatabase.Enabled = true;
            menuFrmJvLink.Enabled = true;
            menuFrmSql.Enabled = true;
            menuFrmStatus.Enabled = true;
            menuFrmTableStatus.Enabled = true;
        }

        private void notify_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
            this.openEveryDB3Frame();
        }

        /// <summary>
        /// Same exit steps as the File menu's exit item: hiding the icon and setting the flag first
        /// lets FormClosing pass without asking.
        /// </summary>
        private void notifyMenuClose_Click(System.Object sender, System.EventArgs e) {
            notify.Visible = false;
            bExitFlg = true;
            System.Windows.Forms.Application.Exit();
        }

        private void menuFrmStatus_Click(System.Object sender, System.EventArgs e) {
            this.loadFrmStatus();
        }

        private void menuFrmDatabase_Click(System.Object sender, System.EventArgs e) {
            this.loadDbConnect();
        }

        private void menuFrmConfig_Click(System.Object sender, System.EventArgs e) {
            this.loadDbConfig();
        }

        private void menuFrmJvLink_Click(System.Object sender, System.EventArgs e) {
            this.loadDbJvLink();
        }

        private void menuFrmSql_Click(System.Object sender, System.EventArgs e) {
            this.loadSqlGo();
        }

        private void menuFrmCsv_Click(System.Object sender, System.EventArgs e) {
            this.loadCsv();
        }

        private void menuFrmCsvAll_Click(System.Object sender, System.EventArgs e) {
            this.loadCsvAll();
        }

        private void menuFrmTableStatus_Click(System.Object sender, System.EventArgs e) {
            this.loadDbTable();
        }

        private void menuFormExit_Click(System.Object sender, System.EventArgs e) {
            notify.Visible = false;
            bExitFlg = true;
            System.Windows.Forms.Application.Exit();
        }

        private void menuFrmHelp_Click(System.Object sender, System.EventArgs e) {
            // The help file is named without a path, so which file opens depends on the working
            // directory the shell resolves it against.
            System.Diagnostics.Process.Start("everydb3.chm");
        }

        /// <summary>
        /// Shows the short version text used in the title bar, then the full assembly version and
        /// the file version read from the running executable.
        /// </summary>
        private void menuVersion_Click(System.Object sender, System.EventArgs e) {
            Assembly wkAssembly = Assembly.GetExecutingAssembly();
            Version wkVersion = wkAssembly.GetName().Version;
            String wkFileVer = System.Diagnostics.FileVersionInfo.GetVersionInfo(wkAssembly.Location).FileVersion;

            String wkMsg;

            wkMsg = "EveryDB " + wkVersion.Major.ToString()
                             + "."
                             + wkVersion.Minor.ToString();

            if (wkVersion.Build > 0)
            {
                wkMsg += "." + wkVersion.Build.ToString();
            }

            wkMsg += System.Environment.NewLine +
                                                     "アセンブリバージョン: " +
                                                     wkVersion + System.Environment.NewLine + 
                                                     "ファイルバージョン: " +
                                                     wkFileVer + System.Environment.NewLine +
                                                     "SoftID: YOUR_SD_ID" + System.Environment.NewLine +
                                                     "Sample Works";

            MessageBox.Show(wkMsg, 
                            "バージョン情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Resize, Load and FormClosing are wired here, while the toolbar, menu and tray events are
        /// wired in InitializeComponent.
        /// </summary>
        public EveryDB3()
        {
            this.Resize += new System.EventHandler(this.EveryDB3_Resize);
            this.Load += new System.EventHandler(this.EveryDB3_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EveryDB3_FormClosing);

            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            //InitializeComponent() 呼び出しの後で初期化を追加します
            Version wkVersion = Assembly.GetExecutingAssembly().GetName().Version;

            // Replaces the title set in InitializeComponent with one built from the assembly
            // version, using the same Build rule as the version dialog.
            this.Text = "EveryDB " + wkVersion.Major.ToString()
                             + "."
                             + wkVersion.Minor.ToString();

            if (wkVersion.Build > 0)
            {
                this.Text += "." + wkVersion.Build.ToString();
            }
        }
        
        /// <summary>
        /// Held in a static field so the mutex stays referenced, and therefore owned, for as long
        /// as the process runs.
        /// </summary>
        private static System.Threading.Mutex mutex;
        
        /// <summary>
        /// Disposes the designer container, which takes the tray icon and its menu with it, and
        /// calls the base Dispose even if that throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //メモ: 以下のプロシージャは、Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使って変更できます。  
        //コード エディタでは、変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EveryDB3));
            this.myMenu = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFormExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFrmStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFrmDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFrmConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFrmJvLink = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFrmSql = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFrmCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFrmCsvAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFrmTableStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolBar = new System.Windows.Forms.ToolStrip();
            this.btnFrmStatus = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFrmDatabase = new System.Windows.Forms.ToolStripButton();
            this.btnFrmConfig = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFrmJvLink = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFrmSql = new System.Windows.Forms.ToolStripButton();
            this.btnFrmCsv = new System.Windows.Forms.ToolStripButton();
            this.btnFrmCsvAll = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFrmTableStatus = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.notify = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.notifyMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.notifyMenuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.myMenu.SuspendLayout();
            this.myToolBar.SuspendLayout();
            this.notifyMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // myMenu
            // 
            this.myMenu.BackColor = System.Drawing.Color.Honeydew;
            this.myMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.myMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuView,
            this.menuHelp});
            this.myMenu.Location = new System.Drawing.Point(0, 0);
            this.myMenu.Name = "myMenu";
            this.myMenu.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.myMenu.Size = new System.Drawing.Size(1011, 24);
            this.myMenu.TabIndex = 6;
            this.myMenu.Text = "MenuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFormExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(67, 20);
            this.menuFile.Text = "ファイル(&F)";
            // 
            // menuFormExit
            // 
            this.menuFormExit.Name = "menuFormExit";
            this.menuFormExit.Size = new System.Drawing.Size(139, 22);
            this.menuFormExit.Text = "終了する（&E)";
            this.menuFormExit.Click += new System.EventHandler(this.menuFormExit_Click);
            // 
            // menuView
            // 
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFrmStatus,
            this.ToolStripSeparator2,
            this.menuFrmDatabase,
            this.menuFrmConfig,
            this.ToolStripSeparator3,
            this.menuFrmJvLink,
            this.ToolStripSeparator8,
            this.menuFrmSql,
            this.menuFrmCsv,
            this.menuFrmCsvAll,
            this.ToolStripSeparator9,
            this.menuFrmTableStatus});
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(58, 20);
            this.menuView.Text = "表示(&V)";
            // 
            // menuFrmStatus
            // 
            this.menuFrmStatus.Image = global::EveryDB3.Properties.Resources.database_refresh1;
            this.menuFrmStatus.Name = "menuFrmStatus";
            this.menuFrmStatus.Size = new System.Drawing.Size(205, 22);
            this.menuFrmStatus.Text = "データベース更新(&D)";
            this.menuFrmStatus.Click += new System.EventHandler(this.menuFrmStatus_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(202, 6);
            // 
            // menuFrmDatabase
            // 
            this.menuFrmDatabase.Image = global::EveryDB3.Properties.Resources.database_connect1;
            this.menuFrmDatabase.Name = "menuFrmDatabase";
            this.menuFrmDatabase.Size = new System.Drawing.Size(205, 22);
            this.menuFrmDatabase.Text = "データベース接続設定(&C)";
            this.menuFrmDatabase.Click += new System.EventHandler(this.menuFrmDatabase_Click);
            // 
            // menuFrmConfig
            // 
            this.menuFrmConfig.Image = global::EveryDB3.Properties.Resources.database_gear1;
            this.menuFrmConfig.Name = "menuFrmConfig";
            this.menuFrmConfig.Size = new System.Drawing.Size(205, 22);
            this.menuFrmConfig.Text = "データベース更新設定(&U)";
            this.menuFrmConfig.Click += new System.EventHandler(this.menuFrmConfig_Click);
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(202, 6);
            // 
            // menuFrmJvLink
            // 
            this.menuFrmJvLink.Image = global::EveryDB3.Properties.Resources.world_link1;
            this.menuFrmJvLink.Name = "menuFrmJvLink";
            this.menuFrmJvLink.Size = new System.Drawing.Size(205, 22);
            this.menuFrmJvLink.Text = "JV-LINK設定(&J)";
            this.menuFrmJvLink.Click += new System.EventHandler(this.menuFrmJvLink_Click);
            // 
            // ToolStripSeparator8
            // 
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(202, 6);
            // 
            // menuFrmSql
            // 
            this.menuFrmSql.Image = global::EveryDB3.Properties.Resources.table_tab_search1;
            this.menuFrmSql.Name = "menuFrmSql";
            this.menuFrmSql.Size = new System.Drawing.Size(205, 22);
            this.menuFrmSql.Text = "SQL発行画面(&S)";
            this.menuFrmSql.Click += new System.EventHandler(this.menuFrmSql_Click);
            // 
            // menuFrmCsv
            // 
            this.menuFrmCsv.Image = global::EveryDB3.Properties.Resources.table_excel1;
            this.menuFrmCsv.Name = "menuFrmCsv";
            this.menuFrmCsv.Size = new System.Drawing.Size(205, 22);
            this.menuFrmCsv.Text = "CSV出力画面(&V)";
            this.menuFrmCsv.Click += new System.EventHandler(this.menuFrmCsv_Click);
            // 
            // menuFrmCsvAll
            // 
            this.menuFrmCsvAll.Image = global::EveryDB3.Properties.Resources.table_save1;
            this.menuFrmCsvAll.Name = "menuFrmCsvAll";
            this.menuFrmCsvAll.Size = new System.Drawing.Size(205, 22);
            this.menuFrmCsvAll.Text = "全テーブルCSV出力画面(&A)";
            this.menuFrmCsvAll.Click += new System.EventHandler(this.menuFrmCsvAll_Click);
            // 
            // ToolStripSeparator9
            // 
            this.ToolStripSeparator9.Name = "ToolStripSeparator9";
            this.ToolStripSeparator9.Size = new System.Drawing.Size(202, 6);
            // 
            // menuFrmTableStatus
            // 
            this.menuFrmTableStatus.Image = global::EveryDB3.Properties.Resources.database_table1;
            this.menuFrmTableStatus.Name = "menuFrmTableStatus";
            this.menuFrmTableStatus.Size = new System.Drawing.Size(205, 22);
            this.menuFrmTableStatus.Text = "テーブル状況確認画面(&T)";
            this.menuFrmTableStatus.Click += new System.EventHandler(this.menuFrmTableStatus_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuVersion});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(65, 20);
            this.menuHelp.Text = "ヘルプ(&H)";
            // 
            // menuVersion
            // 
            this.menuVersion.Name = "menuVersion";
            this.menuVersion.Size = new System.Drawing.Size(180, 22);
            this.menuVersion.Text = "バージョン情報(&A)";
            this.menuVersion.Click += new System.EventHandler(this.menuVersion_Click);
            // 
            // myToolBar
            // 
            this.myToolBar.BackColor = System.Drawing.Color.Honeydew;
            this.myToolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFrmStatus,
            this.ToolStripSeparator1,
            this.btnFrmDatabase,
            this.btnFrmConfig,
            this.ToolStripSeparator4,
            this.btnFrmJvLink,
            this.ToolStripSeparator5,
            this.btnFrmSql,
            this.btnFrmCsv,
            this.btnFrmCsvAll,
            this.ToolStripSeparator6,
            this.btnFrmTableStatus,
            this.ToolStripSeparator7});
            this.myToolBar.Location = new System.Drawing.Point(0, 24);
            this.myToolBar.Name = "myToolBar";
            this.myToolBar.Size = new System.Drawing.Size(1011, 54);
            this.myToolBar.TabIndex = 7;
            this.myToolBar.Text = "ToolStrip1";
            // 
            // btnFrmStatus
            // 
            this.btnFrmStatus.Image = global::EveryDB3.Properties.Resources.database_refresh;
            this.btnFrmStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFrmStatus.Name = "btnFrmStatus";
            this.btnFrmStatus.Size = new System.Drawing.Size(74, 51);
            this.btnFrmStatus.Tag = "";
            this.btnFrmStatus.Text = "更新処理(&R)";
            this.btnFrmStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmStatus.Click += new System.EventHandler(this.btnfrmStatus_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // btnFrmDatabase
            // 
            this.btnFrmDatabase.Image = global::EveryDB3.Properties.Resources.database_connect;
            this.btnFrmDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFrmDatabase.Name = "btnFrmDatabase";
            this.btnFrmDatabase.Size = new System.Drawing.Size(74, 51);
            this.btnFrmDatabase.Text = "接続設定(&C)";
            this.btnFrmDatabase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmDatabase.Click += new System.EventHandler(this.btnDbConnect_Click);
            // 
            // btnFrmConfig
            // 
            this.btnFrmConfig.Image = global::EveryDB3.Properties.Resources.database_gear;
            this.btnFrmConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFrmConfig.Name = "btnFrmConfig";
            this.btnFrmConfig.Size = new System.Drawing.Size(75, 51);
            this.btnFrmConfig.Text = "更新設定(&D)";
            this.btnFrmConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmConfig.Click += new System.EventHandler(this.btnDbConfig_Click);
            // 
            // ToolStripSeparator4
            // 
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            this.ToolStripSeparator4.Size = new System.Drawing.Size(6, 54);
            // 
            // btnFrmJvLink
            // 
            this.btnFrmJvLink.Image = global::EveryDB3.Properties.Resources.world_link;
            this.btnFrmJvLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFrmJvLink.Name = "btnFrmJvLink";
            this.btnFrmJvLink.Size = new System.Drawing.Size(56, 51);
            this.btnFrmJvLink.Text = "JVLink(&J)";
            this.btnFrmJvLink.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmJvLink.Click += new System.EventHandler(this.btnJvLink_Click);
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(6, 54);
            // 
            // btnFrmSql
            // 
            this.btnFrmSql.Image = global::EveryDB3.Properties.Resources.table_tab_search;
            this.btnFrmSql.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFrmSql.Name = "btnFrmSql";
            this.btnFrmSql.Size = new System.Drawing.Size(70, 51);
            this.btnFrmSql.Text = "SQL実行(&S)";
            this.btnFrmSql.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmSql.Click += new System.EventHandler(this.btnSqlGo_Click);
            // 
            // btnFrmCsv
            // 
            this.btnFrmCsv.Image = global::EveryDB3.Properties.Resources.table_excel;
            this.btnFrmCsv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFrmCsv.Name = "btnFrmCsv";
            this.btnFrmCsv.Size = new System.Drawing.Size(72, 51);
            this.btnFrmCsv.Text = "CSV出力(&O)";
            this.btnFrmCsv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmCsv.Click += new System.EventHandler(this.btnCsv_Click);
            // 
            // btnFrmCsvAll
            // 
            this.btnFrmCsvAll.Image = global::EveryDB3.Properties.Resources.table_save;
            this.btnFrmCsvAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFrmCsvAll.Name = "btnFrmCsvAll";
            this.btnFrmCsvAll.Size = new System.Drawing.Size(83, 51);
            this.btnFrmCsvAll.Text = "CSV全出力(&A)";
            this.btnFrmCsvAll.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnFrmCsvAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmCsvAll.Click += new System.EventHandler(this.btnCsvAll_Click);
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(6, 54);
            // 
            // btnFrmTableStatus
            // 
            this.btnFrmTableStatus.Image = global::EveryDB3.Properties.Resources.database_table;
            this.btnFrmTableStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFrmTableStatus.Name = "btnFrmTableStatus";
            this.btnFrmTableStatus.Size = new System.Drawing.Size(68, 51);
            this.btnFrmTableStatus.Text = "TBL状況(&T)";
            this.btnFrmTableStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmTableStatus.Click += new System.EventHandler(this.btnTable_Click);
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(6, 54);
            // 
            // notify
            // 
            this.notify.ContextMenuStrip = this.notifyMenu;
            this.notify.Icon = ((System.Drawing.Icon)(resources.GetObject("notify.Icon")));
            this.notify.Text = "EveryDB";
            this.notify.Visible = true;
            this.notify.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notify_MouseDoubleClick);
            // 
            // notifyMenu
            // 
            this.notifyMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.notifyMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.notifyMenuOpen,
            this.ToolStripSeparator10,
            this.notifyMenuClose});
            this.notifyMenu.Name = "notifyMenu";
            this.notifyMenu.Size = new System.Drawing.Size(170, 54);
            // 
            // notifyMenuOpen
            // 
            this.notifyMenuOpen.Name = "notifyMenuOpen";
            this.notifyMenuOpen.Size = new System.Drawing.Size(169, 22);
            this.notifyMenuOpen.Text = "EveryDBを開く";
            this.notifyMenuOpen.Click += new System.EventHandler(this.notifyMenuOpen_Click);
            // 
            // ToolStripSeparator10
            // 
            this.ToolStripSeparator10.Name = "ToolStripSeparator10";
            this.ToolStripSeparator10.Size = new System.Drawing.Size(166, 6);
            // 
            // notifyMenuClose
            // 
            this.notifyMenuClose.Name = "notifyMenuClose";
            this.notifyMenuClose.Size = new System.Drawing.Size(169, 22);
            this.notifyMenuClose.Text = "EveryDBを終了する";
            this.notifyMenuClose.Click += new System.EventHandler(this.notifyMenuClose_Click);
            // 
            // EveryDB3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1011, 730);
            this.Controls.Add(this.myToolBar);
            this.Controls.Add(this.myMenu);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.myMenu;
            this.Name = "EveryDB3";
            this.Text = "EveryDB 3.1";
            this.myMenu.ResumeLayout(false);
            this.myMenu.PerformLayout();
            this.myToolBar.ResumeLayout(false);
            this.myToolBar.PerformLayout();
            this.notifyMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
