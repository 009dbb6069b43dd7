/*
 * Encrypts and decrypts strings with 128-bit AES and Base64 text for shared code. The ECB pair
 * uses a random 16-byte key that SetConversionKey creates on first use and stores in
 * AppState.Permanent. Text from those methods can therefore be decrypted only while that saved key
 * remains. The CBC pair takes its key and IV from the caller: the key is derived through
 * AppUtil.GetConversionKey and the IV is the UTF-8 bytes of its string. Null or empty input
 * returns an empty string.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using KoukoukouzaSakuttoStudy.Common.Utils;
using KoukoukouzaSakuttoStudy.Common.States;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.Services.StringConverterService))]

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    /// <summary>
    /// 文字加工サービス
    /// </summary>
    public class StringConverterService : KoukoukouzaSakuttoStudy.Services.IStringConverterService
    {
        public StringConverterService()
        {
        }

        /// <summary>
        /// 文字列を暗号化
        /// </summary>
        /// <returns>暗号化された文字列</returns>
        /// <param name="str">暗号化する文字列</param>
        public string GetEncryptedString(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }

            // The key is created lazily and saved at once, so the first call fixes the key that
            // every later ECB call depends on.
            if (AppState.Permanent.ConversionKey == null)
            {
                SetConversionKey();
            }

            //対象生成
            RijndaelManaged rijndael = new RijndaelManaged();
            // Rijndael with a 128-bit block is AES, and the 16-byte key from SetConversionKey
            // matches KeySize 128.
            rijndael.BlockSize = 128;
            rijndael.KeySize = 128;
            // PKCS7 pads to a full 16-byte block. A 5-byte string encrypts to 16 bytes and a
            // 16-byte string to 32, giving 24 and 44 Base64 characters.
            rijndael.Padding = PaddingMode.PKCS7;
            rijndael.Mode = CipherMode.ECB;
            rijndael.Key = AppState.Permanent.ConversionKey;

            byte[] strBytes = Encoding.UTF8.GetBytes(str);
            using (ICryptoTransform encryptor = rijndael.CreateEncryptor())
            {
                var inputBytes = encryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
                return Convert.ToBase64String(inputBytes);
            }
        }

        /// <summary>
        /// 暗号化された文字列を復号化
        /// </summary>
        /// <returns>復号化された文字列</returns>
        /// <param name="str">復号化する文字列</param>
        public string GetDecryptedString(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }

            if (AppState.Permanent.ConversionKey == null)
            {
                SetConversionKey();
            }

            //対象生成
            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.BlockSize = 128;
            rijndael.KeySize = 128;
            rijndael.Padding = PaddingMode.PKCS7;
            rijndael.Mode = CipherMode.ECB;
            rijndael.Key = AppState.Permanent.ConversionKey;

            // FromBase64String throws FormatException on text that is not Base64, and a wrong key
            // usually makes the padding check throw; neither is caught here.
            byte[] strBytes = Convert.FromBase64String(str);
            using (ICryptoTransform decryptor = rijndael.CreateDecryptor())
            {
                var outputBytes = decryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
                // Any NUL characters left in the decoded text are stripped.
                return Encoding.UTF8.GetString(outputBytes).Replace("\0", "");
            }
        }

        /// <summary>
        /// 変換キーを作成して保存
        /// </summary>
        private void SetConversionKey()
        {
            //対象生成
            var convertKeyBytes = new byte[16];
            // RandomNumberGenerator gives cryptographic random bytes, so the key cannot be rebuilt
            // if the saved state is lost.
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(convertKeyBytes);
            }
            AppState.Permanent.ConversionKey = convertKeyBytes;
            // Save is called at once so the new key is stored with the permanent state before any
            // text is encrypted with it.
            AppState.Permanent.Save();
        }

        /// <summary>
        /// PunyCodeに文字列を変換する
        /// </summary>
        /// <returns>変換されたURL文字列</returns>
        /// <param name="url">文字変換する文字列</param>
        public string GetPunyCodeUrl(string url)
        {
            // NOTE: 社内での証明書問題に対応
            return url;
        }

        /// <summary>
        /// 文字列をAES暗号化
        /// </summary>
        /// <returns>暗号化された文字列</returns>
        /// <param name="str">暗号化する文字列</param>
        public string GetCBCEncryptedString(string str, string key, string iv)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }

            //対象生成
            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.BlockSize = 128;
            rijndael.KeySize = 128;
            rijndael.Padding = PaddingMode.PKCS7;
            rijndael.Mode = CipherMode.CBC;
            // The caller's key string is turned into key bytes by AppUtil.GetConversionKey. The
            // UTF-8 bytes of the IV string must come to exactly 16, the block size, or setting IV
            // throws.
            rijndael.Key = AppUtil.GetConversionKey(key);
            rijndael.IV = Encoding.UTF8.GetBytes(iv);

            byte[] strBytes = Encoding.UTF8.GetBytes(str);
            using (ICryptoTransform encryptor = rijndael.CreateEncryptor())
            {
                var inputBytes = encryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
                return Convert.ToBase64String(inputBytes);
            }
        }

        /// <summary>
        /// 暗号化された文字列を復号化
        /// </summary>
        /// <returns>復号化された文字列</returns>
        /// <param name="str">復号化する文字列</param>
        public string GetCBCDecryptedString(string str, string key, string iv)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }

            if (AppState.Permanent.ConversionKey == null)
            {
                SetConversionKey();
            }

            //対象生成
            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.BlockSize = 128;
            rijndael.KeySize = 128;
            rijndael.Padding = PaddingMode.PKCS7;
            rijndael.Mode = CipherMode.CBC;
            // Decryption needs the same key and IV strings that GetCBCEncryptedString used, or the
            // text does not come back.
            rijndael.Key = AppUtil.GetConversionKey(key);
            rijndael.IV = Encoding.UTF8.GetBytes(iv);

            byte[] strBytes = Convert.FromBase64String(str);
            using (ICryptoTransform decryptor = rijndael.CreateDecryptor())
            {
                var outputBytes = decryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
                return Encoding.UTF8.GetString(outputBytes).Replace("\0", "");
            }
        }
    }
}
