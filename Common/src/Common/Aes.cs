/*
 * Encrypts strings to Base64 AES ciphertext and decrypts them back. Both methods build the same
 * key and IV from fixed password and salt values through Rfc2898DeriveBytes, so any output of
 * Encrypt_AES round-trips through Decrypt_AES. Decrypt_AES turns every failure into an empty
 * string, while Encrypt_AES lets exceptions propagate.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Common
{
    public static class Aes
    {
        static readonly string m_SaltValue = "m_SaltValue";         //加密操作所使用的盐值。

        static readonly string m_PwdValue = "m_PwdValue";             //加密操作所使用的加密口令。
        /// <summary>

        /// 加密字符串

        /// </summary>

        /// <param name="input">待加密的字符串</param>

        /// <returns>加密后的结果</returns>
        public static string Encrypt_AES(string input)
        {
            byte[] bInput = Encoding.UTF8.GetBytes(input);
            byte[] bSalt = Encoding.UTF8.GetBytes(m_SaltValue);

            AesManaged aes = new AesManaged();
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(m_PwdValue, bSalt);
            // For AES the largest legal sizes are a 128-bit block and a 256-bit key, which gives a
            // 32-byte key and a 16-byte IV.
            aes.BlockSize = aes.LegalBlockSizes[0].MaxSize;
            aes.KeySize = aes.LegalKeySizes[0].MaxSize;
            // The key is drawn before the IV from the same derivation stream, and Decrypt_AES
            // takes them in the same order and sizes; changing the order on only one side would
            // break decryption.
            aes.Key = deriveBytes.GetBytes(aes.KeySize / 8);
            aes.IV = deriveBytes.GetBytes(aes.BlockSize / 8);

            ICryptoTransform transform = aes.CreateEncryptor();
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    cs.Write(bInput, 0, bInput.Length);
                    // Closing the CryptoStream writes the final padded block before ms.ToArray
                    // runs; for example, 3 input bytes become one 16-byte block, which is 24
                    // Base64 characters.
                    cs.Close();
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>

        /// 解密字符串

        /// </summary>

        /// <param name="input">待解的字符串</param>

        /// <returns>解密后的结果</returns>
        public static string Decrypt_AES(string input)
        {
             try
             {
                 // Any real ciphertext is at least one 16-byte block, or 24 Base64 characters, so
                 // inputs of 10 or fewer characters count as empty; a null input throws here and
                 // the catch below handles it.
                 if (input.Length <= 10) return string.Empty;

                 byte[] bInput = Convert.FromBase64String(input);
                 byte[] bSalt = Encoding.UTF8.GetBytes(m_SaltValue);

                 AesManaged aes = new AesManaged();
                 Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(m_PwdValue, bSalt);
                 aes.BlockSize = aes.LegalBlockSizes[0].MaxSize;
                 aes.KeySize = aes.LegalKeySizes[0].MaxSize;
                 aes.Key = deriveBytes.GetBytes(aes.KeySize / 8);
                 aes.IV = deriveBytes.GetBytes(aes.BlockSize / 8);

                 ICryptoTransform transform = aes.CreateDecryptor();
                 using (MemoryStream ms = new MemoryStream())
                 {
                     using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                     {
                         // Bad padding or a wrong key surfaces as an exception at the latest when
                         // the stream is closed, and the catch turns it into an empty string.
                         cs.Write(bInput, 0, bInput.Length);
                         cs.Close();
                         byte[] retVal = ms.ToArray();
                         return Encoding.UTF8.GetString(retVal, 0, retVal.Length);
                     }                                  
                 }
             }
             catch
             {
                 return string.Empty;
             }
        }
    }
}
