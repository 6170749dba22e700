using System;
using System.Linq;
using System.Text;

using System.IO;
using System.Security.Cryptography;

namespace ECore.Util
{
    /// <summary>
    /// ECoreCrypt の概要の説明です
    /// </summary>
    public class ECoreCrypt
    {

        /// <summary>
        /// 文字列を暗号化する
        /// </summary>
        /// <param name="str">暗号化する文字列</param>
        /// <param name="key">暗号化に使うキー文字列</param>
        /// <returns>暗号化された文字列</returns>
        public static string EncryptString(string str,string key)
        {

            //文字列をByte型配列に変換する
            byte[] bytesStr = System.Text.Encoding.UTF8.GetBytes(str);
            //DESCryptoServiceProviderオブジェクトの作成
            DESCryptoServiceProvider des =
                new DESCryptoServiceProvider();

            //共有キーと初期化ベクタを設定
            //keyをキーのサイズに再設定
            byte[] bytesKey = ResizeBytesArray(System.Text.Encoding.UTF8.GetBytes(key),
                des.Key.Length);

            //キーを設定
            des.Key = bytesKey;
            //初期化ベクタを設定
            des.IV = ResizeBytesArray(bytesKey, des.IV.Length);

            //暗号化する
            MemoryStream msEnc = new MemoryStream();
            //CryptoStreamの作成
            ICryptoTransform desdecrypt = des.CreateEncryptor();
            CryptoStream encStream = new CryptoStream(msEnc, desdecrypt,
                CryptoStreamMode.Write);

            encStream.Write(bytesStr, 0, bytesStr.Length);

            encStream.FlushFinalBlock();
            byte[] bytesEncStr = msEnc.ToArray();
            encStream.Close();
            //閉じる
            msEnc.Close();

            //Base64で文字列に変更して結果を返す
            return System.Convert.ToBase64String(bytesEncStr);

        }

        /// <summary>
        /// 暗号化された文字列を元に戻す
        /// </summary>
        /// <param name="str">暗号化された文字列</param>
        /// <param name="key">暗号化に使ったキー文字列</param>
        /// <returns>復号化された文字列</returns>
        public static string DecryptString(string str,string key)
        {
            //DESCryptoServiceProviderオブジェクトの作成
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            //共有キーと初期化ベクタを設定
            //キーをキーのサイズに再設定
            byte[] bytesKey = ResizeBytesArray(System.Text.Encoding.UTF8.GetBytes(key),
                des.Key.Length);
            des.Key = bytesKey;
            des.IV = ResizeBytesArray(bytesKey, des.IV.Length);

            //復号化する
            //Base64で文字列をByteに変換
            MemoryStream msDec = new MemoryStream(System.Convert.FromBase64String(str));

            //CryptoStreamの作成
            ICryptoTransform desdecrypt = des.CreateDecryptor();
            CryptoStream decStream = new CryptoStream(msDec, desdecrypt,
                CryptoStreamMode.Read);
            //文字に変換
            StreamReader msrDec = new StreamReader(decStream,
                System.Text.Encoding.UTF8);
            string result = msrDec.ReadToEnd();

            //閉じる
            msrDec.Close();
            decStream.Close();
            msDec.Close();

            return result;
        }


        /// <summary>
        /// byte配列のサイズを変える
        /// </summary>
        /// <param name="bytes">もとになるbyte配列</param>
        /// <param name="newSize">変更された配列のサイズ</param>
        /// <returns>サイズを変更されたbyte配列</returns>
        private static byte[] ResizeBytesArray(byte[] bytes, int newSize)
        {
            byte[] newBytes = new byte[newSize];
            if (bytes.Length <= newSize)
            {
                //もとの配列の方が小さいとき
                for (int i = 0; i <= bytes.Length - 1; i++)
                {
                    newBytes[i] = bytes[i];
                }
            }
            else
            {
                //もとの配列の方が大きいとき
                //あまりの排他的論理和をとる
                int amari = 0;
                for (int i = 0; i <= bytes.Length - 1; i++)
                {
                    newBytes[amari] = (byte)(newBytes[amari] ^ bytes[i]);
                    amari++;
                    if (amari >= newBytes.Length)
                    {
                        amari = 0;
                    }
                }
            }
            return newBytes;
        }


    }
}
