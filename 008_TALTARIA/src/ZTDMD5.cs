using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TALTARIA
{
    /// <summary>
    /// MD5 文件校验与 DES 加解密（图片服务器等数据）
    /// </summary>
    public class ZTDMD5
    {
        /// <summary>
        /// 文件的MD5值
        /// </summary>
        public static string MDFile(string fileName)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream fs = File.OpenRead(fileName))
            {
                return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "");
            }
        }

        /// <summary>
        /// DES加密，返回十六进制字符串
        /// </summary>
        public static string MD5Encrypt(string value, string key)
        {
            using (DESCryptoServiceProvider des = CreateDes(key))
            {
                byte[] input = Encoding.UTF8.GetBytes(value);
                byte[] output = des.CreateEncryptor().TransformFinalBlock(input, 0, input.Length);
                return BitConverter.ToString(output).Replace("-", "");
            }
        }

        /// <summary>
        /// DES解密十六进制字符串
        /// </summary>
        public static string MD5Decrypt(string value, string key)
        {
            using (DESCryptoServiceProvider des = CreateDes(key))
            {
                byte[] input = new byte[value.Length / 2];
                for (int i = 0; i < input.Length; i++)
                {
                    input[i] = Convert.ToByte(value.Substring(i * 2, 2), 16);
                }
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(input, 0, input.Length));
            }
        }

        private static DESCryptoServiceProvider CreateDes(string key)
        {
            byte[] k = new byte[8];
            Array.Copy(Encoding.UTF8.GetBytes(key), k, Math.Min(8, Encoding.UTF8.GetByteCount(key)));
            return new DESCryptoServiceProvider { Key = k, IV = k };
        }
    }
}
