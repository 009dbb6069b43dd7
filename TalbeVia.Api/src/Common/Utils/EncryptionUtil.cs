/*
 * Provides string and byte-array helpers for AES encryption and decryption in CBC mode with PKCS7
 * padding, for SHA-256, SHA-512 and MD5 hashing, and for hex and URL-safe Base64 text. The string
 * overloads UTF-8 encode their inputs, call the byte overloads, and return Base64 for ciphertext
 * or lowercase hex for hashes. Both cipher directions get a fresh RijndaelManaged, configured per
 * call by GetEncryptionSetting.
 */
using System;
using System.Linq;
using System.Text;

namespace TalbeVia.Api.Common.Utils
{
    public static class EncryptionUtil
    {
        public enum EncryptionMode
        {
            AES256
        }

        public enum HashMode
        {
            SHA256,
            SHA512,
            MD5
        }

        /// <summary>
        /// Key and IV are taken as UTF-8 bytes, so the key has to encode to 16, 24 or 32 bytes and
        /// the IV to exactly 16. A 5-byte value pads to one 16-byte block and comes back as 24
        /// Base64 characters.
        /// </summary>
        public static string Encrypt(string value, string key, string iv, EncryptionMode mode)
        {
            return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(value), Encoding.UTF8.GetBytes(key),
                Encoding.UTF8.GetBytes(iv), mode));
        }


        public static byte[] Encrypt(byte[] value, byte[] key, byte[] iv, EncryptionMode mode)
        {
            using (System.Security.Cryptography.RijndaelManaged setting = GetEncryptionSetting(mode))
            {
                setting.Key = key;
                setting.IV = iv;
                System.Security.Cryptography.ICryptoTransform encryptor = setting.CreateEncryptor(key, iv);
                return encryptor.TransformFinalBlock(value, 0, value.Length);
            }
        }

        /// <summary>
        /// Reverses Encrypt. The value has to be valid Base64, and the key, IV and mode have to
        /// match those used to encrypt, or TransformFinalBlock can throw on bad padding.
        /// </summary>
        public static string Decrypt(string value, string key, string iv, EncryptionMode mode)
        {
            return Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(value), Encoding.UTF8.GetBytes(key),
                Encoding.UTF8.GetBytes(iv), mode));
        }

        public static byte[] Decrypt(byte[] value, byte[] key, byte[] iv, EncryptionMode mode)
        {
            using (System.Security.Cryptography.RijndaelManaged setting = GetEncryptionSetting(mode))
            {
                setting.Key = key;
                setting.IV = iv;
                System.Security.Cryptography.ICryptoTransform encryptor = setting.CreateDecryptor(key, iv);
                return encryptor.TransformFinalBlock(value, 0, value.Length);
            }
        }

        public static string ComputeHash(string value, HashMode mode)
        {
            byte[] bytes = ComputeHash(Encoding.UTF8.GetBytes(value), mode);
            return GetHexString(bytes);
        }

        /// <summary>
        /// Any mode other than SHA256 or SHA512, which here means MD5, falls to the default branch;
        /// the outputs are 32, 64 and 16 bytes respectively.
        /// </summary>
        public static byte[] ComputeHash(byte[] value, HashMode mode)
        {
            switch (mode)
            {
                case HashMode.SHA256:
                    using (System.Security.Cryptography.SHA256CryptoServiceProvider sha = new System.Security.Cryptography.SHA256CryptoServiceProvider())
                        return sha.ComputeHash(value);
                case HashMode.SHA512:
                    using (System.Security.Cryptography.SHA512CryptoServiceProvider sha = new System.Security.Cryptography.SHA512CryptoServiceProvider())
                        return sha.ComputeHash(value);
                default:
                    using (System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
                        return md5.ComputeHash(value);
            }
        }

        private static System.Security.Cryptography.RijndaelManaged GetEncryptionSetting(EncryptionMode mode)
        {
            System.Security.Cryptography.RijndaelManaged setting = new System.Security.Cryptography.RijndaelManaged();

            switch (mode)
            {
                case EncryptionMode.AES256:
                default:
                    // A 128-bit block makes Rijndael equivalent to AES and fixes the IV length at
                    // 16 bytes.
                    setting.BlockSize = 128;
                    setting.KeySize = 256;
                    setting.Mode = System.Security.Cryptography.CipherMode.CBC;
                    setting.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
                    break;
            }

            return setting;
        }

        private static string GetHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder();
            foreach(byte b in data) {
                // Two lowercase hex digits per byte (10 becomes 0a), so a SHA-256 hash yields 64
                // characters.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        public static string GetBase64UrlSafeString(byte[] data)
        {
            return GetBase64UrlSafeString(Convert.ToBase64String(data));
        }

        /// <summary>
        /// Null or empty input is returned unchanged. Otherwise + and / become - and _ and the
        /// padding is dropped, so +/8= becomes -_8.
        /// </summary>
        public static string GetBase64UrlSafeString(string base64String)
        {
            if (string.IsNullOrEmpty(base64String))
            {
                return base64String;
            }

            return base64String
                .Replace("+", "-")
                .Replace("/", "_")
                .Replace("=", "");
        }
    }
}
