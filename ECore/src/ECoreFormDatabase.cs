/*
 * Shows a dialog for editing the database connection settings held in an ECoreConfig, and copies
 * them back to the settings file on save. On Load, loadConfig runs the handler for the stored
 * database type to apply that type's defaults and enabled states, then copies the stored values
 * into the controls and takes a text snapshot of them. saveSetting writes only if the file's
 * StoreTime still equals oldTime, the value captured by loadConfig, so it depends on loadConfig
 * having run first. The check, show-string, create-table and create-database buttons each build a
 * separate config from the controls through tempConfigCreate and never touch the file or the
 * config field. FormClosing compares a new snapshot with the one from load, unless
 * bypassClosingCheck has been set by a successful save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ECore.Code;
using ECore.Ado;
using ECore.Util;
using System.Data.Common;

namespace ECore
{
    /// <summary>
    /// Dialog that edits the database part of an ECoreConfig. Saving reloads the settings file and
    /// refuses to write if another process stored it since this form loaded. Closing without saving
    /// warns when the controls differ from their state at load.
    /// </summary>
    public class ECoreFormDatabase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Default for the database field and for the generated file names of Access, SQLite and
        /// Excel; for example "ecore" gives ecore.db for SQLite.
        /// </summary>
        private const string DefaultDbName = "ecore";

        /// <summary>
        /// Starts as the caller's config object. Reloads in saveSetting replace only this field,
        /// never the caller's variable passed by ref.
        /// </summary>
        private ECoreConfig config;
        /// <summary>
        /// StoreTime of the config as last loaded into the controls; compared against the file on
        /// save.
        /// </summary>
        private string       oldTime;
        /// <summary>
        /// Control state right after loadConfig; null until then.
        /// </summary>
        private string       initialSnapshot;
        /// <summary>
        /// Set to true only after saveSetting succeeds, and never reset, so the close that follows
        /// a save skips the unsaved-changes prompt.
        /// </summary>
        private bool         bypassClosingCheck;

        /// <summary>
        /// InitializeComponent does not create this container, so it stays null and Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls. Every value that saving or tempConfigCreate reads from them
        /// also goes into getStateSnapshot.
        /// </summary>
        internal System.Windows.Forms.Button btnCheck;
        internal System.Windows.Forms.Button btnShowConn;
        internal System.Windows.Forms.Button btnDbCancel;
        internal System.Windows.Forms.Button btnDbSave;
        /// <summary>
        /// Holds every connection field, the browse button, the encoding list and the
        /// authentication mode buttons; chkOriginal_CheckedChanged disables it as a whole.
        /// </summary>
        internal System.Windows.Forms.GroupBox grpConnection;
        internal System.Windows.Forms.TextBox txtDsn;
        internal System.Windows.Forms.Label Label32;
        internal System.Windows.Forms.TextBox txtFilePath;
        internal System.Windows.Forms.Label Label31;
        internal System.Windows.Forms.TextBox txtPassword;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.TextBox txtUser;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.TextBox txtDatasourse;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.TextBox txtDb;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.TextBox txtPort;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.TextBox txtServer;
        internal System.Windows.Forms.Label Label25;
        /// <summary>
        /// Holds all ten type radio buttons, so checking one clears the others and raises
        /// CheckedChanged on both.
        /// </summary>
        internal System.Windows.Forms.GroupBox GroupBox6;
        internal System.Windows.Forms.RadioButton rdoOdbc;
        internal System.Windows.Forms.RadioButton rdoPostgre;
        internal System.Windows.Forms.RadioButton rdoOracle;
        internal System.Windows.Forms.RadioButton rdoAccess;
        internal System.Windows.Forms.RadioButton rdoSql;
        internal System.Windows.Forms.Label Label1;
        /// <summary>
        /// Items are Shift-JIS, EUC and UTF-8 at indexes 0 to 2, and the index is what gets stored
        /// through EnumEncondeConv.GetEnum.
        /// </summary>
        internal System.Windows.Forms.ListBox listEncode;
        internal System.Windows.Forms.CheckBox chkSsl;
        internal System.Windows.Forms.Button btnAccess;
        internal System.Windows.Forms.Button btnTableMake;
        internal System.Windows.Forms.Button btnDbMake;
        internal System.Windows.Forms.GroupBox grpOriginal;
        internal System.Windows.Forms.CheckBox chkOriginal;
        internal System.Windows.Forms.TextBox txtOriginal;
        /// <summary>
        /// Only the SQL Server handler enables the two authentication mode buttons; setSqlWinMode
        /// reacts to them only while rdoSql is checked.
        /// </summary>
        internal System.Windows.Forms.RadioButton rdoModeWin;
        internal System.Windows.Forms.RadioButton rdoModeSql;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.RadioButton rdoSQLite;
        internal System.Windows.Forms.RadioButton rdoMySQL;
        internal System.Windows.Forms.RadioButton rdoEXCEL;
        internal System.Windows.Forms.RadioButton rdoOLEDB;
        internal System.Windows.Forms.RadioButton rdoMaria;
        /// <summary>
        /// Used as txtDb's default by the SQL Server, PostgreSQL, MySQL and MariaDB handlers, and
        /// as the file name by the Access, SQLite and Excel handlers.
        /// </summary>
        private string defaultDbName = DefaultDbName;

	/// <summary>
	/// No control reads the config until Load fires, so storing it after InitializeComponent is
	/// early enough.
	/// </summary>
	public ECoreFormDatabase(ref ECoreConfig config)
	{
		// Load fills the controls from the config, so the form shows stored values rather than the
		// designer's defaults.
		this.Load += new
System.EventHandler(ECoreFormDatabase_Load);
		// Runs for every close path: the Cancel button, the title bar and the Close called after
		// saving.
		this.FormClosing += new
System.Windows.Forms.FormClosingEventHandler(ECoreFormDatabase_FormClosing);

		// この呼び出しは、コンポーネント デザイナーで必要です。
		InitializeComponent();

		// InitializeComponent() 呼び出しの後で初期化を追加します
		this.config=config;
	}

	/// <summary>
	/// dbname is used as given. An empty string makes the SQLite default path DataDirectory
	/// followed by \.db.
	/// </summary>
	public ECoreFormDatabase(ref ECoreConfig config, string dbname)
	{
		this.Load += new
System.EventHandler(ECoreFormDatabase_Load);
		this.FormClosing += new
System.Windows.Forms.FormClosingEventHandler(ECoreFormDatabase_FormClosing);

		// この呼び出しは、コンポーネント デザイナーで必要です。
		InitializeComponent();

		// InitializeComponent() 呼び出しの後で初期化を追加します
		this.config=config;
		// Replaces the default name used by the type handlers. Values from the stored config still
		// override it when the form loads.
		this.defaultDbName = dbname;
	}

	// rdoの切り替え関連
	private void rdoSql_CheckedChanged(object sender, System.EventArgs e)
	{
		// CheckedChanged fires on both the button being cleared and the one being set, and this
		// guard lets only the newly selected type reset the fields. Switching type therefore
		// discards whatever was typed for the previous one.
		if (rdoSql.Checked)
		{
			chkSsl.Enabled=false;
			txtServer.Enabled=true;
			txtServer.Text="localhost";
			// The port box is disabled but keeps "1433", and that text is still saved and passed
			// to tempConfigCreate.
			txtPort.Enabled=false;
			txtPort.Text="1433";
			txtDb.Enabled=true;
			txtDb.Text=this.defaultDbName;
			txtDatasourse.Enabled=false;
			txtDatasourse.Text="";
			txtUser.Enabled=true;
			txtUser.Text="";
			txtPassword.Enabled=true;
			txtPassword.Text="";
			txtFilePath.Enabled=false;
			txtFilePath.Text="";
			txtDsn.Enabled=false;
			txtDsn.Text="";
			listEncode.Enabled=false;
			// The list is disabled, so SQL Server always stores index 0, Shift-JIS.
			listEncode.SelectedIndex=0;
			btnAccess.Enabled=false;
			// Creating a database is enabled only by the SQL Server, PostgreSQL, MySQL and MariaDB
			// handlers.
			btnDbMake.Enabled=true;
			btnTableMake.Enabled=true;
			rdoModeSql.Enabled=true;
			rdoModeWin.Enabled=true;
			// Checking Windows authentication raises rdoModeWin's CheckedChanged only if it was
			// not already checked. The direct call below makes the user and password state follow
			// the mode in either case.
			rdoModeWin.Checked=true;

			// With Windows authentication selected this leaves user and password disabled and
			// empty.
			setSqlWinMode();
		}
	}
	/// <summary>
	/// File-based type: only the path box and the browse button are usable, and all server fields
	/// are cleared.
	/// </summary>
	private void rdoAccess_CheckedChanged(object sender, System.EventArgs e)
	{
		if (rdoAccess.Checked)
		{
			chkSsl.Enabled=false;
			txtServer.Enabled=false;
			txtServer.Text="";
			txtPort.Enabled=false;
			txtPort.Text="";
			txtDb.Enabled=false;
			txtDb.Text="";
			txtDatasourse.Enabled=false;
			txtDatasourse.Text="";
			txtUser.Enabled=false;
			txtUser.Text="";
			txtPassword.Enabled=false;
			txtPassword.Text="";
			// Enabled together with btnAccess so the path can be typed or picked from the file
			// dialog.
			txtFilePath.Enabled=true;
			// With the default name this gives DataDirectory followed by \ecore.accdb.
			txtFilePath.Text=ECoreConfig.DataDirectory + @"\" + this.defaultDbName + @".accdb";
			txtDsn.Enabled=false;
			txtDsn.Text="";
			listEncode.Enabled=false;
			listEncode.SelectedIndex=0;
			btnAccess.Enabled=true;
			// Accessはファイル自体がデータベースなので「複製による作成」は不可
			btnDbMake.Enabled=false;
			btnTableMake.Enabled=true;
			// Authentication mode applies only to SQL Server, so every other type disables both
			// mode buttons.
			rdoModeSql.Enabled=false;
			rdoModeWin.Enabled=false;
		}
	}

	/// <summary>
	/// Oracle takes a data source, user and password; server, port and database stay disabled.
	/// </summary>
	private void rdoOracle_CheckedChanged(object sender, System.EventArgs e)
	{
		if (rdoOracle.Checked)
		{
			chkSsl.Enabled=false;
			txtServer.Enabled=false;
			txtServer.Text="";
			txtPort.Enabled=false;
			txtPort.Text="";
			txtDb.Enabled=false;
			txtDb.Text="";
			txtDatasourse.Enabled=true;
			txtDatasourse.Text="";
			txtUser.Enabled=true;
			txtUser.Text="";
			txtPassword.Enabled=true;
			txtPassword.Text="";
			txtFilePath.Enabled=false;
			txtFilePath.Text="";
			txtDsn.Enabled=false;
			txtDsn.Text="";
			listEncode.Enabled=true;
			// Defaults the encoding to index 2, UTF-8, and leaves the list open for changes.
			listEncode.SelectedIndex=2;
			btnAccess.Enabled=false;
			btnDbMake.Enabled=false;
			btnTableMake.Enabled=true;
			rdoModeSql.Enabled=false;
			rdoModeWin.Enabled=false;
		}
	}

	/// <summary>
	/// Server type with SSL: the defaults give localhost, port 5432 and the default database name.
	/// </summary>
	private void rdoPostgre_CheckedChanged(object sender, System.EventArgs e)
	{
		if (rdoPostgre.Checked)
		{
			// SSL is enabled only for PostgreSQL, MySQL and MariaDB. No handler resets
			// chkSsl.Checked, so a checked box stays checked, though disabled, after a switch to
			// another type and is still saved.
			chkSsl.Enabled=true;
			txtServer.Enabled=true;
			txtServer.Text="localhost";
			txtPort.Enabled=true;
			txtPort.Text="5432";
			txtDb.Enabled=true;
			txtDb.Text=this.defaultDbName;
			txtDatasourse.Enabled=false;
			txtDatasourse.Text="";
			txtUser.Enabled=true;
			txtUser.Text="";
			txtPassword.Enabled=true;
			txtPassword.Text="";
			txtFilePath.Enabled=false;
			txtFilePath.Text="";
			txtDsn.Enabled=false;
			txtDsn.Text="";
			listEncode.Enabled=true;
			listEncode.SelectedIndex=0;
			btnAccess.Enabled=false;
			btnDbMake.Enabled=true;
			btnTableMake.Enabled=true;
			rdoModeSql.Enabled=false;
			rdoModeWin.Enabled=false;
		}
	}

	/// <summary>
	/// Same layout as Access but with a .db file name, and the encoding list stays enabled.
	/// </summary>
	private void rdoSQLite_CheckedChanged(object sender, System.EventArgs e)
	{
		if (rdoSQLite.Checked)
		{
			chkSsl.Enabled=false;
			txtServer.Enabled=false;
			txtServer.Text="";
			txtPort.Enabled=false;
			txtPort.Text="";
			txtDb.Enabled=false;
			txtDb.Text="";
			txtDatasourse.Enabled=false;
			txtDatasourse.Text="";
			txtUser.Enabled=false;
			txtUser.Text="";
			txtPassword.Enabled=false;
			txtPassword.Text="";
			txtFilePath.Enabled=true;
			txtFilePath.Text=ECoreConfig.DataDirectory + @"\" + this.defaultDbName + @".db";
			txtDsn.Enabled=false;
			txtDsn.Text="";
			listEncode.Enabled=true;
			// Defaults SQLite to index 2, UTF-8.
			listEncode.SelectedIndex=2;
			btnAccess.Enabled=true;
			btnTableMake.Enabled=true;
			// SQLiteもファイルベースなので「複製による作成」は不可
			btnDbMake.Enabled=false;
			rdoModeSql.Enabled=false;
			rdoModeWin.Enabled=false;
		}
	}

	/// <summary>
	/// MySQL and MariaDB get identical settings, including the default port 3306.
	/// </summary>
	private void rdoMySQL_CheckedChanged(object sender, System.EventArgs e)
	{
		if (rdoMySQL.Checked)
		{
			chkSsl.Enabled=true;
			txtServer.Enabled=true;
			txtServer.Text="localhost";
			txtPort.Enabled=true;
			txtPort.Text="3306";
			txtDb.Enabled=true;
			txtDb.Text=this.defaultDbName;
			txtDatasourse.Enabled=false;
			txtDatasourse.Text="";
			txtUser.Enabled=true;
			txtUser.Text="";
			txtPassword.Enabled=true;
			txtPassword.Text="";
			txtFilePath.Enabled=false;
			txtFilePath.Text="";
			txtDsn.Enabled=false;
			txtDsn.Text="";
			listEncode.Enabled=true;
			listEncode.SelectedIndex=2;
			btnAccess.Enabled=true;
			btnDbMake.Enabled=true;
			btnTableMake.Enabled=true;
			rdoModeSql.Enabled=false;
			rdoModeWin.Enabled=false;
		}
	}

	/// <summary>
	/// Mirrors the MySQL handler field for field, so the two types differ only in the stored
	/// EnumDbType.
	/// </summary>
	private void rdoMaria_CheckedChanged(object sender, System.EventArgs e)
	{
		if (rdoMaria.Checked)
		{
			chkSsl.Enabled=true;
			txtServer.Enabled=true;
			txtServer.Text="localhost";
			txtPort.Enabled=true;
			txtPort.Text="3306";
			txtDb.Enabled=true;
			txtDb.Text=this.defaultDbName;
			txtDatasourse.Enabled=false;
			txtDatasourse.Text="";
			txtUser.Enabled=true;
			txtUser.Text="";
			txtPassword.Enabled=true;
			txtPassword.Text="";
			txtFilePath.Enabled=false;
			txtFilePath.Text="";
			txtDsn.Enabled=false;
			txtDsn.Text="";
			listEncode.Enabled=true;
			listEncode.SelectedIndex=2;
			btnAccess.Enabled=true;
			btnDbMake.Enabled=true;
			btnTableMake.Enabled=true;
			rdoModeSql.Enabled=false;
			rdoModeWin.Enabled=false;
		}
	}

	/// <summary>
	/// Uses an .xlsx file under DataDirectory; the encoding list is disabled but set to index 2, so
	/// Excel stores UTF-8.
	/// </summary>
	private void rdoEXCEL_CheckedChanged(object sender, System.EventArgs e)
	{
		if (rdoEXCEL.Checked)
		{
			chkSsl.Enabled=false;
			txtServer.Enabled=false;
			txtServer.Text="";
			txtPort.Enabled=false;
			txtPort.Text="";
			txtDb.Enabled=false;
			txtDb.Text="";
			txtDatasourse.Enabled=false;
			txtDatasourse.Text="";
			txtUser.Enabled=false;
			txtUser.Text="";
			txtPassword.Enabled=false;
			txtPassword.Text="";
			txtFilePath.Enabled=true;
			txtFilePath.Text=ECoreConfig.DataDirectory + @"\" + this.defaultDbName + @".xlsx";
			txtDsn.Enabled=false;
			txtDsn.Text="";
			listEncode.Enabled=false;
			listEncode.SelectedIndex=2;
			btnAccess.Enabled=true;
			// EXCELもファイルベースなので「複製による作成」は不可
			btnDbMake.Enabled=false;
			btnTableMake.Enabled=true;
			rdoModeSql.Enabled=false;
			rdoModeWin.Enabled=false;
		}
	}

	/// <summary>
	/// Every field is disabled and cleared, so for this type the only input left is the custom
	/// string in grpOriginal, which stays enabled.
	/// </summary>
	private void rdoOLEDB_CheckedChanged(object sender, System.EventArgs e)
	{
		if (rdoOLEDB.Checked)
		{
			chkSsl.Enabled=false;
			txtServer.Enabled=false;
			txtServer.Text="";
			txtPort.Enabled=false;
			txtPort.Text="";
			txtDb.Enabled=false;
			txtDb.Text="";
			txtDatasourse.Enabled=false;
			txtDatasourse.Text="";
			txtUser.Enabled=false;
			txtUser.Text="";
			txtPassword.Enabled=false;
			txtPassword.Text="";
			txtFilePath.Enabled=false;
			txtFilePath.Text="";
			txtDsn.Enabled=false;
			txtDsn.Text="";
			listEncode.Enabled=false;
			listEncode.SelectedIndex=0;
			btnAccess.Enabled=false;
			// btnTableMake is not touched here. Every handler that does set it enables it, so it
			// stays enabled.
			btnDbMake.Enabled=false;
			rdoModeSql.Enabled=false;
			rdoModeWin.Enabled=false;
		}
	}

	/// <summary>
	/// ODBC takes a DSN plus user and password; all other fields are cleared.
	/// </summary>
	private void rdoOdbc_CheckedChanged(object sender, System.EventArgs e)
	{
		if (rdoOdbc.Checked)
		{
			chkSsl.Enabled=false;
			txtServer.Enabled=false;
			txtServer.Text="";
			txtPort.Enabled=false;
			txtPort.Text="";
			txtDb.Enabled=false;
			txtDb.Text="";
			txtDatasourse.Enabled=false;
			txtDatasourse.Text="";
			txtUser.Enabled=true;
			txtUser.Text="";
			txtPassword.Enabled=true;
			txtPassword.Text="";
			txtFilePath.Enabled=false;
			txtFilePath.Text="";
			txtDsn.Enabled=true;
			txtDsn.Text="";
			listEncode.Enabled=true;
			listEncode.SelectedIndex=0;
			btnAccess.Enabled=false;
			btnDbMake.Enabled=false;
			rdoModeSql.Enabled=false;
			rdoModeWin.Enabled=false;
		}
	}

	// accessファイル選択ダイアログ
	private void btnAccess_Click(object sender, System.EventArgs e)
	{
		// Opens at DataDirectory whatever the current path holds.
		System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();

		dialog.InitialDirectory = ECoreConfig.DataDirectory;
		// Accepts any file, because the same button serves Access, SQLite, Excel, MySQL and
		// MariaDB.
		dialog.Filter = "すべてのファイル|*.*";
		// ファイルダイアログを表示し結果取得
		if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
		{
			// Cancelling the dialog leaves the typed path unchanged.
			txtFilePath.Text = dialog.FileName;
		}
	}

	// 設定保存処理
	private void btnDbSave_Click(object sender, System.EventArgs e)
	{
		// 保存成功ならダイアログクローズ（警告確認でキャンセルした場合は維持）
		if (saveSetting()) {
			// Set before Close so FormClosing skips the snapshot comparison, which would otherwise
			// treat the just-saved edits as unsaved.
			this.bypassClosingCheck = true;
			this.Close();
		}
	}
	/// <summary>
	/// Returns true only when the settings were written; false keeps the dialog open.
	/// </summary>
	private bool saveSetting()
	{
		bool ret = false;
		bool change = true;
		// Reloading before applying the form's values means settings outside this form come from
		// the file as it is now, and only the database part is overwritten.
		this.config=ECoreConfig.Load(this.config.XmlPath);
		// StoreTime from the freshly loaded file is compared with the value kept at load. Any
		// difference means another process stored the file since, and nothing is written. oldTime
		// moves only in loadConfig, so saves keep being refused until the user accepts the reload.
		if (!this.oldTime.Equals(this.config.StoreTime))
		{
			// 他プロセスで変更あり
			change=false;
			// Yes runs loadConfig, which replaces the user's edits with the file's values and
			// retakes the snapshot. No keeps the edits, but the next Save is refused again.
			if (System.Windows.Forms.MessageBox.Show("設定ファイルが他プロセスで更新されています。"
				+Environment.NewLine+"設定ファイルを再ロードしますか？", "設定ファイル保存エラー"
				, MessageBoxButtons.YesNo ,MessageBoxIcon.Error)
				== DialogResult.Yes)
			{
				// 設定ファイルの再ロード
				loadConfig();
			}

			// Returns false without writing, whatever the answer.
			return ret;
		}
		// データベースタイプ
		EnumDbType dbtype=EnumDbType.DB_TYPE_NONE;
		// Filled from rdoModeSql alone; for types other than SQL Server the mode buttons are
		// disabled but keep their Checked state, and it is saved anyway.
		bool sqlMode=false;
		if (rdoSql.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_SQL;
		}
		else if (rdoAccess.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_ACCESS;
		}
		else if (rdoOracle.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_ORACLE;
		}
		else if (rdoPostgre.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_POSGRE;
		}
		else if (rdoSQLite.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_SQLITE;
		}
		else if (rdoMySQL.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_MYSQL;
		}
		else if (rdoMaria.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_MARIADB;
		}
		else if (rdoEXCEL.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_EXCEL;
		}
		else if (rdoOLEDB.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_OLEDB;
		}
		else
		{
			// Reached when rdoOdbc is checked, and also if no type button is checked.
			dbtype=EnumDbType.DB_TYPE_ODBC;
		}

		if (rdoModeSql.Checked == true)
		{
			sqlMode=true;
		}
		else
		{
			sqlMode=false;
		}
		// SetDB takes no SSL flag, so IsSsl is set on the reloaded config separately, before Store
		// writes it.
		this.config.IsSsl=chkSsl.Checked;
		// The form's values are applied to the config just loaded from disk, and that config is
		// then stored.
		this.config.SetDB(dbtype, txtServer.Text, txtPort.Text, txtDb.Text, txtDatasourse.Text
				, txtUser.Text, txtPassword.Text, txtFilePath.Text, txtDsn.Text
				, EnumEncondeConv.GetEnum( listEncode.SelectedIndex), chkOriginal.Checked ,
				 txtOriginal.Text, sqlMode);
		// Writes the config loaded at the start of this method, not the object the caller passed
		// in.
		this.config.Store();
		// Reloaded after Store so this.config reflects what was written. oldTime is not refreshed
		// because the form closes after a successful save.
		this.config=ECoreConfig.Load(this.config.XmlPath);
		// Always true here; only the early exit above returns false.
		return change;
	}

	/// <summary>
	/// Closing here goes through FormClosing, which may cancel it when the controls differ from the
	/// load snapshot.
	/// </summary>
	private void btnDbCancel_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}

	// 現在のコントロール状態をスナップショット化（未保存変更の検知用）
	private string getStateSnapshot()
	{
		// Every value saveSetting writes appears here, joined by '|', so a change to any of them
		// triggers the unsaved warning. A control added to saving must be added here too.
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		// Booleans append as True or False. For example, SQL Server with Windows authentication
		// starts "True|False|" and ends "...|False|True|".
		sb.Append(rdoSql.Checked).Append('|');
		sb.Append(rdoAccess.Checked).Append('|');
		sb.Append(rdoOracle.Checked).Append('|');
		sb.Append(rdoPostgre.Checked).Append('|');
		sb.Append(rdoSQLite.Checked).Append('|');
		sb.Append(rdoMySQL.Checked).Append('|');
		sb.Append(rdoMaria.Checked).Append('|');
		sb.Append(rdoEXCEL.Checked).Append('|');
		sb.Append(rdoOLEDB.Checked).Append('|');
		sb.Append(rdoOdbc.Checked).Append('|');
		sb.Append(txtServer.Text).Append('|');
		sb.Append(txtPort.Text).Append('|');
		sb.Append(txtDb.Text).Append('|');
		sb.Append(txtDatasourse.Text).Append('|');
		sb.Append(txtUser.Text).Append('|');
		sb.Append(txtPassword.Text).Append('|');
		sb.Append(txtFilePath.Text).Append('|');
		sb.Append(txtDsn.Text).Append('|');
		sb.Append(chkOriginal.Checked).Append('|');
		sb.Append(txtOriginal.Text).Append('|');
		sb.Append(chkSsl.Checked).Append('|');
		// Records the index rather than the item text, matching what saveSetting stores.
		sb.Append(listEncode.SelectedIndex).Append('|');
		sb.Append(rdoModeSql.Checked).Append('|');
		sb.Append(rdoModeWin.Checked).Append('|');
		return sb.ToString();
	}

	// ウィンドウ閉じる時の動作
	private void ECoreFormDatabase_FormClosing(object sender,
		System.Windows.Forms.FormClosingEventArgs e)
	{
		// 保存成功後のclose等は確認をスキップ
		if (this.bypassClosingCheck)
		{
			// Leaves e.Cancel untouched, so the close goes ahead.
			return;
		}
		// データベースFormのコントロール
		string nowState = getStateSnapshot();

		// initialSnapshot stays null until loadConfig has run, so a close before that asks
		// nothing. Any answer other than Yes cancels the close.
		if (this.initialSnapshot != null && !this.initialSnapshot.Equals(nowState))
		{
			// For example, changing the port from 5432 to 5433 changes that segment of the
			// snapshot, so this prompt appears.
			if (System.Windows.Forms.MessageBox.Show(
				"設定が変更されていますが、保存されていません。"
				+Environment.NewLine+"保存せずに閉じてもよろしいですか？"
				, "保存確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
				!= DialogResult.Yes)
			{
				// Cancelling keeps the form open with the edits in place.
				e.Cancel = true;
			}
		}
	}

	// テンポラリコンフィグの作成(データベースを作成の為)
	private void tempConfigCreate(ref ECoreConfig tConf)
	{
		// データベースタイプ
		EnumDbType dbtype=EnumDbType.DB_TYPE_NONE;
		// tConf is a fresh ECoreConfig from each caller; only its properties are set, and the
		// reference itself is never reassigned.
		bool sqlMode=false;
		// Builds a throwaway config from the controls, without touching the file or this.config,
		// for checking, display and creation. The type and mode mapping repeats saveSetting's and
		// must be kept in step with it. When none of the other type buttons is checked, ODBC is
		// used.
		if (rdoSql.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_SQL;
		}
		else if (rdoAccess.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_ACCESS;
		}
		else if (rdoOracle.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_ORACLE;
		}
		else if (rdoPostgre.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_POSGRE;
		}
		else if (rdoSQLite.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_SQLITE;
		}
		else if (rdoMySQL.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_MYSQL;
		}
		else if (rdoMaria.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_MARIADB;
		}
		else if (rdoEXCEL.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_EXCEL;
		}
		else if (rdoOLEDB.Checked == true)
		{
			dbtype=EnumDbType.DB_TYPE_OLEDB;
		}
		else
		{
			dbtype=EnumDbType.DB_TYPE_ODBC;
		}

		if (rdoModeSql.Checked == true)
		{
			sqlMode=true;
		}
		else
		{
			sqlMode=false;
		}
		// Sets each property directly instead of calling SetDB, and includes IsSsl, so the
		// temporary config carries the same values that saving would store.
		tConf.DbType=dbtype;
		tConf.Server=txtServer.Text;
		tConf.Port=txtPort.Text;
		tConf.Database=txtDb.Text;
		tConf.DataSource=txtDatasourse.Text;
		tConf.User=txtUser.Text;
		tConf.Password=txtPassword.Text;
		tConf.FilePath=txtFilePath.Text;
		tConf.DSN=txtDsn.Text;
		tConf.Encode=EnumEncondeConv.GetEnum(listEncode.SelectedIndex);
		tConf.IsOriginal=chkOriginal.Checked;
		tConf.OriginalStr=txtOriginal.Text;
		tConf.IsSqlMode=sqlMode;
		tConf.IsSsl=chkSsl.Checked;
	}

	// 接続確認
	private void btnCheck_Click(object sender, System.EventArgs e)
	{
		// Not loaded from the file, so the check uses only what is in the controls, saved or not.
		ECoreConfig tConf = new ECoreConfig();
		DbConnection conn = null;
		string retMsg = null;

		// 現在のコントロールからconfigを生成する
		tempConfigCreate(ref tConf);

		try {
			// GetConnectionString is called before ConnectStringDb is read, the same order the
			// table and database creation paths follow.
			tConf.GetConnectionString();
			// GetConnectionString and Create can throw before any connection exists, which leaves
			// conn null for the finally block.
			conn = ECoreGetConnection.Create(ref tConf);
			// The check connects with ConnectStringDb, while btnShowConn displays ConnectString.
			conn.ConnectionString = tConf.ConnectStringDb;
			// The form stays disabled while Open runs, and finally re-enables it on success and on
			// failure alike.
			this.Enabled = false;
			// Success is reported only if Open returns without throwing.
			conn.Open();
			retMsg = "データベースへの接続に成功しました。";
			System.Windows.Forms.MessageBox.Show(retMsg, "接続成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		catch(Exception ex)
		{
			// Every failure, including one from GetConnectionString or Create, is reported as a
			// connection failure.
			retMsg = "データベースへの接続に失敗しました。" + Environment.NewLine;
			retMsg = retMsg + ex.Message;
			// The installation hint is added only for that provider error; every other failure
			// shows just the exception message.
			if (IsAceProviderMissing(ex))
			{
				// Two blank lines separate the exception text from the installation hint.
				retMsg = retMsg + Environment.NewLine + Environment.NewLine;
				retMsg = retMsg + "Access/Excel への接続には、本アプリと同じビット数(32bit)の" + Environment.NewLine;
				retMsg = retMsg + "「Microsoft Access Database Engine 2016 Redistributable」が必要です。" + Environment.NewLine;
				retMsg = retMsg + "Microsoft公式サイトから 32bit版(accessdatabaseengine.exe) を入手してインストールしてください。" + Environment.NewLine;
				retMsg = retMsg + "（64bit版 Office を併用していてインストールが弾かれる場合は、" + Environment.NewLine;
				retMsg = retMsg + " コマンドプロンプトで \"accessdatabaseengine.exe /quiet\" を実行してください。）";
			}
			// Shown as a warning, and the dialog stays open so the settings can be corrected.
			System.Windows.Forms.MessageBox.Show(retMsg, "接続失敗", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		finally
		{
			this.Enabled = true;
			// conn is null when the failure came before Create returned.
			if (conn != null)
			{
				conn.Close();
			}
		}
	}

	// Access/Excel系(ACE.OLEDB)プロバイダ未導入(32bit)の例外かどうかを判定する
	private static bool IsAceProviderMissing(Exception ex)
	{
		// Walks the whole InnerException chain, since the provider text may sit on a wrapped
		// exception. Both the provider name and a not-registered phrase must appear in the same
		// message. The Japanese phrase is matched exactly and the English one ignoring case. Empty
		// messages are skipped.
		for (Exception cur = ex; cur != null; cur = cur.InnerException)
		{
			// Each exception in the chain is tested on its own message only.
			string msg = cur.Message;
			if (string.IsNullOrEmpty(msg)) continue;
			// For example, a message containing ACE.OLEDB and "is not registered" returns true,
			// while one containing only ACE.OLEDB does not.
			bool mentionsAce = msg.IndexOf("ACE.OLEDB", StringComparison.OrdinalIgnoreCase) >= 0;
			bool mentionsNotRegistered = msg.IndexOf("登録されていません", StringComparison.Ordinal) >= 0
				|| msg.IndexOf("is not registered", StringComparison.OrdinalIgnoreCase) >= 0;
			if (mentionsAce && mentionsNotRegistered) return true;
		}
		// Also returned for a null ex, since the loop body never runs.
		return false;
	}

	// 接続文字列確認
	private void btnShowConn_Click(object sender, System.EventArgs e)
	{
		ECoreConfig tConf = new ECoreConfig();
		DbConnection conn = null;

		// 現在のコントロールからconfigを生成する
		try {
			// Unlike btnCheck, building the temporary config is inside the try, so a failure there
			// shows this method's error box.
			tempConfigCreate(ref tConf);
			tConf.GetConnectionString();
			conn = ECoreGetConnection.Create(ref tConf);
			// Reports the full class name of whatever connection type Create chose for the current
			// type.
			string providerType = conn.GetType().FullName;
			System.Windows.Forms.MessageBox.Show(
				"■ 使用プロバイダ" + Environment.NewLine
				+ providerType + Environment.NewLine + Environment.NewLine
				+ "■ 接続文字列" + Environment.NewLine
				+ tConf.ConnectString, "使用プロバイダと接続文字列の確認",
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		catch(Exception ex)
		{
			System.Windows.Forms.MessageBox.Show(
				"接続文字列の取得に失敗しました。" + Environment.NewLine + ex.Message,
				"確認エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		finally
		{
			if (conn != null)
			{
				// The connection is only built to report its type and is never opened, so it is
				// disposed rather than closed.
				conn.Dispose();
			}
		}
	}

	// テーブル作成
	private void btnTableMake_Click(object sender, System.EventArgs e)
	{
		// Each click works on a new temporary config, so the tables are made for the values shown,
		// even when they are not saved.
		DbConnection conn = null;
		string fail = null;
		ECoreConfig tConf = new ECoreConfig();

		// No does nothing, and the form stays enabled.
		if (System.Windows.Forms.MessageBox.Show("テーブルの作成を行いますか？"
			+ Environment.NewLine + "（既存のテーブルは削除されません。）"
			, "TABLEの作成確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
			== DialogResult.Yes)
		{
			try {
				// フォーム全体の操作抑止
				this.Enabled = false;
				// 現在のコントロールからconfigを生成する
				tempConfigCreate(ref tConf);
				// データベースフォームExecuteで利用する場合の初期化
				tConf.GetConnectionString();

				conn = ECoreGetConnection.Create(ref tConf);
				// データベースオブジェクト生成
				ECoreDbBuilder builder = new ECoreDbBuilder(ref conn);
				conn.Open();
				// A null result means every table was created; any other text is shown as a
				// partial failure.
				fail = builder.CreateTables(ref tConf);
				if (fail == null)
				{
					System.Windows.Forms.MessageBox.Show("テーブルの作成に成功しました。", "作成成功"
						, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(
						"テーブルの作成で一部エラーが発生しました。"
						+Environment.NewLine+fail, "作成エラー"
						, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception e1)
			{
				// Errors before or during CreateTables are shown here as a failed creation, not as
				// a partial one.
				System.Windows.Forms.MessageBox.Show(e1.Message, "作成失敗"
					, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				this.Enabled = true;
				if (conn != null)
				{
					// Closes the connection after success, partial failure or exception.
					conn.Close();
					conn = null;
				}
			}
		}
	}

	// データベース作成
	private void btnDbMake_Click(object sender, System.EventArgs e)
	{
		// Runs only for the types that enable btnDbMake, so tConf.Database comes from the enabled
		// database box.
		DbConnection conn = null;
		ECoreConfig tConf = new ECoreConfig();

		// No does nothing.
		if (System.Windows.Forms.MessageBox.Show("データベースの作成を行いますか？"
			+ Environment.NewLine + "（既存のデータベースは削除されません。）"
			, "Databaseの作成確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
			== DialogResult.Yes)
		{
			try {
				// フォーム全体の操作抑止
				this.Enabled = false;
				// 現在のコントロールからconfigを生成する
				tempConfigCreate(ref tConf);
				// データベースフォームExecuteで利用する場合の初期化
				tConf.GetConnectionString();

				// Database creation builds its connection through CreateForDB, unlike the Create
				// used for tables and the connection check.
				conn = ECoreGetConnection.CreateForDB(ref tConf);
				// データベースオブジェクト生成
				ECoreDbBuilder builder = new ECoreDbBuilder(ref conn);
				// Opened through the CreateForDB connection before CreateDatabase runs on it.
				conn.Open();
				builder.CreateDatabase(ref tConf);
				System.Windows.Forms.MessageBox.Show(
					"データベース「" + tConf.Database + "」の作成に成功しました。", "作成成功"
					, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch(Exception e2)
			{
				// Any exception from building, opening or creating ends up here, and the form is
				// re-enabled in finally.
				System.Windows.Forms.MessageBox.Show(e2.Message, "作成失敗"
					, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				this.Enabled = true;
				if (conn != null)
				{
					conn.Close();
					conn = null;
				}
			}
		}
	}

	// 文字列独自設定
	private void chkOriginal_CheckedChanged(object sender, System.EventArgs e)
	{
		// Also fires when loadConfig sets Checked from the stored flag and the value changes, so
		// the group's state follows the stored setting.
		if (chkOriginal.Checked)
		{
			// Disabling the group disables every connection control, including the browse button,
			// the encoding list and the authentication mode. Their values remain and are still
			// saved. Re-enabling the group restores each child's own Enabled state as the type
			// handler left it.
			this.grpConnection.Enabled=false;

			// The custom string box can be edited only while the checkbox is checked, but its text
			// is saved either way.
			this.txtOriginal.Enabled=true;
		}
		else
		{
			this.grpConnection.Enabled=true;
			// Clearing the flag keeps the text in txtOriginal, so it is stored and restored later.
			this.txtOriginal.Enabled=false;
		}
	}

	// 設定ファイルのロード
	private void loadConfig()
	{
		// 変更時間の保持
		this.oldTime=this.config.StoreTime;

		// Setting Checked on a button that is already checked raises no CheckedChanged, and the
		// designer starts with Access checked. Each branch therefore calls its handler directly to
		// apply that type's defaults. The handlers blank or default every field, so they must run
		// before the stored values below are copied in.
		if (this.config.DbType == EnumDbType.DB_TYPE_SQL)
		{
			// The type handler fills defaults here, which the stored values below then overwrite.
			this.rdoSql.Checked=true;
			this.rdoSql_CheckedChanged(null, null);
		}
		else if (this.config.DbType == EnumDbType.DB_TYPE_ACCESS)
		{
			this.rdoAccess.Checked=true;
			this.rdoAccess_CheckedChanged(null, null);
		}
		else if (this.config.DbType == EnumDbType.DB_TYPE_ORACLE)
		{
			this.rdoOracle.Checked=true;
			this.rdoOracle_CheckedChanged(null, null);
		}
		else if (this.config.DbType == EnumDbType.DB_TYPE_POSGRE)
		{
			this.rdoPostgre.Checked=true;
			this.rdoPostgre_CheckedChanged(null, null);
		}
		else if (this.config.DbType == EnumDbType.DB_TYPE_SQLITE)
		{
			this.rdoSQLite.Checked=true;
			this.rdoSQLite_CheckedChanged(null, null);
		}
		else if (this.config.DbType == EnumDbType.DB_TYPE_MYSQL)
		{
			this.rdoMySQL.Checked=true;
			this.rdoMySQL_CheckedChanged(null, null);
		}
		else if (this.config.DbType == EnumDbType.DB_TYPE_MARIADB)
		{
			this.rdoMaria.Checked=true;
			this.rdoMaria_CheckedChanged(null, null);
		}
		else if (this.config.DbType == EnumDbType.DB_TYPE_EXCEL)
		{
			this.rdoEXCEL.Checked=true;
			this.rdoEXCEL_CheckedChanged(null, null);
		}
		else if (this.config.DbType == EnumDbType.DB_TYPE_OLEDB)
		{
			this.rdoOLEDB.Checked=true;
			this.rdoOLEDB_CheckedChanged(null, null);
		}
		else
		{
			this.rdoOdbc.Checked=true;
			this.rdoOdbc_CheckedChanged(null, null);
		}
		// The mode buttons go first: their handler clears the user and password fields.
		if (this.config.IsSqlMode == true)
		{
			// For SQL Server the type handler has just checked rdoModeWin, so selecting SQL
			// authentication here fires both mode handlers and enables user and password.
			this.rdoModeSql.Checked=true;
			this.rdoModeWin.Checked=false;
		}
		else
		{
			this.rdoModeSql.Checked=false;
			this.rdoModeWin.Checked=true;
		}
		// Copied after the type and mode handlers, so the stored values win over their defaults
		// even in disabled fields.
		this.txtServer.Text=this.config.Server;
		this.txtPort.Text=this.config.Port;
		this.txtDb.Text=this.config.Database;
		this.txtDatasourse.Text=this.config.DataSource;
		this.txtUser.Text=this.config.User;
		this.txtPassword.Text=this.config.Password;
		this.txtFilePath.Text=this.config.FilePath;
		this.txtDsn.Text=this.config.DSN;
		// Set before the snapshot, and its handler may disable grpConnection.
		this.chkOriginal.Checked=this.config.IsOriginal;
		this.txtOriginal.Text=this.config.OriginalStr;
		this.chkSsl.Checked=this.config.IsSsl;
		// The stored encoding is cast straight to a list index, and saving maps the index back
		// through EnumEncondeConv.GetEnum. The enum order must therefore match the list items: 0
		// Shift-JIS, 1 EUC, 2 UTF-8.
		this.listEncode.SelectedIndex=(int)this.config.Encode;

		// 初期状態のスナップショットを保持（保存せず閉じる際の警告に使用）
		this.initialSnapshot = getStateSnapshot();
	}

	// フォームロード
	private void ECoreFormDatabase_Load(object sender, System.EventArgs e)
	{
		// The only caller besides the reload offered by saveSetting.
		loadConfig();
	}
	// rdoModeSql切り替え
	private void rdoModeSql_CheckedChanged(object sender, System.EventArgs e)
	{
		// Switching between the two mode buttons fires both handlers, one for the button cleared
		// and one for the button set.
		setSqlWinMode();
	}
	// rdoModeWin切り替え
	private void rdoModeWin_CheckedChanged(object sender, System.EventArgs e)
	{
		// Same method as for rdoModeSql; it reads the current Checked state, not which button
		// raised the event.
		setSqlWinMode();
	}
	// SQLサーバーのみ動作
	private void setSqlWinMode()
	{
		// Acts only for SQL Server; for other types the mode buttons are disabled and the user
		// fields belong to the type handler. Either mode clears user and password. The method runs
		// once for each mode button whose Checked changes.
		if (this.rdoSql.Checked == true)
		{
			// SQLサーバーの際だけch
			if (this.rdoModeSql.Checked == true)
			{
				// SQL authentication: both fields become editable and start empty.
				this.txtUser.Enabled=true;
				this.txtUser.Text="";
				this.txtPassword.Enabled=true;
				this.txtPassword.Text="";
			}
			else
			{
				// Windows authentication: both fields are locked and emptied, so empty strings are
				// what gets saved.
				this.txtUser.Enabled=false;
				this.txtUser.Text="";
				this.txtPassword.Enabled=false;
				this.txtPassword.Text="";
			}
		}
	}

		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only when called with disposing true.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always reached, so the base Form disposes its controls in both cases.
			base.Dispose( disposing );
		}


		#region Windows フォーム デザイナの生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECoreFormDatabase));
			this.btnCheck = new System.Windows.Forms.Button();
			this.btnShowConn = new System.Windows.Forms.Button();
			this.btnDbCancel = new System.Windows.Forms.Button();
			this.btnDbSave = new System.Windows.Forms.Button();
			this.grpConnection = new System.Windows.Forms.GroupBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.rdoModeSql = new System.Windows.Forms.RadioButton();
			this.rdoModeWin = new System.Windows.Forms.RadioButton();
			this.btnAccess = new System.Windows.Forms.Button();
			this.chkSsl = new System.Windows.Forms.CheckBox();
			this.listEncode = new System.Windows.Forms.ListBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtDsn = new System.Windows.Forms.TextBox();
			this.Label32 = new System.Windows.Forms.Label();
			this.txtFilePath = new System.Windows.Forms.TextBox();
			this.Label31 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.Label30 = new System.Windows.Forms.Label();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.Label29 = new System.Windows.Forms.Label();
			this.txtDatasourse = new System.Windows.Forms.TextBox();
			this.Label28 = new System.Windows.Forms.Label();
			this.txtDb = new System.Windows.Forms.TextBox();
			this.Label27 = new System.Windows.Forms.Label();
			this.txtPort = new System.Windows.Forms.TextBox();
			this.Label26 = new System.Windows.Forms.Label();
			this.txtServer = new System.Windows.Forms.TextBox();
			this.Label25 = new System.Windows.Forms.Label();
			this.GroupBox6 = new System.Windows.Forms.GroupBox();
			this.rdoMaria = new System.Windows.Forms.RadioButton();
			this.rdoOLEDB = new System.Windows.Forms.RadioButton();
			this.rdoEXCEL = new System.Windows.Forms.RadioButton();
			this.rdoMySQL = new System.Windows.Forms.RadioButton();
			this.rdoSQLite = new System.Windows.Forms.RadioButton();
			this.rdoOdbc = new System.Windows.Forms.RadioButton();
			this.rdoPostgre = new System.Windows.Forms.RadioButton();
			this.rdoOracle = new System.Windows.Forms.RadioButton();
			this.rdoAccess = new System.Windows.Forms.RadioButton();
			this.rdoSql = new System.Windows.Forms.RadioButton();
			this.btnTableMake = new System.Windows.Forms.Button();
			this.btnDbMake = new System.Windows.Forms.Button();
			this.grpOriginal = new System.Windows.Forms.GroupBox();
			this.chkOriginal = new System.Windows.Forms.CheckBox();
			this.txtOriginal = new System.Windows.Forms.TextBox();
			this.grpConnection.SuspendLayout();
			this.GroupBox6.SuspendLayout();
			this.grpOriginal.SuspendLayout();
			this.SuspendLayout();
			//
			// btnCheck
			//
			this.btnCheck.BackColor = System.Drawing.Color.Transparent;
			this.btnCheck.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnCheck.Location = new System.Drawing.Point(12, 348);
			this.btnCheck.Name = "btnCheck";
			this.btnCheck.Size = new System.Drawing.Size(220, 28);
			this.btnCheck.TabIndex = 11;
			this.btnCheck.Text = "接続確認(&K)";
			this.btnCheck.UseVisualStyleBackColor = false;
			this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
			//
			// btnShowConn
			//
			this.btnShowConn.BackColor = System.Drawing.Color.Transparent;
			this.btnShowConn.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnShowConn.Location = new System.Drawing.Point(257, 416);
			this.btnShowConn.Name = "btnShowConn";
			this.btnShowConn.Size = new System.Drawing.Size(167, 31);
			this.btnShowConn.TabIndex = 50;
			this.btnShowConn.Text = "接続文字列の確認(&I)";
			this.btnShowConn.UseVisualStyleBackColor = false;
			this.btnShowConn.Click += new System.EventHandler(this.btnShowConn_Click);
			//
			// btnDbCancel
			//
			this.btnDbCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnDbCancel.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnDbCancel.Location = new System.Drawing.Point(603, 416);
			this.btnDbCancel.Name = "btnDbCancel";
			this.btnDbCancel.Size = new System.Drawing.Size(97, 31);
			this.btnDbCancel.TabIndex = 52;
			this.btnDbCancel.Text = "キャンセル(&C)";
			this.btnDbCancel.UseVisualStyleBackColor = false;
			this.btnDbCancel.Click += new System.EventHandler(this.btnDbCancel_Click);
			//
			// btnDbSave
			//
			this.btnDbSave.BackColor = System.Drawing.Color.Transparent;
			this.btnDbSave.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnDbSave.Location = new System.Drawing.Point(504, 416);
			this.btnDbSave.Name = "btnDbSave";
			this.btnDbSave.Size = new System.Drawing.Size(93, 31);
			this.btnDbSave.TabIndex = 51;
			this.btnDbSave.Text = "保存(&S)";
			this.btnDbSave.UseVisualStyleBackColor = false;
			this.btnDbSave.Click += new System.EventHandler(this.btnDbSave_Click);
			//
			// grpConnection
			//
			this.grpConnection.BackColor = System.Drawing.Color.Transparent;
			this.grpConnection.Controls.Add(this.Label2);
			this.grpConnection.Controls.Add(this.rdoModeSql);
			this.grpConnection.Controls.Add(this.rdoModeWin);
			this.grpConnection.Controls.Add(this.btnAccess);
			this.grpConnection.Controls.Add(this.chkSsl);
			this.grpConnection.Controls.Add(this.listEncode);
			this.grpConnection.Controls.Add(this.Label1);
			this.grpConnection.Controls.Add(this.txtDsn);
			this.grpConnection.Controls.Add(this.Label32);
			this.grpConnection.Controls.Add(this.txtFilePath);
			this.grpConnection.Controls.Add(this.Label31);
			this.grpConnection.Controls.Add(this.txtPassword);
			this.grpConnection.Controls.Add(this.Label30);
			this.grpConnection.Controls.Add(this.txtUser);
			this.grpConnection.Controls.Add(this.Label29);
			this.grpConnection.Controls.Add(this.txtDatasourse);
			this.grpConnection.Controls.Add(this.Label28);
			this.grpConnection.Controls.Add(this.txtDb);
			this.grpConnection.Controls.Add(this.Label27);
			this.grpConnection.Controls.Add(this.txtPort);
			this.grpConnection.Controls.Add(this.Label26);
			this.grpConnection.Controls.Add(this.txtServer);
			this.grpConnection.Controls.Add(this.Label25);
			this.grpConnection.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpConnection.Location = new System.Drawing.Point(255, 12);
			this.grpConnection.Name = "grpConnection";
			this.grpConnection.Size = new System.Drawing.Size(445, 325);
			this.grpConnection.TabIndex = 21;
			this.grpConnection.TabStop = false;
			this.grpConnection.Text = "接続設定";
			//
			// Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label2.Location = new System.Drawing.Point(20, 276);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(55, 15);
			this.Label2.TabIndex = 31;
			this.Label2.Text = "認証方法";
			//
			// rdoModeSql
			//
			this.rdoModeSql.AutoSize = true;
			this.rdoModeSql.Checked = true;
			this.rdoModeSql.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoModeSql.Location = new System.Drawing.Point(144, 274);
			this.rdoModeSql.Name = "rdoModeSql";
			this.rdoModeSql.Size = new System.Drawing.Size(110, 19);
			this.rdoModeSql.TabIndex = 0;
			this.rdoModeSql.TabStop = true;
			this.rdoModeSql.Text = "SQLserver認証";
			this.rdoModeSql.UseVisualStyleBackColor = true;
			this.rdoModeSql.CheckedChanged += new System.EventHandler(this.rdoModeSql_CheckedChanged);
			//
			// rdoModeWin
			//
			this.rdoModeWin.AutoSize = true;
			this.rdoModeWin.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoModeWin.Location = new System.Drawing.Point(292, 274);
			this.rdoModeWin.Name = "rdoModeWin";
			this.rdoModeWin.Size = new System.Drawing.Size(101, 19);
			this.rdoModeWin.TabIndex = 1;
			this.rdoModeWin.Text = "Windows認証";
			this.rdoModeWin.UseVisualStyleBackColor = true;
			this.rdoModeWin.CheckedChanged += new System.EventHandler(this.rdoModeWin_CheckedChanged);
			//
			// btnAccess
			//
			this.btnAccess.BackColor = System.Drawing.Color.Transparent;
			this.btnAccess.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnAccess.Location = new System.Drawing.Point(348, 171);
			this.btnAccess.Name = "btnAccess";
			this.btnAccess.Size = new System.Drawing.Size(61, 23);
			this.btnAccess.TabIndex = 28;
			this.btnAccess.Text = "参照";
			this.btnAccess.UseVisualStyleBackColor = false;
			this.btnAccess.Click += new System.EventHandler(this.btnAccess_Click);
			//
			// chkSsl
			//
			this.chkSsl.AutoSize = true;
			this.chkSsl.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.chkSsl.Location = new System.Drawing.Point(144, 250);
			this.chkSsl.Name = "chkSsl";
			this.chkSsl.Size = new System.Drawing.Size(120, 19);
			this.chkSsl.TabIndex = 31;
			this.chkSsl.Text = "SSLで接続する";
			this.chkSsl.UseVisualStyleBackColor = true;
			//
			// listEncode
			//
			this.listEncode.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listEncode.FormattingEnabled = true;
			this.listEncode.ItemHeight = 15;
			this.listEncode.Items.AddRange(new object[] {"Shift-JIS", "EUC", "UTF-8"});
			this.listEncode.Location = new System.Drawing.Point(144, 226);
			this.listEncode.Name = "listEncode";
			this.listEncode.Size = new System.Drawing.Size(87, 19);
			this.listEncode.TabIndex = 30;
			//
			// Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label1.Location = new System.Drawing.Point(20, 229);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(74, 15);
			this.Label1.TabIndex = 17;
			this.Label1.Text = "DB文字コード";
			//
			// txtDsn
			//
			this.txtDsn.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtDsn.Location = new System.Drawing.Point(144, 197);
			this.txtDsn.Name = "txtDsn";
			this.txtDsn.Size = new System.Drawing.Size(119, 23);
			this.txtDsn.TabIndex = 29;
			//
			// Label32
			//
			this.Label32.AutoSize = true;
			this.Label32.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label32.Location = new System.Drawing.Point(20, 200);
			this.Label32.Name = "Label32";
			this.Label32.Size = new System.Drawing.Size(45, 15);
			this.Label32.TabIndex = 14;
			this.Label32.Text = "DSN名";
			//
			// txtFilePath
			//
			this.txtFilePath.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtFilePath.Location = new System.Drawing.Point(144, 171);
			this.txtFilePath.Name = "txtFilePath";
			this.txtFilePath.Size = new System.Drawing.Size(198, 23);
			this.txtFilePath.TabIndex = 27;
			//
			// Label31
			//
			this.Label31.AutoSize = true;
			this.Label31.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label31.Location = new System.Drawing.Point(20, 175);
			this.Label31.Name = "Label31";
			this.Label31.Size = new System.Drawing.Size(60, 15);
			this.Label31.TabIndex = 12;
			this.Label31.Text = "ファイルパス";
			//
			// txtPassword
			//
			this.txtPassword.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtPassword.Location = new System.Drawing.Point(144, 146);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(119, 23);
			this.txtPassword.TabIndex = 26;
			//
			// Label30
			//
			this.Label30.AutoSize = true;
			this.Label30.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label30.Location = new System.Drawing.Point(20, 150);
			this.Label30.Name = "Label30";
			this.Label30.Size = new System.Drawing.Size(53, 15);
			this.Label30.TabIndex = 10;
			this.Label30.Text = "パスワード";
			//
			// txtUser
			//
			this.txtUser.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUser.Location = new System.Drawing.Point(144, 121);
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new System.Drawing.Size(119, 23);
			this.txtUser.TabIndex = 25;
			//
			// Label29
			//
			this.Label29.AutoSize = true;
			this.Label29.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label29.Location = new System.Drawing.Point(20, 125);
			this.Label29.Name = "Label29";
			this.Label29.Size = new System.Drawing.Size(49, 15);
			this.Label29.TabIndex = 8;
			this.Label29.Text = "ユーザ名";
			//
			// txtDatasourse
			//
			this.txtDatasourse.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtDatasourse.Location = new System.Drawing.Point(144, 96);
			this.txtDatasourse.Name = "txtDatasourse";
			this.txtDatasourse.Size = new System.Drawing.Size(155, 23);
			this.txtDatasourse.TabIndex = 24;
			//
			// Label28
			//
			this.Label28.AutoSize = true;
			this.Label28.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label28.Location = new System.Drawing.Point(20, 100);
			this.Label28.Name = "Label28";
			this.Label28.Size = new System.Drawing.Size(63, 15);
			this.Label28.TabIndex = 6;
			this.Label28.Text = "データソース";
			//
			// txtDb
			//
			this.txtDb.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtDb.Location = new System.Drawing.Point(144, 71);
			this.txtDb.Name = "txtDb";
			this.txtDb.Size = new System.Drawing.Size(96, 23);
			this.txtDb.TabIndex = 23;
			//
			// Label27
			//
			this.Label27.AutoSize = true;
			this.Label27.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label27.Location = new System.Drawing.Point(20, 75);
			this.Label27.Name = "Label27";
			this.Label27.Size = new System.Drawing.Size(76, 15);
			this.Label27.TabIndex = 4;
			this.Label27.Text = "データベース名";
			//
			// txtPort
			//
			this.txtPort.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtPort.Location = new System.Drawing.Point(144, 46);
			this.txtPort.Name = "txtPort";
			this.txtPort.Size = new System.Drawing.Size(57, 23);
			this.txtPort.TabIndex = 22;
			//
			// Label26
			//
			this.Label26.AutoSize = true;
			this.Label26.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label26.Location = new System.Drawing.Point(20, 50);
			this.Label26.Name = "Label26";
			this.Label26.Size = new System.Drawing.Size(59, 15);
			this.Label26.TabIndex = 2;
			this.Label26.Text = "ポート番号";
			//
			// txtServer
			//
			this.txtServer.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtServer.Location = new System.Drawing.Point(144, 21);
			this.txtServer.Name = "txtServer";
			this.txtServer.Size = new System.Drawing.Size(216, 23);
			this.txtServer.TabIndex = 21;
			//
			// Label25
			//
			this.Label25.AutoSize = true;
			this.Label25.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label25.Location = new System.Drawing.Point(20, 25);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(49, 15);
			this.Label25.TabIndex = 0;
			this.Label25.Text = "サーバ名";
			//
			// GroupBox6
			//
			this.GroupBox6.BackColor = System.Drawing.Color.Transparent;
			this.GroupBox6.Controls.Add(this.rdoMaria);
			this.GroupBox6.Controls.Add(this.rdoOLEDB);
			this.GroupBox6.Controls.Add(this.rdoEXCEL);
			this.GroupBox6.Controls.Add(this.rdoMySQL);
			this.GroupBox6.Controls.Add(this.rdoSQLite);
			this.GroupBox6.Controls.Add(this.rdoOdbc);
			this.GroupBox6.Controls.Add(this.rdoPostgre);
			this.GroupBox6.Controls.Add(this.rdoOracle);
			this.GroupBox6.Controls.Add(this.rdoAccess);
			this.GroupBox6.Controls.Add(this.rdoSql);
			this.GroupBox6.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.GroupBox6.Location = new System.Drawing.Point(12, 12);
			this.GroupBox6.Name = "GroupBox6";
			this.GroupBox6.Size = new System.Drawing.Size(220, 325);
			this.GroupBox6.TabIndex = 0;
			this.GroupBox6.TabStop = false;
			this.GroupBox6.Text = "データベースの種類";
			//
			// rdoMaria
			//
			this.rdoMaria.AutoSize = true;
			this.rdoMaria.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoMaria.Location = new System.Drawing.Point(16, 213);
			this.rdoMaria.Name = "rdoMaria";
			this.rdoMaria.Size = new System.Drawing.Size(74, 19);
			this.rdoMaria.TabIndex = 15;
			this.rdoMaria.Text = "MariaDB";
			this.rdoMaria.UseVisualStyleBackColor = true;
			this.rdoMaria.CheckedChanged += new System.EventHandler(this.rdoMaria_CheckedChanged);
			//
			// rdoOLEDB
			//
			this.rdoOLEDB.AutoSize = true;
			this.rdoOLEDB.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoOLEDB.Location = new System.Drawing.Point(16, 267);
			this.rdoOLEDB.Name = "rdoOLEDB";
			this.rdoOLEDB.Size = new System.Drawing.Size(85, 19);
			this.rdoOLEDB.TabIndex = 13;
			this.rdoOLEDB.Text = "OleDB接続";
			this.rdoOLEDB.UseVisualStyleBackColor = true;
			this.rdoOLEDB.CheckedChanged += new System.EventHandler(this.rdoOLEDB_CheckedChanged);
			//
			// rdoEXCEL
			//
			this.rdoEXCEL.AutoSize = true;
			this.rdoEXCEL.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoEXCEL.Location = new System.Drawing.Point(16, 186);
			this.rdoEXCEL.Name = "rdoEXCEL";
			this.rdoEXCEL.Size = new System.Drawing.Size(132, 19);
			this.rdoEXCEL.TabIndex = 12;
			this.rdoEXCEL.Text = "EXCEL  (2007以降)";
			this.rdoEXCEL.UseVisualStyleBackColor = true;
			this.rdoEXCEL.CheckedChanged += new System.EventHandler(this.rdoEXCEL_CheckedChanged);
			//
			// rdoMySQL
			//
			this.rdoMySQL.AutoSize = true;
			this.rdoMySQL.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoMySQL.Location = new System.Drawing.Point(16, 159);
			this.rdoMySQL.Name = "rdoMySQL";
			this.rdoMySQL.Size = new System.Drawing.Size(66, 19);
			this.rdoMySQL.TabIndex = 8;
			this.rdoMySQL.Text = "MySQL";
			this.rdoMySQL.UseVisualStyleBackColor = true;
			this.rdoMySQL.CheckedChanged += new System.EventHandler(this.rdoMySQL_CheckedChanged);
			//
			// rdoSQLite
			//
			this.rdoSQLite.AutoSize = true;
			this.rdoSQLite.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoSQLite.Location = new System.Drawing.Point(16, 132);
			this.rdoSQLite.Name = "rdoSQLite";
			this.rdoSQLite.Size = new System.Drawing.Size(64, 19);
			this.rdoSQLite.TabIndex = 7;
			this.rdoSQLite.Text = "SQLite";
			this.rdoSQLite.UseVisualStyleBackColor = true;
			this.rdoSQLite.CheckedChanged += new System.EventHandler(this.rdoSQLite_CheckedChanged);
			//
			// rdoOdbc
			//
			this.rdoOdbc.AutoSize = true;
			this.rdoOdbc.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoOdbc.Location = new System.Drawing.Point(16, 294);
			this.rdoOdbc.Name = "rdoOdbc";
			this.rdoOdbc.Size = new System.Drawing.Size(83, 19);
			this.rdoOdbc.TabIndex = 14;
			this.rdoOdbc.Text = "ODBC接続";
			this.rdoOdbc.UseVisualStyleBackColor = true;
			this.rdoOdbc.CheckedChanged += new System.EventHandler(this.rdoOdbc_CheckedChanged);
			//
			// rdoPostgre
			//
			this.rdoPostgre.AutoSize = true;
			this.rdoPostgre.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoPostgre.Location = new System.Drawing.Point(16, 105);
			this.rdoPostgre.Name = "rdoPostgre";
			this.rdoPostgre.Size = new System.Drawing.Size(93, 19);
			this.rdoPostgre.TabIndex = 5;
			this.rdoPostgre.Text = "PostgreSQL";
			this.rdoPostgre.UseVisualStyleBackColor = true;
			this.rdoPostgre.CheckedChanged += new System.EventHandler(this.rdoPostgre_CheckedChanged);
			//
			// rdoOracle
			//
			this.rdoOracle.AutoSize = true;
			this.rdoOracle.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoOracle.Location = new System.Drawing.Point(16, 78);
			this.rdoOracle.Name = "rdoOracle";
			this.rdoOracle.Size = new System.Drawing.Size(62, 19);
			this.rdoOracle.TabIndex = 4;
			this.rdoOracle.Text = "Oracle";
			this.rdoOracle.UseVisualStyleBackColor = true;
			this.rdoOracle.CheckedChanged += new System.EventHandler(this.rdoOracle_CheckedChanged);
			//
			// rdoAccess
			//
			this.rdoAccess.AutoSize = true;
			this.rdoAccess.Checked = true;
			this.rdoAccess.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoAccess.Location = new System.Drawing.Point(16, 51);
			this.rdoAccess.Name = "rdoAccess";
			this.rdoAccess.Size = new System.Drawing.Size(64, 19);
			this.rdoAccess.TabIndex = 3;
			this.rdoAccess.TabStop = true;
			this.rdoAccess.Text = "Access";
			this.rdoAccess.UseVisualStyleBackColor = true;
			this.rdoAccess.CheckedChanged += new System.EventHandler(this.rdoAccess_CheckedChanged);
			//
			// rdoSql
			//
			this.rdoSql.AutoSize = true;
			this.rdoSql.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoSql.Location = new System.Drawing.Point(16, 24);
			this.rdoSql.Name = "rdoSql";
			this.rdoSql.Size = new System.Drawing.Size(90, 19);
			this.rdoSql.TabIndex = 0;
			this.rdoSql.Text = "SQL server";
			this.rdoSql.UseVisualStyleBackColor = true;
			this.rdoSql.CheckedChanged += new System.EventHandler(this.rdoSql_CheckedChanged);
			//
			// btnTableMake
			//
			this.btnTableMake.BackColor = System.Drawing.Color.Transparent;
			this.btnTableMake.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnTableMake.Location = new System.Drawing.Point(12, 416);
			this.btnTableMake.Name = "btnTableMake";
			this.btnTableMake.Size = new System.Drawing.Size(220, 28);
			this.btnTableMake.TabIndex = 13;
			this.btnTableMake.Text = "テーブル作成(&T)";
			this.btnTableMake.UseVisualStyleBackColor = false;
			this.btnTableMake.Click += new System.EventHandler(this.btnTableMake_Click);
			//
			// btnDbMake
			//
			this.btnDbMake.BackColor = System.Drawing.Color.Transparent;
			this.btnDbMake.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnDbMake.Location = new System.Drawing.Point(12, 382);
			this.btnDbMake.Name = "btnDbMake";
			this.btnDbMake.Size = new System.Drawing.Size(220, 28);
			this.btnDbMake.TabIndex = 12;
			this.btnDbMake.Text = "データベース作成(&D)";
			this.btnDbMake.UseVisualStyleBackColor = false;
			this.btnDbMake.Click += new System.EventHandler(this.btnDbMake_Click);
			//
			// grpOriginal
			//
			this.grpOriginal.BackColor = System.Drawing.Color.Transparent;
			this.grpOriginal.Controls.Add(this.chkOriginal);
			this.grpOriginal.Controls.Add(this.txtOriginal);
			this.grpOriginal.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpOriginal.Location = new System.Drawing.Point(257, 341);
			this.grpOriginal.Name = "grpOriginal";
			this.grpOriginal.Size = new System.Drawing.Size(443, 66);
			this.grpOriginal.TabIndex = 41;
			this.grpOriginal.TabStop = false;
			this.grpOriginal.Text = "接続文字列独自設定";
			//
			// chkOriginal
			//
			this.chkOriginal.AutoSize = true;
			this.chkOriginal.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.chkOriginal.Location = new System.Drawing.Point(20, 25);
			this.chkOriginal.Name = "chkOriginal";
			this.chkOriginal.Size = new System.Drawing.Size(78, 19);
			this.chkOriginal.TabIndex = 41;
			this.chkOriginal.Text = "有効にする";
			this.chkOriginal.UseVisualStyleBackColor = true;
			this.chkOriginal.CheckedChanged += new System.EventHandler(this.chkOriginal_CheckedChanged);
			//
			// txtOriginal
			//
			this.txtOriginal.Enabled = false;
			this.txtOriginal.Font = new System.Drawing.Font("Meiryo UI", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtOriginal.Location = new System.Drawing.Point(144, 23);
			this.txtOriginal.Name = "txtOriginal";
			this.txtOriginal.Size = new System.Drawing.Size(263, 23);
			this.txtOriginal.TabIndex = 42;
			//
			// ECoreFormDatabase
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.BackgroundImage = global::ECore.Properties.Resources.backIcon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(727, 466);
			this.Controls.Add(this.grpOriginal);
			this.Controls.Add(this.btnDbMake);
			this.Controls.Add(this.btnDbCancel);
			this.Controls.Add(this.btnCheck);
			this.Controls.Add(this.btnShowConn);
			this.Controls.Add(this.btnTableMake);
			this.Controls.Add(this.btnDbSave);
			this.Controls.Add(this.grpConnection);
			this.Controls.Add(this.GroupBox6);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(590, 440);
			this.Name = "ECoreFormDatabase";
			this.Text = " (E-Core) データベース接続設定\u3000";
			this.TopMost = true;
			this.grpConnection.ResumeLayout(false);
			this.grpConnection.PerformLayout();
			this.GroupBox6.ResumeLayout(false);
			this.GroupBox6.PerformLayout();
			this.grpOriginal.ResumeLayout(false);
			this.grpOriginal.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
