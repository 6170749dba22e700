using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace ECore.Util
{
    /// <summary>
    /// JVDファイルを復号し、レコード区切り単位に取り出すためのヘルパ。
    /// </summary>
    internal static class ECoreJvdDecoder
    {

        /// <summary>上位・下位 4 ビットを入れ替える 1 バイト専用テーブル</summary>
        private static readonly byte[] SwapTable = BuildSwapTable();

        private static byte[] BuildSwapTable()
        {
            byte[] tbl = new byte[256];
            for (int i = 0; i < 256; i++)
            {
                tbl[i] = (byte)(((i << 4) | (i >> 4)) & 0xFF);
            }
            return tbl;
        }

        /// <summary>
        /// 1 ファイルを復号して復号済みバイト列を返す。
        /// </summary>
        /// <param name="path">ファイルパス。</param>
        /// <param name="recordSpec">先頭レコードの DataSpec 値 (2 文字超は先頭 2 文字を使う)。
        /// 空や Length &lt; 2 の場合は path のファイル名から取り出す。</param>
        /// <returns>復号済み buffer。失敗時は null。</returns>
        public static byte[] DecodeFile(string path, string recordSpec)
        {
            try
            {
                byte[] raw = File.ReadAllBytes(path);

                // 最低限のヘッダ長 : 12byte + zlib ヘッダ
                if (raw.Length < 14) return null;

                // [10] は zlib ヘッダの 1byte 目。0x78 でない場合は未圧縮と判断し skip
                if (raw[10] != 0x78) return null;

                byte[] deflated;
                using (MemoryStream inp = new MemoryStream(raw, 12, raw.Length - 12))
                using (DeflateStream dec = new DeflateStream(
                    inp, CompressionMode.Decompress))
                using (MemoryStream outMs = new MemoryStream(raw.Length * 4))
                {
                    dec.CopyTo(outMs);
                    deflated = outMs.ToArray();
                }
                if (deflated.Length < 2) return null;

                // 全バイトの上位・下位 4 ビットを入れ替える
                for (int k = 0; k < deflated.Length; k++)
                {
                    deflated[k] = SwapTable[deflated[k]];
                }

                // DataSpec からキー算出
                if (string.IsNullOrEmpty(recordSpec) || recordSpec.Length < 2)
                {
                    string fname = Path.GetFileName(path);
                    if (fname != null && fname.Length >= 2)
                    {
                        recordSpec = fname.Substring(0, 2);
                    }
                    else
                    {
                        return null;
                    }
                }

                // 先頭 2 バイトから復号キー 2 本を抽出
                byte k0 = (byte)(deflated[0] ^ (byte)recordSpec[0]);
                byte k1 = (byte)(deflated[1] ^ (byte)recordSpec[1]);

                // 全バイトに 2 種類の XOR を適用 (偶数インデックス=k0、奇数=k1)
                for (int k = 0; k < deflated.Length; k++)
                {
                    deflated[k] ^= ((k & 1) == 0) ? k0 : k1;
                }
                return deflated;
            }
            catch (Exception)
            {
                // 復号失敗時は null を返す
                return null;
            }
        }

        /// <summary>
        /// 復号済みデータを CRLF で分割して <c>IEnumerable(byte[])</c> に返す。
        /// </summary>
        public static IEnumerable<byte[]> SplitRecords(byte[] data)
        {
            if (data == null) yield break;
            int recStart = 0;
            int chunkLen = data.Length;

            for (int i = 0; i + 1 < chunkLen; i++)
            {
                if (data[i] == 0x0D && data[i + 1] == 0x0A)
                {
                    int rLen = i + 2 - recStart;
                    if (rLen >= 2)
                    {
                        byte[] rec = new byte[rLen];
                        System.Buffer.BlockCopy(data, recStart, rec, 0, rLen);
                        yield return rec;
                    }
                    recStart = i + 2;
                    i++;
                }
            }
        }

    }
}
