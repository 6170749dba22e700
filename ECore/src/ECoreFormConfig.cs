/*
 * Edits an ECoreConfig instance through a fixed-layout dialog of check lists, mode radio buttons,
 * masked from-time boxes and an interval spinner. On Load, loadConfig copies every config value
 * into the controls, records the config's StoreTime and takes a text snapshot of the controls. The
 * save button reloads the file from XmlPath and refuses to write if StoreTime has moved; otherwise
 * it copies every control back into the reloaded config and calls Store. Closing compares a fresh
 * snapshot with the one taken at load and asks before discarding changes, unless the save path set
 * bypassClosingCheck. commonStateCheck keeps list and button enablement in step with the two
 * update checkboxes and the mode radio buttons.
 */
using System;
using System.Windows.Forms;
using ECore.Code;
using System.Text;

namespace ECore
{
    /// <summary>
    /// The lists and the config are linked only by item position. loadConfig and
    /// btnManualSave_Click address every list item by index alone. Inserting, removing or
    /// reordering an entry in an Items array in InitializeComponent must therefore be mirrored at
    /// the same index in both methods.
    /// </summary>
    public class ECoreFormConfig : Form
    {
        /// <summary>
        /// The instance the controls are read from and written to. The constructor stores the
        /// object the caller passed. The save handler replaces this field with a freshly loaded
        /// instance, so from then on the form works on that new object while the caller's variable
        /// still refers to the one it passed in.
        /// </summary>
        ECore.Util.ECoreConfig config;
        /// <summary>
        /// StoreTime of the config as last copied into the controls, or as refreshed after the
        /// init-setup dialog. The save handler compares it with the file's current StoreTime to
        /// detect a store made since then.
        /// </summary>
        private string oldTime;
        /// <summary>
        /// Stays null until loadConfig runs; FormClosing treats null as nothing to compare and lets
        /// the form close without asking.
        /// </summary>
        private string initialSnapshot; // フォーム表示時点の状態スナップショット
        /// <summary>
        /// Set only by the save handler, right before Close, and never cleared. The cancel button
        /// and the window's close box therefore still go through the unsaved-changes check.
        /// </summary>
        private bool bypassClosingCheck; // 保存・キャンセル時に確認をスキップ
        #region デザイナ編集
        /// <summary>
        /// Handlers are attached before InitializeComponent and config is assigned after it. This
        /// works because Load fires only when the form is first shown, after the constructor has
        /// finished. The ref modifier gives access to the caller's variable only during this call;
        /// the field keeps just the object reference, so later assignments to this.config never
        /// reach the caller's variable.
        /// </summary>
        public ECoreFormConfig(ref ECore.Util.ECoreConfig config)
        {
            this.Load += frmManual_Load;
            this.FormClosing += ECoreFormConfig_FormClosing;

            // この呼び出しはデザイナで必要です。
            InitializeComponent();

            // InitializeComponent() 呼び出しの後で初期化を追加します。
            this.config = config;
        }
        #endregion
        #region SubProc
        /// <summary>
        /// Pushes the current config into every control, then resets the change-tracking baseline.
        /// It runs from Load and again when the user agrees to reload after a save conflict. By
        /// then this.config has already been replaced by the reloaded instance, so controls,
        /// oldTime and the snapshot all move to the file's current contents, and edits made in the
        /// dialog are overwritten.
        /// </summary>
        private void loadConfig()
        {
            // Recorded first, so the conflict check in the save handler compares against the
            // StoreTime of exactly the data now shown in the controls.
            this.oldTime = config.StoreTime;

            // Setting Checked raises CheckedChanged only when the value actually changes. That
            // handler runs commonStateCheck on a half-filled form, because the mode radio buttons
            // still hold their designer defaults (or earlier values on a reload). The explicit
            // commonStateCheck call at the end settles the final state either way.
            chkAccumulate.Checked = config.ChkAccumurate;
            chkQuick.Checked = config.ChkQuick;
            #region 通常データ更新設定
            // Indices follow the designer's listNormal Items array, which has 33 entries (0 to
            // 32). For example, index 14 is the DIFN-UM entry, so it is tied to NormalDIFN_UM.
            // SetItemChecked with an index past the last item throws ArgumentOutOfRangeException.
            this.listNormal.SetItemChecked(0, config.NormalTOKU_TK);
            this.listNormal.SetItemChecked(1, config.NormalRACE_RA);
            this.listNormal.SetItemChecked(2, config.NormalRACE_SE);
            this.listNormal.SetItemChecked(3, config.NormalRACE_HR);
            this.listNormal.SetItemChecked(4, config.NormalRACE_H1);
            this.listNormal.SetItemChecked(5, config.NormalRACE_H6);
            this.listNormal.SetItemChecked(6, config.NormalRACE_O1);
            this.listNormal.SetItemChecked(7, config.NormalRACE_O2);
            this.listNormal.SetItemChecked(8, config.NormalRACE_O3);
            this.listNormal.SetItemChecked(9, config.NormalRACE_O4);
            this.listNormal.SetItemChecked(10, config.NormalRACE_O5);
            this.listNormal.SetItemChecked(11, config.NormalRACE_O6);
            this.listNormal.SetItemChecked(12, config.NormalRACE_WF);
            this.listNormal.SetItemChecked(13, config.NormalRACE_JG);
            this.listNormal.SetItemChecked(14, config.NormalDIFN_UM);
            this.listNormal.SetItemChecked(15, config.NormalDIFN_KS);
            this.listNormal.SetItemChecked(16, config.NormalDIFN_CH);
            this.listNormal.SetItemChecked(17, config.NormalDIFN_BR);
            this.listNormal.SetItemChecked(18, config.NormalDIFN_BN);
            this.listNormal.SetItemChecked(19, config.NormalDIFN_RC);
            // Indices 20 and 21 (DIFN-RA and DIFN-SE) exist in this list but not in listSetup,
            // which is why the two lists' indices diverge from 20 onward.
            this.listNormal.SetItemChecked(20, config.NormalDIFN_RA);
            this.listNormal.SetItemChecked(21, config.NormalDIFN_SE);
            this.listNormal.SetItemChecked(22, config.NormalBLDN_HN);
            this.listNormal.SetItemChecked(23, config.NormalBLDN_SK);
            this.listNormal.SetItemChecked(24, config.NormalBLDN_BT);
            this.listNormal.SetItemChecked(25, config.NormalSLOP_HC);
            this.listNormal.SetItemChecked(26, config.NormalYSCH_YS);
            this.listNormal.SetItemChecked(27, config.NormalHOSN_HS);
            this.listNormal.SetItemChecked(28, config.NormalHOYU_HY);
            this.listNormal.SetItemChecked(29, config.NormalCOMM_CS);
            this.listNormal.SetItemChecked(30, config.NormalMING_DM);
            this.listNormal.SetItemChecked(31, config.NormalMING_TM);
            this.listNormal.SetItemChecked(32, config.NormalWOOD_WC);
            #endregion
            #region 今週データ更新設定
            // listThisweek has 29 entries. It begins with the same 14 entries as listNormal (0 to
            // 13), followed by seven TCVN entries (14 to 20) and eight RCVN entries (21 to 28).
            this.listThisweek.SetItemChecked(0, config.ThisweekTOKU_TK);
            this.listThisweek.SetItemChecked(1, config.ThisweekRACE_RA);
            this.listThisweek.SetItemChecked(2, config.ThisweekRACE_SE);
            this.listThisweek.SetItemChecked(3, config.ThisweekRACE_HR);
            this.listThisweek.SetItemChecked(4, config.ThisweekRACE_H1);
            this.listThisweek.SetItemChecked(5, config.ThisweekRACE_H6);
            this.listThisweek.SetItemChecked(6, config.ThisweekRACE_O1);
            this.listThisweek.SetItemChecked(7, config.ThisweekRACE_O2);
            this.listThisweek.SetItemChecked(8, config.ThisweekRACE_O3);
            this.listThisweek.SetItemChecked(9, config.ThisweekRACE_O4);
            this.listThisweek.SetItemChecked(10, config.ThisweekRACE_O5);
            this.listThisweek.SetItemChecked(11, config.ThisweekRACE_O6);
            this.listThisweek.SetItemChecked(12, config.ThisweekRACE_WF);
            this.listThisweek.SetItemChecked(13, config.ThisweekRACE_JG);
            // The TCVN block has no KS entry, while the RCVN block below does. So TCVN_CH sits at
            // 15 but RCVN_CH at 23; count the entries in the designer list rather than copying
            // offsets from one block to the other.
            this.listThisweek.SetItemChecked(14, config.ThisweekTCVN_UM);
            this.listThisweek.SetItemChecked(15, config.ThisweekTCVN_CH);
            this.listThisweek.SetItemChecked(16, config.ThisweekTCVN_BR);
            this.listThisweek.SetItemChecked(17, config.ThisweekTCVN_BN);
            this.listThisweek.SetItemChecked(18, config.ThisweekTCVN_RC);
            this.listThisweek.SetItemChecked(19, config.ThisweekTCVN_RA);
            this.listThisweek.SetItemChecked(20, config.ThisweekTCVN_SE);
            this.listThisweek.SetItemChecked(21, config.ThisweekRCVN_UM);
            this.listThisweek.SetItemChecked(22, config.ThisweekRCVN_KS);
            this.listThisweek.SetItemChecked(23, config.ThisweekRCVN_CH);
            this.listThisweek.SetItemChecked(24, config.ThisweekRCVN_BR);
            this.listThisweek.SetItemChecked(25, config.ThisweekRCVN_BN);
            this.listThisweek.SetItemChecked(26, config.ThisweekRCVN_RC);
            this.listThisweek.SetItemChecked(27, config.ThisweekRCVN_RA);
            this.listThisweek.SetItemChecked(28, config.ThisweekRCVN_SE);
            #endregion
            #region セットアップ更新設定
            // listSetup has 31 entries. After the shared indices 0 to 19 it omits the DIFN-RA/SE
            // pair, so index 20 here is BLDN-HN, while in listNormal it is DIFN-RA.
            this.listSetup.SetItemChecked(0, config.SetupTOKU_TK);
            this.listSetup.SetItemChecked(1, config.SetupRACE_RA);
            this.listSetup.SetItemChecked(2, config.SetupRACE_SE);
            this.listSetup.SetItemChecked(3, config.SetupRACE_HR);
            this.listSetup.SetItemChecked(4, config.SetupRACE_H1);
            this.listSetup.SetItemChecked(5, config.SetupRACE_H6);
            this.listSetup.SetItemChecked(6, config.SetupRACE_O1);
            this.listSetup.SetItemChecked(7, config.SetupRACE_O2);
            this.listSetup.SetItemChecked(8, config.SetupRACE_O3);
            this.listSetup.SetItemChecked(9, config.SetupRACE_O4);
            this.listSetup.SetItemChecked(10, config.SetupRACE_O5);
            this.listSetup.SetItemChecked(11, config.SetupRACE_O6);
            this.listSetup.SetItemChecked(12, config.SetupRACE_WF);
            this.listSetup.SetItemChecked(13, config.SetupRACE_JG);
            this.listSetup.SetItemChecked(14, config.SetupDIFN_UM);
            this.listSetup.SetItemChecked(15, config.SetupDIFN_KS);
            this.listSetup.SetItemChecked(16, config.SetupDIFN_CH);
            this.listSetup.SetItemChecked(17, config.SetupDIFN_BR);
            this.listSetup.SetItemChecked(18, config.SetupDIFN_BN);
            this.listSetup.SetItemChecked(19, config.SetupDIFN_RC);
            this.listSetup.SetItemChecked(20, config.SetupBLDN_HN);
            this.listSetup.SetItemChecked(21, config.SetupBLDN_SK);
            this.listSetup.SetItemChecked(22, config.SetupBLDN_BT);
            this.listSetup.SetItemChecked(23, config.SetupSLOP_HC);
            this.listSetup.SetItemChecked(24, config.SetupYSCH_YS);
            this.listSetup.SetItemChecked(25, config.SetupHOSN_HS);
            this.listSetup.SetItemChecked(26, config.SetupHOYU_HY);
            this.listSetup.SetItemChecked(27, config.SetupCOMM_CS);
            this.listSetup.SetItemChecked(28, config.SetupMING_DM);
            this.listSetup.SetItemChecked(29, config.SetupMING_TM);
            this.listSetup.SetItemChecked(30, config.SetupWOOD_WC);
            #endregion
            #region 時系列設定
            // listJikei holds just two entries. The same 0B41/0B42 codes also appear at indices 22
            // and 23 of listSpeed, but there they map to the separate Quick0B41_O1 and
            // Quick0B42_O2 properties.
            this.listJikei.SetItemChecked(0, config.Jikei0B41_O1);
            this.listJikei.SetItemChecked(1, config.Jikei0B42_O2);
            #endregion
            // listSpeed has 25 entries (0 to 24). The order follows its designer Items array, not
            // the numeric order of the codes in the property names: the two 0B20 entries sit at 12
            // and 13, after the 0B36 entry.
            this.listSpeed.SetItemChecked(0, config.Quick0B12_RA);
            this.listSpeed.SetItemChecked(1, config.Quick0B12_SE);
            this.listSpeed.SetItemChecked(2, config.Quick0B12_HR);
            this.listSpeed.SetItemChecked(3, config.Quick0B15_RA);
            this.listSpeed.SetItemChecked(4, config.Quick0B15_SE);
            this.listSpeed.SetItemChecked(5, config.Quick0B15_HR);
            this.listSpeed.SetItemChecked(6, config.Quick0B31_O1);
            this.listSpeed.SetItemChecked(7, config.Quick0B32_O2);
            this.listSpeed.SetItemChecked(8, config.Quick0B33_O3);
            this.listSpeed.SetItemChecked(9, config.Quick0B34_O4);
            this.listSpeed.SetItemChecked(10, config.Quick0B35_O5);
            this.listSpeed.SetItemChecked(11, config.Quick0B36_O6);
            this.listSpeed.SetItemChecked(12, config.Quick0B20_H1);
            this.listSpeed.SetItemChecked(13, config.Quick0B20_H6);
            this.listSpeed.SetItemChecked(14, config.Quick0B11_WH);
            this.listSpeed.SetItemChecked(15, config.Quick0B14_WE);
            this.listSpeed.SetItemChecked(16, config.Quick0B14_AV);
            this.listSpeed.SetItemChecked(17, config.Quick0B14_JC);
            this.listSpeed.SetItemChecked(18, config.Quick0B14_TC);
            this.listSpeed.SetItemChecked(19, config.Quick0B14_CC);
            this.listSpeed.SetItemChecked(20, config.Quick0B13_DM);
            this.listSpeed.SetItemChecked(21, config.Quick0B17_TM);
            this.listSpeed.SetItemChecked(22, config.Quick0B41_O1);
            this.listSpeed.SetItemChecked(23, config.Quick0B42_O2);
            this.listSpeed.SetItemChecked(24, config.Quick0B51_WF);

            // Any UpOption other than OPTION_NORMALTHISWEEK selects rdoSetup, so an unrecognised
            // stored value is shown as setup mode and will be saved back as OPTION_SETUP. The two
            // radio buttons share GroupBox2, so checking one unchecks the other and both raise
            // CheckedChanged.
            if (config.UpOption == EnumOption.OPTION_NORMALTHISWEEK)
            {
                this.rdoNormalThisweek.Checked = true;
            }
            else
            {
                this.rdoSetup.Checked = true;
            }

            // The masked boxes take the stored strings as raw input. With the mask 0000/00/00
            // 00:00:00, a stored 20200102030405 is displayed as 2020/01/02 03:04:05, and the save
            // handler strips the separators back out.
            this.fromBLDN.Text = config.FromBLDN;
            this.fromCOMM.Text = config.FromCOMM;
            this.fromDIFN.Text = config.FromDIFN;
            this.fromHOSN.Text = config.FromHOSN;
            this.fromHOYU.Text = config.FromHOYU;
            this.fromMING.Text = config.FromMING;
            this.fromRACE.Text = config.FromRACE;
            this.fromRCVN.Text = config.FromRCVN;
            this.fromSLOP.Text = config.FromSLOP;
            this.fromTCVN.Text = config.FromTCVN;
            this.fromTOKU.Text = config.FromTOKU;
            this.fromYSCH.Text = config.FromYSCH;
            this.fromWOOD.Text = config.FromWOOD;
            // These two boxes use the date-only mask 0000/00/00, so they hold eight digits such as
            // 19900101 rather than fourteen.
            this.from0B41.Text = config.FromJikei0B41;
            this.from0B42.Text = config.FromJikei0B42;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for values outside its
            // Minimum and Maximum, which the designer sets to 1 and 999. A stored Between outside
            // that range therefore fails here.
            this.numBetweenNormal.Value = config.Between;

            // コントロールの有効/無効状態を設定値に合わせて更新
            this.commonStateCheck();

            // 変更検知用の初期スナップショットを保存
            this.initialSnapshot = this.getStateSnapshot();
        }
        #endregion
        #region イベント
        /// <summary>
        /// Load fires once, when the form is first shown, and is the only place the initial values
        /// and the baseline snapshot are first set up.
        /// </summary>
        private void frmManual_Load(object sender, EventArgs e)
        {
            this.loadConfig();
        }
        /// <summary>
        /// Saves only if the file has not been stored since the controls were filled. The saved
        /// object is built from a fresh load, so config properties this dialog does not edit are
        /// written back with the file's current values, and every property the dialog does show is
        /// overwritten from the controls.
        /// </summary>
        private void btnManualSave_Click(object sender, EventArgs e)
        {
            // 保存前に最新設定を再ロードして競合チェック
            this.config = ECore.Util.ECoreConfig.Load(this.config.XmlPath);
            // StoreTime acts as a version stamp. If the file was stored after the controls were
            // filled, the reloaded StoreTime no longer equals oldTime, and writing now would
            // overwrite that newer store.
            if (!this.oldTime.Equals(this.config.StoreTime))
            {
                DialogResult res;
                res = MessageBox.Show("設定ファイルが他プロセスで更新されています。" + Environment.NewLine + "設定ファイルを再ロードしますか？", "設定ファイル保存エラー", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                // Yes refills the controls from the reloaded config and rebases oldTime and the
                // snapshot, discarding edits made in the dialog. No leaves the edits on screen but
                // oldTime unchanged, so each further save attempt hits the same conflict until a
                // reload is accepted.
                if (res == DialogResult.Yes)
                {
                    this.loadConfig();
                }
                // Returns without storing in both cases, so a conflict never writes the file and
                // the dialog stays open.
                return;
            }
            #region 画面項目を取得してインスタンスに設定
            // Each if/else pair below copies one control's check state into one boolean property.
            // The result is the same as assigning the Checked or GetItemChecked value directly.
            if (this.chkAccumulate.Checked)
            {
                config.ChkAccumurate = true;
            }
            else
            {
                config.ChkAccumurate = false;
            }
            if (this.chkQuick.Checked)
            {
                config.ChkQuick = true;
            }
            else
            {
                config.ChkQuick = false;
            }
            // listNormal entries 0 to 32 map to the Normal* properties index for index, in the
            // same order loadConfig used to fill them.
            if (this.listNormal.GetItemChecked(0))
            {
                config.NormalTOKU_TK = true;
            }
            else
            {
                config.NormalTOKU_TK = false;
            }
            if (this.listNormal.GetItemChecked(1))
            {
                config.NormalRACE_RA = true;
            }
            else
            {
                config.NormalRACE_RA = false;
            }
            if (this.listNormal.GetItemChecked(2))
            {
                config.NormalRACE_SE = true;
            }
            else
            {
                config.NormalRACE_SE = false;
            }
            if (this.listNormal.GetItemChecked(3))
            {
                config.NormalRACE_HR = true;
            }
            else
            {
                config.NormalRACE_HR = false;
            }
            if (this.listNormal.GetItemChecked(4))
            {
                config.NormalRACE_H1 = true;
            }
            else
            {
                config.NormalRACE_H1 = false;
            }
            if (this.listNormal.GetItemChecked(5))
            {
                config.NormalRACE_H6 = true;
            }
            else
            {
                config.NormalRACE_H6 = false;
            }
            if (this.listNormal.GetItemChecked(6))
            {
                config.NormalRACE_O1 = true;
            }
            else
            {
                config.NormalRACE_O1 = false;
            }
            if (this.listNormal.GetItemChecked(7))
            {
                config.NormalRACE_O2 = true;
            }
            else
            {
                config.NormalRACE_O2 = false;
            }
            if (this.listNormal.GetItemChecked(8))
            {
                config.NormalRACE_O3 = true;
            }
            else
            {
                config.NormalRACE_O3 = false;
            }
            if (this.listNormal.GetItemChecked(9))
            {
                config.NormalRACE_O4 = true;
            }
            else
            {
                config.NormalRACE_O4 = false;
            }
            if (this.listNormal.GetItemChecked(10))
            {
                config.NormalRACE_O5 = true;
            }
            else
            {
                config.NormalRACE_O5 = false;
            }
            if (this.listNormal.GetItemChecked(11))
            {
                config.NormalRACE_O6 = true;
            }
            else
            {
                config.NormalRACE_O6 = false;
            }
            if (this.listNormal.GetItemChecked(12))
            {
                config.NormalRACE_WF = true;
            }
            else
            {
                config.NormalRACE_WF = false;
            }
            if (this.listNormal.GetItemChecked(13))
            {
                config.NormalRACE_JG = true;
            }
            else
            {
                config.NormalRACE_JG = false;
            }
            if (this.listNormal.GetItemChecked(14))
            {
                config.NormalDIFN_UM = true;
            }
            else
            {
                config.NormalDIFN_UM = false;
            }
            if (this.listNormal.GetItemChecked(15))
            {
                config.NormalDIFN_KS = true;
            }
            else
            {
                config.NormalDIFN_KS = false;
            }
            if (this.listNormal.GetItemChecked(16))
            {
                config.NormalDIFN_CH = true;
            }
            else
            {
                config.NormalDIFN_CH = false;
            }
            if (this.listNormal.GetItemChecked(17))
            {
                config.NormalDIFN_BR = true;
            }
            else
            {
                config.NormalDIFN_BR = false;
            }
            if (this.listNormal.GetItemChecked(18))
            {
                config.NormalDIFN_BN = true;
            }
            else
            {
                config.NormalDIFN_BN = false;
            }
            if (this.listNormal.GetItemChecked(19))
            {
                config.NormalDIFN_RC = true;
            }
            else
            {
                config.NormalDIFN_RC = false;
            }
            // Index 20 here is DIFN-RA. The setup block further down uses index 20 for BLDN-HN,
            // because listSetup lacks this entry and the next one.
            if (this.listNormal.GetItemChecked(20))
            {
                config.NormalDIFN_RA = true;
            }
            else
            {
                config.NormalDIFN_RA = false;
            }
            if (this.listNormal.GetItemChecked(21))
            {
                config.NormalDIFN_SE = true;
            }
            else
            {
                config.NormalDIFN_SE = false;
            }
            if (this.listNormal.GetItemChecked(22))
            {
                config.NormalBLDN_HN = true;
            }
            else
            {
                config.NormalBLDN_HN = false;
            }
            if (this.listNormal.GetItemChecked(23))
            {
                config.NormalBLDN_SK = true;
            }
            else
            {
                config.NormalBLDN_SK = false;
            }
            if (this.listNormal.GetItemChecked(24))
            {
                config.NormalBLDN_BT = true;
            }
            else
            {
                config.NormalBLDN_BT = false;
            }
            if (this.listNormal.GetItemChecked(25))
            {
                config.NormalSLOP_HC = true;
            }
            else
            {
                config.NormalSLOP_HC = false;
            }
            if (this.listNormal.GetItemChecked(26))
            {
                config.NormalYSCH_YS = true;
            }
            else
            {
                config.NormalYSCH_YS = false;
            }
            if (this.listNormal.GetItemChecked(27))
            {
                config.NormalHOSN_HS = true;
            }
            else
            {
                config.NormalHOSN_HS = false;
            }
            if (this.listNormal.GetItemChecked(28))
            {
                config.NormalHOYU_HY = true;
            }
            else
            {
                config.NormalHOYU_HY = false;
            }
            if (this.listNormal.GetItemChecked(29))
            {
                config.NormalCOMM_CS = true;
            }
            else
            {
                config.NormalCOMM_CS = false;
            }
            if (this.listNormal.GetItemChecked(30))
            {
                config.NormalMING_DM = true;
            }
            else
            {
                config.NormalMING_DM = false;
            }
            if (this.listNormal.GetItemChecked(31))
            {
                config.NormalMING_TM = true;
            }
            else
            {
                config.NormalMING_TM = false;
            }
            if (this.listNormal.GetItemChecked(32))
            {
                config.NormalWOOD_WC = true;
            }
            else
            {
                config.NormalWOOD_WC = false;
            }
            // listThisweek, indices 0 to 28, in the same order loadConfig used.
            if (this.listThisweek.GetItemChecked(0))
            {
                config.ThisweekTOKU_TK = true;
            }
            else
            {
                config.ThisweekTOKU_TK = false;
            }
            if (this.listThisweek.GetItemChecked(1))
            {
                config.ThisweekRACE_RA = true;
            }
            else
            {
                config.ThisweekRACE_RA = false;
            }
            if (this.listThisweek.GetItemChecked(2))
            {
                config.ThisweekRACE_SE = true;
            }
            else
            {
                config.ThisweekRACE_SE = false;
            }
            if (this.listThisweek.GetItemChecked(3))
            {
                config.ThisweekRACE_HR = true;
            }
            else
            {
                config.ThisweekRACE_HR = false;
            }
            if (this.listThisweek.GetItemChecked(4))
            {
                config.ThisweekRACE_H1 = true;
            }
            else
            {
                config.ThisweekRACE_H1 = false;
            }
            if (this.listThisweek.GetItemChecked(5))
            {
                config.ThisweekRACE_H6 = true;
            }
            else
            {
                config.ThisweekRACE_H6 = false;
            }
            if (this.listThisweek.GetItemChecked(6))
            {
                config.ThisweekRACE_O1 = true;
            }
            else
            {
                config.ThisweekRACE_O1 = false;
            }
            if (this.listThisweek.GetItemChecked(7))
            {
                config.ThisweekRACE_O2 = true;
            }
            else
            {
                config.ThisweekRACE_O2 = false;
            }
            if (this.listThisweek.GetItemChecked(8))
            {
                config.ThisweekRACE_O3 = true;
            }
            else
            {
                config.ThisweekRACE_O3 = false;
            }
            if (this.listThisweek.GetItemChecked(9))
            {
                config.ThisweekRACE_O4 = true;
            }
            else
            {
                config.ThisweekRACE_O4 = false;
            }
            if (this.listThisweek.GetItemChecked(10))
            {
                config.ThisweekRACE_O5 = true;
            }
            else
            {
                config.ThisweekRACE_O5 = false;
            }
            if (this.listThisweek.GetItemChecked(11))
            {
                config.ThisweekRACE_O6 = true;
            }
            else
            {
                config.ThisweekRACE_O6 = false;
            }
            if (this.listThisweek.GetItemChecked(12))
            {
                config.ThisweekRACE_WF = true;
            }
            else
            {
                config.ThisweekRACE_WF = false;
            }
            if (this.listThisweek.GetItemChecked(13))
            {
                config.ThisweekRACE_JG = true;
            }
            else
            {
                config.ThisweekRACE_JG = false;
            }
            // From index 14 the this-week list switches to the TCVN entries, which listNormal does
            // not have.
            if (this.listThisweek.GetItemChecked(14))
            {
                config.ThisweekTCVN_UM = true;
            }
            else
            {
                config.ThisweekTCVN_UM = false;
            }
            if (this.listThisweek.GetItemChecked(15))
            {
                config.ThisweekTCVN_CH = true;
            }
            else
            {
                config.ThisweekTCVN_CH = false;
            }
            if (this.listThisweek.GetItemChecked(16))
            {
                config.ThisweekTCVN_BR = true;
            }
            else
            {
                config.ThisweekTCVN_BR = false;
            }
            if (this.listThisweek.GetItemChecked(17))
            {
                config.ThisweekTCVN_BN = true;
            }
            else
            {
                config.ThisweekTCVN_BN = false;
            }
            if (this.listThisweek.GetItemChecked(18))
            {
                config.ThisweekTCVN_RC = true;
            }
            else
            {
                config.ThisweekTCVN_RC = false;
            }
            if (this.listThisweek.GetItemChecked(19))
            {
                config.ThisweekTCVN_RA = true;
            }
            else
            {
                config.ThisweekTCVN_RA = false;
            }
            if (this.listThisweek.GetItemChecked(20))
            {
                config.ThisweekTCVN_SE = true;
            }
            else
            {
                config.ThisweekTCVN_SE = false;
            }
            // RCVN starts at 21 and, unlike TCVN, includes a KS entry at 22.
            if (this.listThisweek.GetItemChecked(21))
            {
                config.ThisweekRCVN_UM = true;
            }
            else
            {
                config.ThisweekRCVN_UM = false;
            }
            if (this.listThisweek.GetItemChecked(22))
            {
                config.ThisweekRCVN_KS = true;
            }
            else
            {
                config.ThisweekRCVN_KS = false;
            }
            if (this.listThisweek.GetItemChecked(23))
            {
                config.ThisweekRCVN_CH = true;
            }
            else
            {
                config.ThisweekRCVN_CH = false;
            }
            if (this.listThisweek.GetItemChecked(24))
            {
                config.ThisweekRCVN_BR = true;
            }
            else
            {
                config.ThisweekRCVN_BR = false;
            }
            if (this.listThisweek.GetItemChecked(25))
            {
                config.ThisweekRCVN_BN = true;
            }
            else
            {
                config.ThisweekRCVN_BN = false;
            }
            if (this.listThisweek.GetItemChecked(26))
            {
                config.ThisweekRCVN_RC = true;
            }
            else
            {
                config.ThisweekRCVN_RC = false;
            }
            if (this.listThisweek.GetItemChecked(27))
            {
                config.ThisweekRCVN_RA = true;
            }
            else
            {
                config.ThisweekRCVN_RA = false;
            }
            if (this.listThisweek.GetItemChecked(28))
            {
                config.ThisweekRCVN_SE = true;
            }
            else
            {
                config.ThisweekRCVN_SE = false;
            }
            // listSetup, indices 0 to 30. Compared with listNormal, every entry from BLDN-HN
            // onward sits two places earlier, because DIFN-RA and DIFN-SE are absent.
            if (this.listSetup.GetItemChecked(0))
            {
                config.SetupTOKU_TK = true;
            }
            else
            {
                config.SetupTOKU_TK = false;
            }
            if (this.listSetup.GetItemChecked(1))
            {
                config.SetupRACE_RA = true;
            }
            else
            {
                config.SetupRACE_RA = false;
            }
            if (this.listSetup.GetItemChecked(2))
            {
                config.SetupRACE_SE = true;
            }
            else
            {
                config.SetupRACE_SE = false;
            }
            if (this.listSetup.GetItemChecked(3))
            {
                config.SetupRACE_HR = true;
            }
            else
            {
                config.SetupRACE_HR = false;
            }
            if (this.listSetup.GetItemChecked(4))
            {
                config.SetupRACE_H1 = true;
            }
            else
            {
                config.SetupRACE_H1 = false;
            }
            if (this.listSetup.GetItemChecked(5))
            {
                config.SetupRACE_H6 = true;
            }
            else
            {
                config.SetupRACE_H6 = false;
            }
            if (this.listSetup.GetItemChecked(6))
            {
                config.SetupRACE_O1 = true;
            }
            else
            {
                config.SetupRACE_O1 = false;
            }
            if (this.listSetup.GetItemChecked(7))
            {
                config.SetupRACE_O2 = true;
            }
            else
            {
                config.SetupRACE_O2 = false;
            }
            if (this.listSetup.GetItemChecked(8))
            {
                config.SetupRACE_O3 = true;
            }
            else
            {
                config.SetupRACE_O3 = false;
            }
            if (this.listSetup.GetItemChecked(9))
            {
                config.SetupRACE_O4 = true;
            }
            else
            {
                config.SetupRACE_O4 = false;
            }
            if (this.listSetup.GetItemChecked(10))
            {
                config.SetupRACE_O5 = true;
            }
            else
            {
                config.SetupRACE_O5 = false;
            }
            if (this.listSetup.GetItemChecked(11))
            {
                config.SetupRACE_O6 = true;
            }
            else
            {
                config.SetupRACE_O6 = false;
            }
            if (this.listSetup.GetItemChecked(12))
            {
                config.SetupRACE_WF = true;
            }
            else
            {
                config.SetupRACE_WF = false;
            }
            if (this.listSetup.GetItemChecked(13))
            {
                config.SetupRACE_JG = true;
            }
            else
            {
                config.SetupRACE_JG = false;
            }
            if (this.listSetup.GetItemChecked(14))
            {
                config.SetupDIFN_UM = true;
            }
            else
            {
                config.SetupDIFN_UM = false;
            }
            if (this.listSetup.GetItemChecked(15))
            {
                config.SetupDIFN_KS = true;
            }
            else
            {
                config.SetupDIFN_KS = false;
            }
            if (this.listSetup.GetItemChecked(16))
            {
                config.SetupDIFN_CH = true;
            }
            else
            {
                config.SetupDIFN_CH = false;
            }
            if (this.listSetup.GetItemChecked(17))
            {
                config.SetupDIFN_BR = true;
            }
            else
            {
                config.SetupDIFN_BR = false;
            }
            if (this.listSetup.GetItemChecked(18))
            {
                config.SetupDIFN_BN = true;
            }
            else
            {
                config.SetupDIFN_BN = false;
            }
            if (this.listSetup.GetItemChecked(19))
            {
                config.SetupDIFN_RC = true;
            }
            else
            {
                config.SetupDIFN_RC = false;
            }
            if (this.listSetup.GetItemChecked(20))
            {
                config.SetupBLDN_HN = true;
            }
            else
            {
                config.SetupBLDN_HN = false;
            }
            if (this.listSetup.GetItemChecked(21))
            {
                config.SetupBLDN_SK = true;
            }
            else
            {
                config.SetupBLDN_SK = false;
            }
            if (this.listSetup.GetItemChecked(22))
            {
                config.SetupBLDN_BT = true;
            }
            else
            {
                config.SetupBLDN_BT = false;
            }
            if (this.listSetup.GetItemChecked(23))
            {
                config.SetupSLOP_HC = true;
            }
            else
            {
                config.SetupSLOP_HC = false;
            }
            if (this.listSetup.GetItemChecked(24))
            {
                config.SetupYSCH_YS = true;
            }
            else
            {
                config.SetupYSCH_YS = false;
            }
            if (this.listSetup.GetItemChecked(25))
            {
                config.SetupHOSN_HS = true;
            }
            else
            {
                config.SetupHOSN_HS = false;
            }
            if (this.listSetup.GetItemChecked(26))
            {
                config.SetupHOYU_HY = true;
            }
            else
            {
                config.SetupHOYU_HY = false;
            }
            if (this.listSetup.GetItemChecked(27))
            {
                config.SetupCOMM_CS = true;
            }
            else
            {
                config.SetupCOMM_CS = false;
            }
            if (this.listSetup.GetItemChecked(28))
            {
                config.SetupMING_DM = true;
            }
            else
            {
                config.SetupMING_DM = false;
            }
            if (this.listSetup.GetItemChecked(29))
            {
                config.SetupMING_TM = true;
            }
            else
            {
                config.SetupMING_TM = false;
            }
            if (this.listSetup.GetItemChecked(30))
            {
                config.SetupWOOD_WC = true;
            }
            else
            {
                config.SetupWOOD_WC = false;
            }
            // listJikei feeds only the Jikei* properties. The matching listSpeed entries are read
            // separately below into Quick0B41_O1 and Quick0B42_O2.
            if (this.listJikei.GetItemChecked(0))
            {
                config.Jikei0B41_O1 = true;
            }
            else
            {
                config.Jikei0B41_O1 = false;
            }
            if (this.listJikei.GetItemChecked(1))
            {
                config.Jikei0B42_O2 = true;
            }
            else
            {
                config.Jikei0B42_O2 = false;
            }
            // listSpeed, indices 0 to 24, again in designer order.
            if (this.listSpeed.GetItemChecked(0))
            {
                config.Quick0B12_RA = true;
            }
            else
            {
                config.Quick0B12_RA = false;
            }
            if (this.listSpeed.GetItemChecked(1))
            {
                config.Quick0B12_SE = true;
            }
            else
            {
                config.Quick0B12_SE = false;
            }
            if (this.listSpeed.GetItemChecked(2))
            {
                config.Quick0B12_HR = true;
            }
            else
            {
                config.Quick0B12_HR = false;
            }
            if (this.listSpeed.GetItemChecked(3))
            {
                config.Quick0B15_RA = true;
            }
            else
            {
                config.Quick0B15_RA = false;
            }
            if (this.listSpeed.GetItemChecked(4))
            {
                config.Quick0B15_SE = true;
            }
            else
            {
                config.Quick0B15_SE = false;
            }
            if (this.listSpeed.GetItemChecked(5))
            {
                config.Quick0B15_HR = true;
            }
            else
            {
                config.Quick0B15_HR = false;
            }
            if (this.listSpeed.GetItemChecked(6))
            {
                config.Quick0B31_O1 = true;
            }
            else
            {
                config.Quick0B31_O1 = false;
            }
            if (this.listSpeed.GetItemChecked(7))
            {
                config.Quick0B32_O2 = true;
            }
            else
            {
                config.Quick0B32_O2 = false;
            }
            if (this.listSpeed.GetItemChecked(8))
            {
                config.Quick0B33_O3 = true;
            }
            else
            {
                config.Quick0B33_O3 = false;
            }
            if (this.listSpeed.GetItemChecked(9))
            {
                config.Quick0B34_O4 = true;
            }
            else
            {
                config.Quick0B34_O4 = false;
            }
            if (this.listSpeed.GetItemChecked(10))
            {
                config.Quick0B35_O5 = true;
            }
            else
            {
                config.Quick0B35_O5 = false;
            }
            if (this.listSpeed.GetItemChecked(11))
            {
                config.Quick0B36_O6 = true;
            }
            else
            {
                config.Quick0B36_O6 = false;
            }
            if (this.listSpeed.GetItemChecked(12))
            {
                config.Quick0B20_H1 = true;
            }
            else
            {
                config.Quick0B20_H1 = false;
            }
            if (this.listSpeed.GetItemChecked(13))
            {
                config.Quick0B20_H6 = true;
            }
            else
            {
                config.Quick0B20_H6 = false;
            }
            if (this.listSpeed.GetItemChecked(14))
            {
                config.Quick0B11_WH = true;
            }
            else
            {
                config.Quick0B11_WH = false;
            }
            if (this.listSpeed.GetItemChecked(15))
            {
                config.Quick0B14_WE = true;
            }
            else
            {
                config.Quick0B14_WE = false;
            }
            if (this.listSpeed.GetItemChecked(16))
            {
                config.Quick0B14_AV = true;
            }
            else
            {
                config.Quick0B14_AV = false;
            }
            if (this.listSpeed.GetItemChecked(17))
            {
                config.Quick0B14_JC = true;
            }
            else
            {
                config.Quick0B14_JC = false;
            }
            if (this.listSpeed.GetItemChecked(18))
            {
                config.Quick0B14_TC = true;
            }
            else
            {
                config.Quick0B14_TC = false;
            }
            if (this.listSpeed.GetItemChecked(19))
            {
                config.Quick0B14_CC = true;
            }
            else
            {
                config.Quick0B14_CC = false;
            }
            if (this.listSpeed.GetItemChecked(20))
            {
                config.Quick0B13_DM = true;
            }
            else
            {
                config.Quick0B13_DM = false;
            }
            if (this.listSpeed.GetItemChecked(21))
            {
                config.Quick0B17_TM = true;
            }
            else
            {
                config.Quick0B17_TM = false;
            }
            // Indices 22 and 23 of listSpeed carry the same codes as listJikei but set the Quick*
            // pair, so the two lists are ticked and saved independently.
            if (this.listSpeed.GetItemChecked(22))
            {
                config.Quick0B41_O1 = true;
            }
            else
            {
                config.Quick0B41_O1 = false;
            }
            if (this.listSpeed.GetItemChecked(23))
            {
                config.Quick0B42_O2 = true;
            }
            else
            {
                config.Quick0B42_O2 = false;
            }
            if (this.listSpeed.GetItemChecked(24))
            {
                config.Quick0B51_WF = true;
            }
            else
            {
                config.Quick0B51_WF = false;
            }
            // Only rdoNormalThisweek is tested. When it is unchecked the mode is stored as setup,
            // matching how loadConfig maps every other value to rdoSetup.
            if (this.rdoNormalThisweek.Checked)
            {
                config.UpOption = EnumOption.OPTION_NORMALTHISWEEK;
            }
            else
            {
                config.UpOption = EnumOption.OPTION_SETUP;
            }


            // SetFromTime receives a group key and the digits of the masked text. The Replace
            // chain removes the mask's slashes, spaces and colons, so 2020/01/02 03:04:05 becomes
            // 20200102030405. The key strings must match what SetFromTime accepts and line up with
            // the From* properties read in loadConfig.
            config.SetFromTime("BLDN", this.fromBLDN.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("COMM", this.fromCOMM.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("DIFN", this.fromDIFN.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("HOSN", this.fromHOSN.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("HOYU", this.fromHOYU.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("MING", this.fromMING.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("RACE", this.fromRACE.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("RCVN", this.fromRCVN.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("SLOP", this.fromSLOP.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("TCVN", this.fromTCVN.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("TOKU", this.fromTOKU.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("YSCH", this.fromYSCH.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            config.SetFromTime("WOOD", this.fromWOOD.Text.Replace("/", "").Replace(" ", "").Replace(":", ""));
            // The 0B41 and 0B42 boxes use the date-only mask, so there are no colons to strip:
            // 2020/01/02 becomes 20200102, eight digits instead of fourteen.
            config.SetFromTime("0B41", this.from0B41.Text.Replace("/", "").Replace(" ", "").Replace("_", ""));
            config.SetFromTime("0B42", this.from0B42.Text.Replace("/", "").Replace(" ", "").Replace("_", ""));

            // The spinner's 1 to 999 range keeps the conversion to int within bounds.
            config.Between = Convert.ToInt32(this.numBetweenNormal.Value);
            #endregion
            // Reached only after the conflict check passed and every control has been copied. The
            // instance written is the reloaded one, not the one the form was opened with.
            config.Store();
            // 保存後に未保存確認が出ないように閉じる
            this.bypassClosingCheck = true;
            // Close raises FormClosing. The flag set just before makes that handler return at
            // once, so a successful save never asks about unsaved changes, even though the
            // baseline snapshot was not refreshed.
            this.Close();
        }
        /// <summary>
        /// Closing through this button goes through FormClosing just like the window's close box.
        /// Unsaved edits trigger the confirmation, and answering No keeps the dialog open.
        /// </summary>
        private void btnManualCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region ECore.Util保存確認判定
        /// <summary>
        /// Encodes the value of every editable control as one pipe-separated string, so whether
        /// anything changed becomes a single string comparison. Booleans appear as True or False,
        /// each check list as one 0 or 1 per item, the masked boxes as their Text and the spinner
        /// as its value. Enabled states are not included, so commonStateCheck never counts as a
        /// change. A newly added control must be appended here too, or edits to it will close
        /// without a prompt.
        /// </summary>
        private string getStateSnapshot()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(this.chkAccumulate.Checked).Append('|');
            sb.Append(this.chkQuick.Checked).Append('|');
            this.appendListState(sb, this.listNormal);
            this.appendListState(sb, this.listThisweek);
            this.appendListState(sb, this.listSetup);
            this.appendListState(sb, this.listJikei);
            this.appendListState(sb, this.listSpeed);
            // Both radio buttons are recorded although one determines the other; either way, a
            // mode switch changes the string.
            sb.Append(this.rdoNormalThisweek.Checked).Append('|');
            sb.Append(this.rdoSetup.Checked).Append('|');
            sb.Append(this.fromBLDN.Text).Append('|');
            sb.Append(this.fromCOMM.Text).Append('|');
            sb.Append(this.fromDIFN.Text).Append('|');
            sb.Append(this.fromHOSN.Text).Append('|');
            sb.Append(this.fromHOYU.Text).Append('|');
            sb.Append(this.fromMING.Text).Append('|');
            sb.Append(this.fromRACE.Text).Append('|');
            sb.Append(this.fromRCVN.Text).Append('|');
            sb.Append(this.fromSLOP.Text).Append('|');
            sb.Append(this.fromTCVN.Text).Append('|');
            sb.Append(this.fromTOKU.Text).Append('|');
            sb.Append(this.fromYSCH.Text).Append('|');
            sb.Append(this.fromWOOD.Text).Append('|');
            sb.Append(this.from0B41.Text).Append('|');
            sb.Append(this.from0B42.Text).Append('|');
            sb.Append(this.numBetweenNormal.Value).Append('|');
            return sb.ToString();
        }

        /// <summary>
        /// Writes one digit per item in index order, then a separator. For a three-item list with
        /// the first and third items ticked, it appends 101|; an empty list appends just the
        /// separator.
        /// </summary>
        private void appendListState(StringBuilder sb, CheckedListBox list)
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                sb.Append(list.GetItemChecked(i) ? '1' : '0');
            }
            sb.Append('|');
        }

        /// <summary>
        /// Runs on every close path: the cancel button, the window's close box and the Close call
        /// at the end of a successful save. Without the bypass flag, it rebuilds the snapshot and
        /// asks before closing only when the snapshot differs from the one taken in loadConfig. Any
        /// answer but Yes sets e.Cancel, so the form stays open with its edits intact.
        /// </summary>
        private void ECoreFormConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.bypassClosingCheck)
            {
                return;
            }
            // initialSnapshot is null if the form closes before Load ran; then there is nothing to
            // compare and closing proceeds. Ticking a box and unticking it again restores the same
            // string, so no prompt appears.
            if (this.initialSnapshot != null && !this.initialSnapshot.Equals(this.getStateSnapshot()))
            {
                DialogResult res = MessageBox.Show(
                    "設定が変更されていますが、保存されていません。" + Environment.NewLine + "保存せずに閉じてもよろしいですか？",
                    "保存確認",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (res != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion
        #region ラジオボタンチェック時処理
        /// <summary>
        /// Left empty. The two radio buttons share GroupBox2, so any change of mode also changes
        /// rdoSetup, and its handler below already recomputes enablement.
        /// </summary>
        private void rdoNormal_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fires both when rdoSetup becomes checked and when it becomes unchecked, which covers
        /// every mode switch in either direction.
        /// </summary>
        private void rdoSetup_CheckedChanged(object sender, EventArgs e)
        {
            this.commonStateCheck();
        }
        #endregion
        #region ダイアログ表示
        /// <summary>
        /// Opens the init-setup dialog modally, owned by this form, and passes the config field by
        /// reference; ShowDialog blocks until that dialog closes. The file is then loaded again
        /// only to copy its StoreTime into oldTime, so a store made while that dialog was open is
        /// not reported as a conflict on the next save. The controls and this.config are not
        /// refreshed from this load.
        /// </summary>
        private void btnSetupFileNameInit_Click(object sender, EventArgs e)
        {
            ECoreFormInitSetup fInitSetup = new ECoreFormInitSetup(ref this.config);
            fInitSetup.Icon = this.Icon;
            fInitSetup.BackColor = this.BackColor;
            fInitSetup.ShowDialog(this);

            ECore.Util.ECoreConfig newConfig = ECore.Util.ECoreConfig.Load(this.config.XmlPath);
            this.oldTime = newConfig.StoreTime;
        }
        #endregion
        #region 入力状況判定
        /// <summary>
        /// Both checkbox handlers only recompute enablement. The check values themselves are read
        /// when the user saves.
        /// </summary>
        private void chkAccumulate_CheckedChanged(object sender, EventArgs e)
        {
            this.commonStateCheck();
        }
        private void chkQuick_CheckedChanged(object sender, EventArgs e)
        {
            this.commonStateCheck();
        }

        // item のチェック状態を一括変更
        private void setAllItemsChecked(CheckedListBox list, bool isChecked)
        {
            // Runs to Items.Count, so it follows the list's length without a hard-coded count. The
            // buttons that call it are enabled and disabled together with their list in
            // commonStateCheck.
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetItemChecked(i, isChecked);
            }
        }

        // 全選択ボタンクリック（通常データリスト）
        private void btnNormalAll_Click(object sender, EventArgs e)
        {
            this.setAllItemsChecked(this.listNormal, true);
        }

        // 全解除ボタンクリック（通常データリスト）
        private void btnNormalNone_Click(object sender, EventArgs e)
        {
            this.setAllItemsChecked(this.listNormal, false);
        }

        // 全選択ボタンクリック（今週データリスト）
        private void btnThisweekAll_Click(object sender, EventArgs e)
        {
            this.setAllItemsChecked(this.listThisweek, true);
        }

        // 全解除ボタンクリック（今週データリスト）
        private void btnThisweekNone_Click(object sender, EventArgs e)
        {
            this.setAllItemsChecked(this.listThisweek, false);
        }

        // 全選択ボタンクリック（セットアップリスト）
        private void btnSetupAll_Click(object sender, EventArgs e)
        {
            this.setAllItemsChecked(this.listSetup, true);
        }

        // 全解除ボタンクリック（セットアップリスト）
        private void btnSetupNone_Click(object sender, EventArgs e)
        {
            this.setAllItemsChecked(this.listSetup, false);
        }

        // 全選択ボタンクリック（速報リスト）
        private void btnSpeedAll_Click(object sender, EventArgs e)
        {
            this.setAllItemsChecked(this.listSpeed, true);
        }

        // 全解除ボタンクリック（速報リスト）
        private void btnSpeedNone_Click(object sender, EventArgs e)
        {
            this.setAllItemsChecked(this.listSpeed, false);
        }

        /// <summary>
        /// Derives Enabled for the lists, group boxes and select buttons from chkAccumulate,
        /// chkQuick and the mode radio buttons. It is re-run whenever one of those changes and at
        /// the end of loadConfig. With accumulation off, the three groups, the three accumulation
        /// lists and listJikei are disabled regardless of mode. With it on, either the normal and
        /// this-week lists or the setup list are enabled, and listJikei is enabled in both modes.
        /// Disabled lists keep their check states and are still saved.
        /// </summary>
        private void commonStateCheck()
        {
            #region 蓄積系
            if (this.chkAccumulate.Checked)
            {
                this.GroupBox2.Enabled = true;
                this.GroupBox4.Enabled = true;
                this.GroupBox5.Enabled = true;
                // In normal/this-week mode the setup list is locked and fromTimeCheck may warn.
                // For example, with accumulation on and the stored from-times still in their
                // initial state, switching to normal/this-week shows the setup warning.
                if (this.rdoNormalThisweek.Checked == true)
                {
                    this.listNormal.Enabled = true;
                    this.listThisweek.Enabled = true;
                    this.listSetup.Enabled = false;
                    this.listJikei.Enabled = true;
                    // Called on every pass through this branch, including the call from loadConfig
                    // and a chkQuick toggle while this mode is active, so the warning can appear
                    // again each time enablement is recomputed.
                    this.fromTimeCheck();
                }
                else
                {
                    this.listNormal.Enabled = false;
                    this.listThisweek.Enabled = false;
                    this.listSetup.Enabled = true;
                    this.listJikei.Enabled = true;

                }
            }
            else
            {
                this.GroupBox2.Enabled = false;
                this.GroupBox4.Enabled = false;
                this.GroupBox5.Enabled = false;
                this.listNormal.Enabled = false;
                this.listThisweek.Enabled = false;
                this.listSetup.Enabled = false;
                this.listJikei.Enabled = false;
            }
            #endregion
            // Each select/deselect button copies the Enabled value just computed for its list, so
            // these lines must stay after the accumulation block.
            this.btnNormalAll.Enabled = this.listNormal.Enabled;
            this.btnNormalNone.Enabled = this.listNormal.Enabled;
            this.btnThisweekAll.Enabled = this.listThisweek.Enabled;
            this.btnThisweekNone.Enabled = this.listThisweek.Enabled;
            this.btnSetupAll.Enabled = this.listSetup.Enabled;
            this.btnSetupNone.Enabled = this.listSetup.Enabled;
            #region 速報系
            // Quick-update enablement is independent of chkAccumulate and of the mode.
            if (this.chkQuick.Checked)
            {
                this.listSpeed.Enabled = true;
            }
            else
            {
                this.listSpeed.Enabled = false;
            }
            this.btnSpeedAll.Enabled = this.listSpeed.Enabled;
            this.btnSpeedNone.Enabled = this.listSpeed.Enabled;
            #endregion
        }
        /// <summary>
        /// Reads this.config, not the controls, so from-time dates typed but not yet saved do not
        /// affect whether IsInitFromTime warns. After a refused save, this.config is the reloaded
        /// instance. The message box only informs: it changes no control and does not switch the
        /// mode.
        /// </summary>
        private void fromTimeCheck()
        {
            if (config.IsInitFromTime())
            {
                MessageBox.Show("蓄積系データベースを構築する場合、「更新データ種別」を「セットアップデータ」にして、初期セットアップを行う必要があります。", "セットアップ未実行", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// Container for designer-created components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button btnDataCancel;
        internal System.Windows.Forms.Button btnDataSave;
        internal System.Windows.Forms.Label Label12;
        /// <summary>
        /// Its 33 designer items correspond by index to the Normal* properties.
        /// </summary>
        internal System.Windows.Forms.CheckedListBox listNormal;
        /// <summary>
        /// 29 items, tied by index to the Thisweek* properties.
        /// </summary>
        internal System.Windows.Forms.CheckedListBox listThisweek;
        /// <summary>
        /// 31 items, tied by index to the Setup* properties.
        /// </summary>
        internal System.Windows.Forms.CheckedListBox listSetup;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        /// <summary>
        /// 25 items, tied by index to the Quick* properties.
        /// </summary>
        internal System.Windows.Forms.CheckedListBox listSpeed;
        internal System.Windows.Forms.Button btnNormalAll;
        internal System.Windows.Forms.Button btnNormalNone;
        internal System.Windows.Forms.Button btnThisweekAll;
        internal System.Windows.Forms.Button btnThisweekNone;
        internal System.Windows.Forms.Button btnSetupAll;
        internal System.Windows.Forms.Button btnSetupNone;
        internal System.Windows.Forms.Button btnSpeedAll;
        internal System.Windows.Forms.Button btnSpeedNone;
        internal System.Windows.Forms.GroupBox GroupBox3;
        /// <summary>
        /// Designer range 1 to 999 with a default of 30, shown beside a minutes label; saved to
        /// Between.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown numBetweenNormal;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.GroupBox GroupBox6;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Button btnSetupFileNameInit;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.GroupBox GroupBox5;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label16;
        /// <summary>
        /// Uses the date-only mask, unlike the date-and-time masks of the from-time boxes in
        /// GroupBox4.
        /// </summary>
        internal System.Windows.Forms.MaskedTextBox from0B42;
        internal System.Windows.Forms.MaskedTextBox from0B41;
        /// <summary>
        /// GroupBox2 holds the two mode radio buttons and GroupBox4 the from-time boxes. Together
        /// with GroupBox5, they are enabled only while chkAccumulate is checked.
        /// </summary>
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.GroupBox GroupBox4;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.MaskedTextBox fromHOYU;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.MaskedTextBox fromHOSN;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.MaskedTextBox fromRCVN;
        internal System.Windows.Forms.MaskedTextBox fromTCVN;
        internal System.Windows.Forms.MaskedTextBox fromYSCH;
        internal System.Windows.Forms.MaskedTextBox fromSLOP;
        internal System.Windows.Forms.MaskedTextBox fromBLDN;
        internal System.Windows.Forms.MaskedTextBox fromDIFN;
        internal System.Windows.Forms.MaskedTextBox fromRACE;
        internal System.Windows.Forms.MaskedTextBox fromTOKU;
        /// <summary>
        /// Two items: index 0 is 0B41 and index 1 is 0B42, matching Jikei0B41_O1 and Jikei0B42_O2.
        /// </summary>
        internal System.Windows.Forms.CheckedListBox listJikei;
        internal System.Windows.Forms.GroupBox GroupBox7;
        /// <summary>
        /// chkAccumulate and chkQuick drive commonStateCheck through their CheckedChanged handlers.
        /// </summary>
        internal System.Windows.Forms.CheckBox chkAccumulate;
        internal System.Windows.Forms.CheckBox chkQuick;
        /// <summary>
        /// rdoSetup starts checked in the designer; loadConfig then sets the mode from UpOption.
        /// </summary>
        internal System.Windows.Forms.RadioButton rdoNormalThisweek;
        internal System.Windows.Forms.RadioButton rdoSetup;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.MaskedTextBox fromCOMM;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.MaskedTextBox fromMING;
        internal System.Windows.Forms.GroupBox GroupBox8;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.MaskedTextBox fromWOOD;

        /// <summary>
        /// When disposing from code, releases the designer component container, then lets Form
        /// dispose the controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls, their item lists and the event hookups. The Items arrays set here
        /// fix the indices used by loadConfig, btnManualSave_Click and getStateSnapshot. The Click
        /// and CheckedChanged subscriptions here are the only link from the buttons and checkboxes
        /// to their handlers.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECoreFormConfig));
            this.btnDataCancel = new System.Windows.Forms.Button();
            this.btnDataSave = new System.Windows.Forms.Button();
            this.Label12 = new System.Windows.Forms.Label();
            this.listNormal = new System.Windows.Forms.CheckedListBox();
            this.listThisweek = new System.Windows.Forms.CheckedListBox();
            this.listSetup = new System.Windows.Forms.CheckedListBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.listSpeed = new System.Windows.Forms.CheckedListBox();
            this.btnNormalAll = new System.Windows.Forms.Button();
            this.btnNormalNone = new System.Windows.Forms.Button();
            this.btnThisweekAll = new System.Windows.Forms.Button();
            this.btnThisweekNone = new System.Windows.Forms.Button();
            this.btnSetupAll = new System.Windows.Forms.Button();
            this.btnSetupNone = new System.Windows.Forms.Button();
            this.btnSpeedAll = new System.Windows.Forms.Button();
            this.btnSpeedNone = new System.Windows.Forms.Button();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.numBetweenNormal = new System.Windows.Forms.NumericUpDown();
            this.Label13 = new System.Windows.Forms.Label();
            this.GroupBox6 = new System.Windows.Forms.GroupBox();
            this.chkAccumulate = new System.Windows.Forms.CheckBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoNormalThisweek = new System.Windows.Forms.RadioButton();
            this.rdoSetup = new System.Windows.Forms.RadioButton();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.fromWOOD = new System.Windows.Forms.MaskedTextBox();
            this.Label21 = new System.Windows.Forms.Label();
            this.fromMING = new System.Windows.Forms.MaskedTextBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.fromCOMM = new System.Windows.Forms.MaskedTextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.fromHOYU = new System.Windows.Forms.MaskedTextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.fromHOSN = new System.Windows.Forms.MaskedTextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.fromRCVN = new System.Windows.Forms.MaskedTextBox();
            this.fromTCVN = new System.Windows.Forms.MaskedTextBox();
            this.fromYSCH = new System.Windows.Forms.MaskedTextBox();
            this.fromSLOP = new System.Windows.Forms.MaskedTextBox();
            this.fromBLDN = new System.Windows.Forms.MaskedTextBox();
            this.fromDIFN = new System.Windows.Forms.MaskedTextBox();
            this.fromRACE = new System.Windows.Forms.MaskedTextBox();
            this.fromTOKU = new System.Windows.Forms.MaskedTextBox();
            this.listJikei = new System.Windows.Forms.CheckedListBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.from0B42 = new System.Windows.Forms.MaskedTextBox();
            this.from0B41 = new System.Windows.Forms.MaskedTextBox();
            this.btnSetupFileNameInit = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.chkQuick = new System.Windows.Forms.CheckBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.GroupBox7 = new System.Windows.Forms.GroupBox();
            this.GroupBox8 = new System.Windows.Forms.GroupBox();
            this.GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBetweenNormal)).BeginInit();
            this.GroupBox6.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.GroupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDataCancel
            // 
            this.btnDataCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnDataCancel.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDataCancel.Location = new System.Drawing.Point(886, 573);
            this.btnDataCancel.Name = "btnDataCancel";
            this.btnDataCancel.Size = new System.Drawing.Size(99, 32);
            this.btnDataCancel.TabIndex = 82;
            this.btnDataCancel.Text = "キャンセル(&C)";
            this.btnDataCancel.UseVisualStyleBackColor = false;
            this.btnDataCancel.Click += new System.EventHandler(this.btnManualCancel_Click);
            // 
            // btnDataSave
            // 
            this.btnDataSave.BackColor = System.Drawing.Color.Transparent;
            this.btnDataSave.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDataSave.Location = new System.Drawing.Point(783, 573);
            this.btnDataSave.Name = "btnDataSave";
            this.btnDataSave.Size = new System.Drawing.Size(97, 32);
            this.btnDataSave.TabIndex = 81;
            this.btnDataSave.Text = "保存(&S)";
            this.btnDataSave.UseVisualStyleBackColor = false;
            this.btnDataSave.Click += new System.EventHandler(this.btnManualSave_Click);
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label12.Location = new System.Drawing.Point(265, 20);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(103, 15);
            this.Label12.TabIndex = 16;
            this.Label12.Text = "A. 通常データ種別";
            // 
            // listNormal
            // 
            this.listNormal.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listNormal.FormattingEnabled = true;
            this.listNormal.HorizontalScrollbar = true;
            this.listNormal.Items.AddRange(new object[] {
            "(TOKU-TK) 特別登録馬",
            "(RACE-RA) レース詳細",
            "(RACE-SE) 馬毎レース情報",
            "(RACE-HR) 払戻",
            "(RACE-H1) 票数1[単/複/馬単/馬連/ワ/枠/3複]",
            "(RACE-H6) 票数6[3連単]",
            "(RACE-O1) 確定オッズ1[単複枠]",
            "(RACE-O2) 確定オッズ2[馬連]",
            "(RACE-O3) 確定オッズ3[ワイド]",
            "(RACE-O4) 確定オッズ4[馬単]",
            "(RACE-O5) 確定オッズ5[3連複]",
            "(RACE-O6) 確定オッズ6[3連単]",
            "(RACE-WF) 重勝式(WIN5)",
            "(RACE-JG) 競走馬除外情報",
            "(DIFN-UM) 競走馬マスタ",
            "(DIFN-KS) 騎手マスタ",
            "(DIFN-CH) 調教師マスタ",
            "(DIFN-BR) 生産者マスタ",
            "(DIFN-BN) 馬主マスタ",
            "(DIFN-RC) レコードマスタ",
            "(DIFN-RA) [地方/海外]レース詳細",
            "(DIFN-SE) [地方/海外]馬毎レース情報",
            "(BLDN-HN) 繁殖馬マスタ",
            "(BLDN-SK) 産駒マスタ",
            "(BLDN-BT) 系統情報",
            "(SLOP-HC) 坂路調教",
            "(YSCH-YS) 開催スケジュール",
            "(HOSN-HS) 競走馬市場取引価格情報",
            "(HOYU-HY) 馬名の意味由来情報",
            "(COMM-CS) コース情報",
            "(MING-DM) タイム型データマイニング予想 ",
            "(MING-TM) 対戦型データマイニング予想",
            "(WOOD-WC) ウッドチップ調教"});
            this.listNormal.Location = new System.Drawing.Point(267, 41);
            this.listNormal.Name = "listNormal";
            this.listNormal.Size = new System.Drawing.Size(321, 148);
            this.listNormal.TabIndex = 21;
            // 
            // listThisweek
            // 
            this.listThisweek.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listThisweek.FormattingEnabled = true;
            this.listThisweek.HorizontalScrollbar = true;
            this.listThisweek.Items.AddRange(new object[] {
            "(TOKU-TK) 特別登録馬",
            "(RACE-RA) レース詳細",
            "(RACE-SE) 馬毎レース情報",
            "(RACE-HR) 払戻",
            "(RACE-H1) 票数1[単/複/馬単/馬連/ワ/枠/3複]",
            "(RACE-H6) 票数6[3連単]",
            "(RACE-O1) 確定オッズ1[単複枠]",
            "(RACE-O2) 確定オッズ2[馬連]",
            "(RACE-O3) 確定オッズ3[ワイド]",
            "(RACE-O4) 確定オッズ4[馬単]",
            "(RACE-O5) 確定オッズ5[3連複]",
            "(RACE-O6) 確定オッズ6[3連単]",
            "(RACE-WF) 重勝式(WIN5)",
            "(RACE-JG) 競走馬除外情報",
            "(TCVN-UM) [特別登録馬]競走馬マスタ",
            "(TCVN-CH) [特別登録馬]調教師マスタ",
            "(TCVN-BR) [特別登録馬]生産者マスタ",
            "(TCVN-BN) [特別登録馬]馬主マスタ",
            "(TCVN-RC) [特別登録馬]レコードマスタ",
            "(TCVN-RA) [特別登録馬]レース詳細",
            "(TCVN-SE) [特別登録馬]馬毎レース情報",
            "(RCVN-UM) [出走予定馬]競走馬マスタ",
            "(RCVN-KS) [出走予定馬]騎手マスタ",
            "(RCVN-CH) [出走予定馬]調教師マスタ",
            "(RCVN-BR) [出走予定馬]生産者マスタ",
            "(RCVN-BN) [出走予定馬]馬主マスタ",
            "(RCVN-RC) [出走予定馬]レコードマスタ",
            "(RCVN-RA) [出走予定馬]レース詳細",
            "(RCVN-SE) [出走予定馬]馬毎レース情報"});
            this.listThisweek.Location = new System.Drawing.Point(267, 241);
            this.listThisweek.Name = "listThisweek";
            this.listThisweek.Size = new System.Drawing.Size(321, 130);
            this.listThisweek.TabIndex = 22;
            // 
            // listSetup
            // 
            this.listSetup.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listSetup.FormattingEnabled = true;
            this.listSetup.HorizontalScrollbar = true;
            this.listSetup.Items.AddRange(new object[] {
            "(TOKU-TK) 特別登録馬",
            "(RACE-RA) レース詳細",
            "(RACE-SE) 馬毎レース情報",
            "(RACE-HR) 払戻",
            "(RACE-H1) 票数1[単/複/馬単/馬連/ワ/枠/3複]",
            "(RACE-H6) 票数6[3連単]",
            "(RACE-O1) オッズ1[単複枠]",
            "(RACE-O2) オッズ2[馬連]",
            "(RACE-O3) オッズ3[ワイド]",
            "(RACE-O4) オッズ4[馬単]",
            "(RACE-O5) オッズ5[3連複]",
            "(RACE-O6) オッズ6[3連単]",
            "(RACE-WF) 重勝式(WIN5)",
            "(RACE-JG) 競走馬除外情報",
            "(DIFN-UM) 競走馬マスタ",
            "(DIFN-KS) 騎手マスタ",
            "(DIFN-CH) 調教師マスタ",
            "(DIFN-BR) 生産者マスタ",
            "(DIFN-BN) 馬主マスタ",
            "(DIFN-RC) レコードマスタ",
            "(BLDN-HN) 繁殖馬マスタ",
            "(BLDN-SK) 産駒マスタ",
            "(BLDN-BT) 系統情報",
            "(SLOP-HC) 坂路調教",
            "(YSCH-YS) 開催スケジュール",
            "(HOSN-HS) 競走馬市場取引価格情報",
            "(HOYU-HY) 馬名の意味由来情報",
            "(COMM-CS) コース情報",
            "(MING-DM) タイム型データマイニング予想 ",
            "(MING-TM) 対戦型データマイニング予想",
            "(WOOD-WC) ウッドチップ調教"});
            this.listSetup.Location = new System.Drawing.Point(267, 431);
            this.listSetup.Name = "listSetup";
            this.listSetup.Size = new System.Drawing.Size(321, 112);
            this.listSetup.TabIndex = 23;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label1.Location = new System.Drawing.Point(265, 219);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(103, 15);
            this.Label1.TabIndex = 21;
            this.Label1.Text = "B. 今週データ種別";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label2.Location = new System.Drawing.Point(265, 410);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(133, 15);
            this.Label2.TabIndex = 22;
            this.Label2.Text = "C. セットアップデータ種別";
            // 
            // listSpeed
            // 
            this.listSpeed.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listSpeed.FormattingEnabled = true;
            this.listSpeed.HorizontalScrollbar = true;
            this.listSpeed.Items.AddRange(new object[] {
            "(0B12-RA) [成績確定後]レース詳細",
            "(0B12-SE) [成績確定後]馬毎レース情報",
            "(0B12-HR) [成績確定後]払戻",
            "(0B15-RA) [成績確定前]レース詳細",
            "(0B15-SE) [成績確定前]馬毎レース情報",
            "(0B15-HR) [成績確定前]払戻",
            "(0B31-O1) オッズ1[単複枠]",
            "(0B32-O2) オッズ2[馬連]",
            "(0B33-O3) オッズ3[ワイド]",
            "(0B34-O4) オッズ4[馬単]",
            "(0B35-O5) オッズ5[3連複]",
            "(0B36-O6) オッズ6[3連単]",
            "(0B20-H1) 票数1[単/複/馬単/馬連/ワ/枠/3複]",
            "(0B20-H6) 票数6[3連単]",
            "(0B11-WH) 馬体重",
            "(0B14-WE) 天候馬場状態",
            "(0B14-AV) 出走取消･競走除外",
            "(0B14-JC) 騎手変更",
            "(0B14-TC) 発走時刻変更",
            "(0B14-CC) コース変更",
            "(0B13-DM) タイム型データマイニング予想 ",
            "(0B17-TM) 対戦型データマイニング予想",
            "(0B41-O1) 時系列オッズ1[単/複/枠]",
            "(0B42-O2) 時系列オッズ2[馬連]",
            "(0B51-WF) 重勝式(WIN5)"});
            this.listSpeed.Location = new System.Drawing.Point(15, 73);
            this.listSpeed.Name = "listSpeed";
            this.listSpeed.Size = new System.Drawing.Size(313, 148);
            this.listSpeed.TabIndex = 32;
            // 
            // btnNormalAll
            // 
            this.btnNormalAll.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNormalAll.Location = new System.Drawing.Point(454, 17);
            this.btnNormalAll.Name = "btnNormalAll";
            this.btnNormalAll.Size = new System.Drawing.Size(64, 19);
            this.btnNormalAll.TabIndex = 17;
            this.btnNormalAll.Text = "全選択";
            this.btnNormalAll.UseVisualStyleBackColor = true;
            this.btnNormalAll.Click += new System.EventHandler(this.btnNormalAll_Click);
            // 
            // btnNormalNone
            // 
            this.btnNormalNone.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNormalNone.Location = new System.Drawing.Point(521, 17);
            this.btnNormalNone.Name = "btnNormalNone";
            this.btnNormalNone.Size = new System.Drawing.Size(64, 19);
            this.btnNormalNone.TabIndex = 18;
            this.btnNormalNone.Text = "全解除";
            this.btnNormalNone.UseVisualStyleBackColor = true;
            this.btnNormalNone.Click += new System.EventHandler(this.btnNormalNone_Click);
            // 
            // btnThisweekAll
            // 
            this.btnThisweekAll.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnThisweekAll.Location = new System.Drawing.Point(454, 217);
            this.btnThisweekAll.Name = "btnThisweekAll";
            this.btnThisweekAll.Size = new System.Drawing.Size(64, 19);
            this.btnThisweekAll.TabIndex = 19;
            this.btnThisweekAll.Text = "全選択";
            this.btnThisweekAll.UseVisualStyleBackColor = true;
            this.btnThisweekAll.Click += new System.EventHandler(this.btnThisweekAll_Click);
            // 
            // btnThisweekNone
            // 
            this.btnThisweekNone.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnThisweekNone.Location = new System.Drawing.Point(521, 217);
            this.btnThisweekNone.Name = "btnThisweekNone";
            this.btnThisweekNone.Size = new System.Drawing.Size(64, 19);
            this.btnThisweekNone.TabIndex = 20;
            this.btnThisweekNone.Text = "全解除";
            this.btnThisweekNone.UseVisualStyleBackColor = true;
            this.btnThisweekNone.Click += new System.EventHandler(this.btnThisweekNone_Click);
            // 
            // btnSetupAll
            // 
            this.btnSetupAll.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetupAll.Location = new System.Drawing.Point(454, 407);
            this.btnSetupAll.Name = "btnSetupAll";
            this.btnSetupAll.Size = new System.Drawing.Size(64, 19);
            this.btnSetupAll.TabIndex = 24;
            this.btnSetupAll.Text = "全選択";
            this.btnSetupAll.UseVisualStyleBackColor = true;
            this.btnSetupAll.Click += new System.EventHandler(this.btnSetupAll_Click);
            // 
            // btnSetupNone
            // 
            this.btnSetupNone.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetupNone.Location = new System.Drawing.Point(521, 407);
            this.btnSetupNone.Name = "btnSetupNone";
            this.btnSetupNone.Size = new System.Drawing.Size(64, 19);
            this.btnSetupNone.TabIndex = 25;
            this.btnSetupNone.Text = "全解除";
            this.btnSetupNone.UseVisualStyleBackColor = true;
            this.btnSetupNone.Click += new System.EventHandler(this.btnSetupNone_Click);
            // 
            // btnSpeedAll
            // 
            this.btnSpeedAll.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSpeedAll.Location = new System.Drawing.Point(194, 48);
            this.btnSpeedAll.Name = "btnSpeedAll";
            this.btnSpeedAll.Size = new System.Drawing.Size(64, 19);
            this.btnSpeedAll.TabIndex = 33;
            this.btnSpeedAll.Text = "全選択";
            this.btnSpeedAll.UseVisualStyleBackColor = true;
            this.btnSpeedAll.Click += new System.EventHandler(this.btnSpeedAll_Click);
            // 
            // btnSpeedNone
            // 
            this.btnSpeedNone.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSpeedNone.Location = new System.Drawing.Point(261, 48);
            this.btnSpeedNone.Name = "btnSpeedNone";
            this.btnSpeedNone.Size = new System.Drawing.Size(64, 19);
            this.btnSpeedNone.TabIndex = 34;
            this.btnSpeedNone.Text = "全解除";
            this.btnSpeedNone.UseVisualStyleBackColor = true;
            this.btnSpeedNone.Click += new System.EventHandler(this.btnSpeedNone_Click);
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox3.Controls.Add(this.numBetweenNormal);
            this.GroupBox3.Controls.Add(this.Label13);
            this.GroupBox3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupBox3.Location = new System.Drawing.Point(638, 487);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(126, 69);
            this.GroupBox3.TabIndex = 61;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "自動更新設定";
            // 
            // numBetweenNormal
            // 
            this.numBetweenNormal.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numBetweenNormal.Location = new System.Drawing.Point(18, 32);
            this.numBetweenNormal.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numBetweenNormal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBetweenNormal.Name = "numBetweenNormal";
            this.numBetweenNormal.Size = new System.Drawing.Size(57, 23);
            this.numBetweenNormal.TabIndex = 63;
            this.numBetweenNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBetweenNormal.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label13.Location = new System.Drawing.Point(79, 35);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(36, 15);
            this.Label13.TabIndex = 5;
            this.Label13.Text = "分ごと";
            // 
            // GroupBox6
            // 
            this.GroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox6.Controls.Add(this.chkAccumulate);
            this.GroupBox6.Controls.Add(this.GroupBox2);
            this.GroupBox6.Controls.Add(this.btnNormalAll);
            this.GroupBox6.Controls.Add(this.btnNormalNone);
            this.GroupBox6.Controls.Add(this.btnThisweekAll);
            this.GroupBox6.Controls.Add(this.btnThisweekNone);
            this.GroupBox6.Controls.Add(this.btnSetupAll);
            this.GroupBox6.Controls.Add(this.btnSetupNone);
            this.GroupBox6.Controls.Add(this.listNormal);
            this.GroupBox6.Controls.Add(this.Label12);
            this.GroupBox6.Controls.Add(this.Label1);
            this.GroupBox6.Controls.Add(this.listThisweek);
            this.GroupBox6.Controls.Add(this.listSetup);
            this.GroupBox6.Controls.Add(this.Label2);
            this.GroupBox6.Controls.Add(this.GroupBox4);
            this.GroupBox6.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupBox6.Location = new System.Drawing.Point(12, 12);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Size = new System.Drawing.Size(608, 593);
            this.GroupBox6.TabIndex = 0;
            this.GroupBox6.TabStop = false;
            this.GroupBox6.Text = "1. 蓄積系データ更新設定";
            // 
            // chkAccumulate
            // 
            this.chkAccumulate.AutoSize = true;
            this.chkAccumulate.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkAccumulate.Location = new System.Drawing.Point(24, 23);
            this.chkAccumulate.Name = "chkAccumulate";
            this.chkAccumulate.Size = new System.Drawing.Size(142, 19);
            this.chkAccumulate.TabIndex = 28;
            this.chkAccumulate.Text = "蓄積系データを更新する";
            this.chkAccumulate.UseVisualStyleBackColor = true;
            this.chkAccumulate.CheckedChanged += new System.EventHandler(this.chkAccumulate_CheckedChanged);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.rdoNormalThisweek);
            this.GroupBox2.Controls.Add(this.rdoSetup);
            this.GroupBox2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupBox2.Location = new System.Drawing.Point(21, 51);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(224, 80);
            this.GroupBox2.TabIndex = 0;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "更新データ種別";
            // 
            // rdoNormalThisweek
            // 
            this.rdoNormalThisweek.BackColor = System.Drawing.Color.Transparent;
            this.rdoNormalThisweek.Cursor = System.Windows.Forms.Cursors.Default;
            this.rdoNormalThisweek.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoNormalThisweek.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoNormalThisweek.Location = new System.Drawing.Point(17, 23);
            this.rdoNormalThisweek.Name = "rdoNormalThisweek";
            this.rdoNormalThisweek.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoNormalThisweek.Size = new System.Drawing.Size(171, 20);
            this.rdoNormalThisweek.TabIndex = 1;
            this.rdoNormalThisweek.Text = "通常データと今週データ";
            this.rdoNormalThisweek.UseVisualStyleBackColor = false;
            this.rdoNormalThisweek.CheckedChanged += new System.EventHandler(this.rdoNormal_CheckedChanged);
            // 
            // rdoSetup
            // 
            this.rdoSetup.BackColor = System.Drawing.Color.Transparent;
            this.rdoSetup.Checked = true;
            this.rdoSetup.Cursor = System.Windows.Forms.Cursors.Default;
            this.rdoSetup.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoSetup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoSetup.Location = new System.Drawing.Point(17, 46);
            this.rdoSetup.Name = "rdoSetup";
            this.rdoSetup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoSetup.Size = new System.Drawing.Size(121, 22);
            this.rdoSetup.TabIndex = 3;
            this.rdoSetup.TabStop = true;
            this.rdoSetup.Text = "セットアップデータ";
            this.rdoSetup.UseVisualStyleBackColor = false;
            this.rdoSetup.CheckedChanged += new System.EventHandler(this.rdoSetup_CheckedChanged);
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.label19);
            this.GroupBox4.Controls.Add(this.fromWOOD);
            this.GroupBox4.Controls.Add(this.Label21);
            this.GroupBox4.Controls.Add(this.fromMING);
            this.GroupBox4.Controls.Add(this.Label20);
            this.GroupBox4.Controls.Add(this.fromCOMM);
            this.GroupBox4.Controls.Add(this.Label15);
            this.GroupBox4.Controls.Add(this.fromHOYU);
            this.GroupBox4.Controls.Add(this.Label4);
            this.GroupBox4.Controls.Add(this.fromHOSN);
            this.GroupBox4.Controls.Add(this.Label14);
            this.GroupBox4.Controls.Add(this.Label11);
            this.GroupBox4.Controls.Add(this.Label10);
            this.GroupBox4.Controls.Add(this.Label9);
            this.GroupBox4.Controls.Add(this.Label8);
            this.GroupBox4.Controls.Add(this.Label7);
            this.GroupBox4.Controls.Add(this.Label6);
            this.GroupBox4.Controls.Add(this.Label5);
            this.GroupBox4.Controls.Add(this.fromRCVN);
            this.GroupBox4.Controls.Add(this.fromTCVN);
            this.GroupBox4.Controls.Add(this.fromYSCH);
            this.GroupBox4.Controls.Add(this.fromSLOP);
            this.GroupBox4.Controls.Add(this.fromBLDN);
            this.GroupBox4.Controls.Add(this.fromDIFN);
            this.GroupBox4.Controls.Add(this.fromRACE);
            this.GroupBox4.Controls.Add(this.fromTOKU);
            this.GroupBox4.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupBox4.Location = new System.Drawing.Point(21, 143);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(224, 435);
            this.GroupBox4.TabIndex = 5;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "更新範囲(FromTime)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(11, 399);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 15);
            this.label19.TabIndex = 27;
            this.label19.Text = "WOOD";
            // 
            // fromWOOD
            // 
            this.fromWOOD.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromWOOD.Location = new System.Drawing.Point(66, 396);
            this.fromWOOD.Mask = "0000/00/00 00:00:00";
            this.fromWOOD.Name = "fromWOOD";
            this.fromWOOD.Size = new System.Drawing.Size(142, 23);
            this.fromWOOD.TabIndex = 26;
            this.fromWOOD.Text = "19000101000000";
            this.fromWOOD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromWOOD.ValidatingType = typeof(System.DateTime);
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label21.Location = new System.Drawing.Point(11, 369);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(40, 15);
            this.Label21.TabIndex = 25;
            this.Label21.Text = "MING";
            // 
            // fromMING
            // 
            this.fromMING.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromMING.Location = new System.Drawing.Point(66, 366);
            this.fromMING.Mask = "0000/00/00 00:00:00";
            this.fromMING.Name = "fromMING";
            this.fromMING.Size = new System.Drawing.Size(142, 23);
            this.fromMING.TabIndex = 24;
            this.fromMING.Text = "19000101000000";
            this.fromMING.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromMING.ValidatingType = typeof(System.DateTime);
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label20.Location = new System.Drawing.Point(11, 339);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(44, 15);
            this.Label20.TabIndex = 23;
            this.Label20.Text = "COMM";
            // 
            // fromCOMM
            // 
            this.fromCOMM.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromCOMM.Location = new System.Drawing.Point(66, 336);
            this.fromCOMM.Mask = "0000/00/00 00:00:00";
            this.fromCOMM.Name = "fromCOMM";
            this.fromCOMM.Size = new System.Drawing.Size(142, 23);
            this.fromCOMM.TabIndex = 22;
            this.fromCOMM.Text = "19000101000000";
            this.fromCOMM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromCOMM.ValidatingType = typeof(System.DateTime);
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label15.Location = new System.Drawing.Point(11, 309);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(42, 15);
            this.Label15.TabIndex = 19;
            this.Label15.Text = "HOYU";
            // 
            // fromHOYU
            // 
            this.fromHOYU.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromHOYU.Location = new System.Drawing.Point(66, 306);
            this.fromHOYU.Mask = "0000/00/00 00:00:00";
            this.fromHOYU.Name = "fromHOYU";
            this.fromHOYU.Size = new System.Drawing.Size(142, 23);
            this.fromHOYU.TabIndex = 18;
            this.fromHOYU.Text = "19000101000000";
            this.fromHOYU.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromHOYU.ValidatingType = typeof(System.DateTime);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label4.Location = new System.Drawing.Point(11, 279);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(42, 15);
            this.Label4.TabIndex = 17;
            this.Label4.Text = "HOSN";
            // 
            // fromHOSN
            // 
            this.fromHOSN.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromHOSN.Location = new System.Drawing.Point(66, 276);
            this.fromHOSN.Mask = "0000/00/00 00:00:00";
            this.fromHOSN.Name = "fromHOSN";
            this.fromHOSN.Size = new System.Drawing.Size(142, 23);
            this.fromHOSN.TabIndex = 16;
            this.fromHOSN.Text = "19000101000000";
            this.fromHOSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromHOSN.ValidatingType = typeof(System.DateTime);
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label14.Location = new System.Drawing.Point(11, 249);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(40, 15);
            this.Label14.TabIndex = 15;
            this.Label14.Text = "RCVN";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label11.Location = new System.Drawing.Point(11, 219);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(40, 15);
            this.Label11.TabIndex = 14;
            this.Label11.Text = "TCVN";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label10.Location = new System.Drawing.Point(11, 189);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(40, 15);
            this.Label10.TabIndex = 13;
            this.Label10.Text = "YSCH";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label9.Location = new System.Drawing.Point(11, 159);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(38, 15);
            this.Label9.TabIndex = 12;
            this.Label9.Text = "SLOP";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label8.Location = new System.Drawing.Point(11, 129);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(40, 15);
            this.Label8.TabIndex = 11;
            this.Label8.Text = "BLDN";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label7.Location = new System.Drawing.Point(11, 99);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(37, 15);
            this.Label7.TabIndex = 10;
            this.Label7.Text = "DIFN";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label6.Location = new System.Drawing.Point(11, 69);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(38, 15);
            this.Label6.TabIndex = 9;
            this.Label6.Text = "RACE";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label5.Location = new System.Drawing.Point(11, 39);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(41, 15);
            this.Label5.TabIndex = 8;
            this.Label5.Text = "TOKU";
            // 
            // fromRCVN
            // 
            this.fromRCVN.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromRCVN.Location = new System.Drawing.Point(66, 246);
            this.fromRCVN.Mask = "0000/00/00 00:00:00";
            this.fromRCVN.Name = "fromRCVN";
            this.fromRCVN.Size = new System.Drawing.Size(142, 23);
            this.fromRCVN.TabIndex = 13;
            this.fromRCVN.Text = "19000101000000";
            this.fromRCVN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromRCVN.ValidatingType = typeof(System.DateTime);
            // 
            // fromTCVN
            // 
            this.fromTCVN.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromTCVN.Location = new System.Drawing.Point(66, 216);
            this.fromTCVN.Mask = "0000/00/00 00:00:00";
            this.fromTCVN.Name = "fromTCVN";
            this.fromTCVN.Size = new System.Drawing.Size(142, 23);
            this.fromTCVN.TabIndex = 12;
            this.fromTCVN.Text = "19000101000000";
            this.fromTCVN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromTCVN.ValidatingType = typeof(System.DateTime);
            // 
            // fromYSCH
            // 
            this.fromYSCH.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromYSCH.Location = new System.Drawing.Point(66, 186);
            this.fromYSCH.Mask = "0000/00/00 00:00:00";
            this.fromYSCH.Name = "fromYSCH";
            this.fromYSCH.Size = new System.Drawing.Size(142, 23);
            this.fromYSCH.TabIndex = 11;
            this.fromYSCH.Text = "19000101000000";
            this.fromYSCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromYSCH.ValidatingType = typeof(System.DateTime);
            // 
            // fromSLOP
            // 
            this.fromSLOP.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromSLOP.Location = new System.Drawing.Point(66, 156);
            this.fromSLOP.Mask = "0000/00/00 00:00:00";
            this.fromSLOP.Name = "fromSLOP";
            this.fromSLOP.Size = new System.Drawing.Size(142, 23);
            this.fromSLOP.TabIndex = 10;
            this.fromSLOP.Text = "19000101000000";
            this.fromSLOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromSLOP.ValidatingType = typeof(System.DateTime);
            // 
            // fromBLDN
            // 
            this.fromBLDN.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromBLDN.Location = new System.Drawing.Point(66, 126);
            this.fromBLDN.Mask = "0000/00/00 00:00:00";
            this.fromBLDN.Name = "fromBLDN";
            this.fromBLDN.Size = new System.Drawing.Size(142, 23);
            this.fromBLDN.TabIndex = 9;
            this.fromBLDN.Text = "19000101000000";
            this.fromBLDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromBLDN.ValidatingType = typeof(System.DateTime);
            // 
            // fromDIFN
            // 
            this.fromDIFN.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromDIFN.Location = new System.Drawing.Point(66, 96);
            this.fromDIFN.Mask = "0000/00/00 00:00:00";
            this.fromDIFN.Name = "fromDIFN";
            this.fromDIFN.Size = new System.Drawing.Size(142, 23);
            this.fromDIFN.TabIndex = 8;
            this.fromDIFN.Text = "19000101000000";
            this.fromDIFN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromDIFN.ValidatingType = typeof(System.DateTime);
            // 
            // fromRACE
            // 
            this.fromRACE.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromRACE.Location = new System.Drawing.Point(66, 66);
            this.fromRACE.Mask = "0000/00/00 00:00:00";
            this.fromRACE.Name = "fromRACE";
            this.fromRACE.Size = new System.Drawing.Size(142, 23);
            this.fromRACE.TabIndex = 7;
            this.fromRACE.Text = "19000101000000";
            this.fromRACE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fromRACE.ValidatingType = typeof(System.DateTime);
            // 
            // fromTOKU
            // 
            this.fromTOKU.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromTOKU.Location = new System.Drawing.Point(66, 36);
            this.fromTOKU.Mask = "0000/00/00 00:00:00";
            this.fromTOKU.Name = "fromTOKU";
            this.fromTOKU.Size = new System.Drawing.Size(142, 23);
            this.fromTOKU.TabIndex = 6;
            this.fromTOKU.Text = "19000101000000";
            this.fromTOKU.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // listJikei
            // 
            this.listJikei.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listJikei.FormattingEnabled = true;
            this.listJikei.HorizontalScrollbar = true;
            this.listJikei.Items.AddRange(new object[] {
            "(0B41-O1) 時系列オッズ1[単複枠]",
            "(0B42-O2) 時系列オッズ2[馬連]"});
            this.listJikei.Location = new System.Drawing.Point(15, 126);
            this.listJikei.Name = "listJikei";
            this.listJikei.Size = new System.Drawing.Size(313, 22);
            this.listJikei.TabIndex = 27;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label18.Location = new System.Drawing.Point(14, 106);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(143, 15);
            this.Label18.TabIndex = 26;
            this.Label18.Text = "E. 時系列オッズデータ種別";
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.Label17);
            this.GroupBox5.Controls.Add(this.Label16);
            this.GroupBox5.Controls.Add(this.from0B42);
            this.GroupBox5.Controls.Add(this.from0B41);
            this.GroupBox5.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupBox5.Location = new System.Drawing.Point(15, 23);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(313, 59);
            this.GroupBox5.TabIndex = 25;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "時系列オッズ更新範囲";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label17.Location = new System.Drawing.Point(161, 31);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(36, 15);
            this.Label17.TabIndex = 22;
            this.Label17.Text = "0B42";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label16.Location = new System.Drawing.Point(9, 31);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(36, 15);
            this.Label16.TabIndex = 20;
            this.Label16.Text = "0B41";
            // 
            // from0B42
            // 
            this.from0B42.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.from0B42.Location = new System.Drawing.Point(203, 28);
            this.from0B42.Mask = "0000/00/00";
            this.from0B42.Name = "from0B42";
            this.from0B42.Size = new System.Drawing.Size(97, 23);
            this.from0B42.TabIndex = 21;
            this.from0B42.Text = "19900101";
            this.from0B42.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // from0B41
            // 
            this.from0B41.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.from0B41.Location = new System.Drawing.Point(52, 28);
            this.from0B41.Mask = "0000/00/00";
            this.from0B41.Name = "from0B41";
            this.from0B41.Size = new System.Drawing.Size(97, 23);
            this.from0B41.TabIndex = 20;
            this.from0B41.Text = "19900101";
            this.from0B41.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetupFileNameInit
            // 
            this.btnSetupFileNameInit.BackColor = System.Drawing.Color.Transparent;
            this.btnSetupFileNameInit.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetupFileNameInit.Location = new System.Drawing.Point(20, 25);
            this.btnSetupFileNameInit.Name = "btnSetupFileNameInit";
            this.btnSetupFileNameInit.Size = new System.Drawing.Size(163, 28);
            this.btnSetupFileNameInit.TabIndex = 24;
            this.btnSetupFileNameInit.Text = "初期化実施(&E)";
            this.btnSetupFileNameInit.UseVisualStyleBackColor = false;
            this.btnSetupFileNameInit.Click += new System.EventHandler(this.btnSetupFileNameInit_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.Controls.Add(this.chkQuick);
            this.GroupBox1.Controls.Add(this.btnSpeedAll);
            this.GroupBox1.Controls.Add(this.btnSpeedNone);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.listSpeed);
            this.GroupBox1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupBox1.Location = new System.Drawing.Point(638, 12);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(346, 252);
            this.GroupBox1.TabIndex = 31;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "2. 速報系データ更新設定";
            // 
            // chkQuick
            // 
            this.chkQuick.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkQuick.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkQuick.Location = new System.Drawing.Point(15, 18);
            this.chkQuick.Name = "chkQuick";
            this.chkQuick.Size = new System.Drawing.Size(233, 27);
            this.chkQuick.TabIndex = 29;
            this.chkQuick.Text = "速報系データを更新する";
            this.chkQuick.UseVisualStyleBackColor = true;
            this.chkQuick.CheckedChanged += new System.EventHandler(this.chkQuick_CheckedChanged);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label3.Location = new System.Drawing.Point(13, 51);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(115, 15);
            this.Label3.TabIndex = 23;
            this.Label3.Text = "D. 速報系データ種別";
            // 
            // GroupBox7
            // 
            this.GroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox7.Controls.Add(this.btnSetupFileNameInit);
            this.GroupBox7.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupBox7.Location = new System.Drawing.Point(783, 487);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Size = new System.Drawing.Size(201, 69);
            this.GroupBox7.TabIndex = 83;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "セットアップ用ファイル名初期化";
            // 
            // GroupBox8
            // 
            this.GroupBox8.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox8.Controls.Add(this.GroupBox5);
            this.GroupBox8.Controls.Add(this.Label18);
            this.GroupBox8.Controls.Add(this.listJikei);
            this.GroupBox8.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupBox8.Location = new System.Drawing.Point(638, 284);
            this.GroupBox8.Name = "GroupBox8";
            this.GroupBox8.Size = new System.Drawing.Size(346, 181);
            this.GroupBox8.TabIndex = 84;
            this.GroupBox8.TabStop = false;
            this.GroupBox8.Text = "3. 時系列データ更新設定";
            // 
            // ECoreFormConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = ECore.Properties.Resources.backIcon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1007, 617);
            this.Controls.Add(this.GroupBox8);
            this.Controls.Add(this.GroupBox7);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.GroupBox6);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.btnDataCancel);
            this.Controls.Add(this.btnDataSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(962, 589);
            this.Name = "ECoreFormConfig";
            this.Text = " (E-Core) データ種別更新設定\u3000";
            this.TopMost = true;
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBetweenNormal)).EndInit();
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox8.ResumeLayout(false);
            this.GroupBox8.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
