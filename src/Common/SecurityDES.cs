/*
 * Derives 8-byte DES keys from text and encrypts or decrypts whole files with them. DataBaseInfo
 * passes these keys to the trial and archive file readers. GetDayBytes and GetYearBytes differ
 * only in their fixed prefix, so the same seed gives each a distinct key.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// DES 加密: 试用与档案文件的密钥及其读写
    /// </summary>
    public static class SecurityDES
    {
        /// <summary>
        /// 试用日期文件的密钥
        /// </summary>
        public static byte[] GetDayBytes(string seed)
        {
            return GetKey("GBMMS.Day" + seed);
        }

        /// <summary>
        /// 档案文件的密钥
        /// </summary>
        public static byte[] GetYearBytes(string seed)
        {
            return GetKey("GBMMS.Year" + seed);
        }

        /// <summary>
        /// 8 字节密钥: 文本的 MD5 值的前 8 字节
        /// </summary>
        private static byte[] GetKey(string text)
        {
            byte[] key = new byte[8];
            using (MD5 md5 = MD5.Create())
            {
                // MD5 yields 16 bytes from the UTF-8 text, and the first 8 become the key.
                Array.Copy(md5.ComputeHash(Encoding.UTF8.GetBytes(text)), key, 8);
            }
            return key;
        }

        /// <summary>
        /// 加密文本并写入文件(密钥兼作初始向量)
        /// </summary>
        public static void WriteText(string fileName, string text, byte[] key)
        {
            using (DES des = DES.Create())
            using (ICryptoTransform encryptor = des.CreateEncryptor(key, key))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                // With the default CBC mode and PKCS7 padding, the output is rounded up to a
                // multiple of 8 bytes, so 13 bytes of text become 16.
                File.WriteAllBytes(fileName, encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 读取文件并解密为文本; 文件被改动时抛出异常
        /// </summary>
        public static string ReadText(string fileName, byte[] key)
        {
            using (DES des = DES.Create())
            using (ICryptoTransform decryptor = des.CreateDecryptor(key, key))
            {
                byte[] data = File.ReadAllBytes(fileName);
                // A wrong key or altered bytes usually fail the padding check and raise
                // CryptographicException.
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
