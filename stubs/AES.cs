// Stands in for MyCryptography.AES (string encryption of the customer settings file).
// Real AES-256-CBC from System.Security.Cryptography with the stand-in's own fixed key; the IV is
// random per text and stored in front of the cipher text; the result is Base64.
using System;
using System.Security.Cryptography;
using System.Text;

namespace MyCryptography
{
    public static class AES
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("GPSLog stand-in key, 32 bytes!!!");

        /// <summary>Returns Base64(IV + cipher text), or null on failure.</summary>
        public static string AESEncrypt(string plainText)
        {
            try
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Key = Key;
                    aes.GenerateIV();
                    byte[] plain = Encoding.UTF8.GetBytes(plainText);
                    byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                    byte[] all = new byte[aes.IV.Length + cipher.Length];
                    aes.IV.CopyTo(all, 0);
                    cipher.CopyTo(all, aes.IV.Length);
                    return Convert.ToBase64String(all);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Reverses AESEncrypt; null when the text is not such a cipher text.</summary>
        public static string AESDecrypt(string cipherText)
        {
            try
            {
                byte[] all = Convert.FromBase64String(cipherText);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = Key;
                    byte[] iv = new byte[16];
                    Array.Copy(all, iv, 16);
                    aes.IV = iv;
                    byte[] plain = aes.CreateDecryptor().TransformFinalBlock(all, 16, all.Length - 16);
                    return Encoding.UTF8.GetString(plain);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
