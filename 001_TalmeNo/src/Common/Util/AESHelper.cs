using System;
using System.Security.Cryptography;
using System.Text;
using TalmeNo.Common.Log;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 报文加解密（AES-256-CBC）：密钥取密钥串 UTF8 字节的 SHA256，
    /// 密文为 Base64(随机IV + 密文)
    /// </summary>
    public static class AESHelper
    {
        /// <summary>
        /// 加密
        /// </summary>
        public static string Encrypt(string text, string key)
        {
            using (Aes aes = CreateAes(key))
            {
                aes.GenerateIV();
                byte[] data = Encoding.UTF8.GetBytes(text ?? string.Empty);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] cipher = encryptor.TransformFinalBlock(data, 0, data.Length);
                    byte[] result = new byte[aes.IV.Length + cipher.Length];
                    Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
                    Buffer.BlockCopy(cipher, 0, result, aes.IV.Length, cipher.Length);
                    return Convert.ToBase64String(result);
                }
            }
        }

        /// <summary>
        /// 解密；密文或密钥不对时记日志并返回空串
        /// </summary>
        public static string Decrypt(string text, string key)
        {
            try
            {
                byte[] data = Convert.FromBase64String(text.Trim());
                using (Aes aes = CreateAes(key))
                {
                    byte[] iv = new byte[16];
                    Buffer.BlockCopy(data, 0, iv, 0, iv.Length);
                    aes.IV = iv;
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                        return Encoding.UTF8.GetString(plain);
                    }
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("解密失败：" + ex.Message);
                return string.Empty;
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? string.Empty));
            }
            return aes;
        }
    }
}
