// Stand-in for JV-Link, the Windows COM data client of the outside data service, which can't be had
// here. It keeps the COM class's name and the members the project calls, and does the real work from
// local files: its data folder holds one sub-folder per data kind (RACE, DIFN, 0B12, ...), each with
// record files of plain Shift-JIS text, one CRLF-terminated record a line, the file name starting with
// its yyyyMMddHHmmss time stamp. It holds no record of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JVDTLabLib
{
    public class JVLink
    {
        private static readonly string[] StoredKinds =
            { "TOKU", "RACE", "DIFN", "BLDN", "SLOP", "YSCH", "TCVN", "RCVN", "HOSN", "HOYU", "COMM", "MING", "WOOD" };
        private static readonly string[] RealTimeKinds =
            { "0B11", "0B12", "0B13", "0B14", "0B15", "0B17", "0B20", "0B31", "0B32", "0B33", "0B34", "0B35", "0B36", "0B41", "0B42", "0B51" };

        private static readonly Encoding Sjis = Encoding.GetEncoding(932);

        private bool initialized;
        private bool opened;
        private List<string> files = new List<string>();
        private int fileIndex;
        private string[] lines;
        private int lineIndex;

        /// <summary>Where the data folder setting is kept.</summary>
        public static string SettingPath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "JVLink", "DataFolder.txt");

        /// <summary>The data folder: the saved setting, else JVData under the local application data.</summary>
        public static string DataFolder
        {
            get
            {
                if (File.Exists(SettingPath))
                {
                    string saved = File.ReadAllText(SettingPath).Trim();
                    if (saved.Length > 0) return saved;
                }
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "JVData");
            }
            set
            {
                Directory.CreateDirectory(Path.GetDirectoryName(SettingPath));
                File.WriteAllText(SettingPath, value);
            }
        }

        public int JVInit(string sid)
        {
            if (string.IsNullOrEmpty(sid) || sid.Length > 64) return -101;
            initialized = true;
            return 0;
        }

        /// <summary>Shows the settings dialog: the data folder. 0 when saved, -100 when cancelled.</summary>
        public int JVSetUIProperties()
        {
            if (!initialized) return -201;
            using (Form f = new Form())
            {
                TextBox txt = new TextBox { Text = DataFolder, Left = 12, Top = 36, Width = 360 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 216, Top = 72 };
                Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Left = 300, Top = 72 };
                f.Text = "JV-Link設定";
                f.ClientSize = new System.Drawing.Size(384, 108);
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Controls.Add(new Label { Text = "データ保存フォルダ", Left = 12, Top = 12, Width = 360 });
                f.Controls.AddRange(new Control[] { txt, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                if (f.ShowDialog() != DialogResult.OK) return -100;
                DataFolder = txt.Text.Trim();
                Directory.CreateDirectory(DataFolder);
            }
            return 0;
        }

        /// <summary>
        /// Selects the files of the kinds in dataspec newer than fromtime ("from" or "from-to").
        /// </summary>
        public int JVOpen(string dataspec, string fromtime, int option, ref int readcount, ref int downloadcount, out string lastfiletimestamp)
        {
            lastfiletimestamp = "";
            if (!initialized) return -201;
            if (opened) return -202;
            if (string.IsNullOrEmpty(dataspec) || dataspec.Length % 4 != 0) return -111;
            string[] kinds = Enumerable.Range(0, dataspec.Length / 4).Select(i => dataspec.Substring(i * 4, 4)).ToArray();
            if (kinds.Any(k => !StoredKinds.Contains(k))) return -111;
            Match m = Regex.Match(fromtime ?? "", @"^(\d{14})(?:-(\d{14}))?$");
            if (!m.Success) return -112;
            if (option < 1 || option > 4) return -115;

            string from = m.Groups[1].Value;
            string to = m.Groups[2].Success ? m.Groups[2].Value : "99999999999999";
            Select(kinds.SelectMany(k => KindFiles(k)).Where(f =>
                string.CompareOrdinal(Stamp(f), from) > 0 && string.CompareOrdinal(Stamp(f), to) <= 0));

            readcount = files.Count;
            downloadcount = 0;
            if (files.Count == 0)
            {
                opened = false;
                return -1;
            }
            lastfiletimestamp = files.Select(Stamp).Max();
            return 0;
        }

        /// <summary>Selects the real-time files of dataspec whose name holds key.</summary>
        public int JVRTOpen(string dataspec, string key)
        {
            if (!initialized) return -201;
            if (opened) return -202;
            if (!RealTimeKinds.Contains(dataspec)) return -111;
            if (string.IsNullOrEmpty(key) || !Regex.IsMatch(key, @"^\d{8,16}$")) return -114;
            Select(KindFiles(dataspec).Where(f => Path.GetFileName(f).Contains(key)));
            if (files.Count == 0)
            {
                opened = false;
                return -1;
            }
            return 0;
        }

        /// <summary>Files ready to read: all of them, as they are local.</summary>
        public int JVStatus()
        {
            if (!initialized) return -201;
            if (!opened) return -203;
            return files.Count;
        }

        /// <summary>One record as a string: its length, -1 at the end of a file, 0 at the end.</summary>
        public int JVRead(out string buff, out int size, out string filename)
        {
            byte[] rec;
            int ret = Next(out rec, out filename);
            buff = rec == null ? "" : Sjis.GetString(rec);
            size = rec == null ? 0 : rec.Length;
            return ret;
        }

        /// <summary>One record as Shift-JIS bytes in buff: its length, -1 at the end of a file, 0 at the end.</summary>
        public int JVGets(ref object buff, int size, out string filename)
        {
            byte[] rec;
            int ret = Next(out rec, out filename);
            if (rec != null) buff = rec;
            return ret;
        }

        /// <summary>Skips the rest of the current file.</summary>
        public void JVSkip()
        {
            if (lines != null) lineIndex = lines.Length;
        }

        public int JVCancel()
        {
            return JVClose();
        }

        public int JVClose()
        {
            opened = false;
            files = new List<string>();
            lines = null;
            return 0;
        }

        /// <summary>Deletes a file of the data folder by its name.</summary>
        public int JVFiledelete(string filename)
        {
            if (!initialized) return -201;
            string path = Directory.Exists(DataFolder)
                ? Directory.GetFiles(DataFolder, filename, SearchOption.AllDirectories).FirstOrDefault() : null;
            if (path == null) return -1;
            File.Delete(path);
            return 0;
        }

        private int Next(out byte[] rec, out string filename)
        {
            rec = null;
            filename = "";
            if (!initialized) return -201;
            if (!opened) return -203;
            if (fileIndex >= files.Count) return 0;
            filename = Path.GetFileName(files[fileIndex]);
            if (lines == null)
            {
                if (!File.Exists(files[fileIndex])) return -503;
                string text = Sjis.GetString(File.ReadAllBytes(files[fileIndex]));
                // 1レコード1行(CRLF)でないファイルは異常
                if (!text.EndsWith("\r\n") || text.Replace("\r\n", "").Contains("\n")) return -402;
                lines = text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                lineIndex = 0;
            }
            if (lineIndex >= lines.Length)
            {
                fileIndex++;
                lines = null;
                return -1;
            }
            rec = Sjis.GetBytes(lines[lineIndex++] + "\r\n");
            return rec.Length;
        }

        private void Select(IEnumerable<string> selected)
        {
            files = selected.OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal).ToList();
            fileIndex = 0;
            lines = null;
            opened = true;
        }

        private static IEnumerable<string> KindFiles(string kind)
        {
            string dir = Path.Combine(DataFolder, kind);
            if (!Directory.Exists(dir)) return new string[0];
            return Directory.GetFiles(dir).Where(f => Regex.IsMatch(Path.GetFileName(f), @"^\d{14}"));
        }

        private static string Stamp(string path)
        {
            return Path.GetFileName(path).Substring(0, 14);
        }
    }
}
