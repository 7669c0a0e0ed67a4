using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LorraVan.Support
{
    /// <summary>
    /// Symmetric protection of the files the library keeps on disk (options file, offline cache).
    /// AES-256 in CBC mode with a fresh IV per write, followed by an HMAC-SHA256 over the whole
    /// blob, so a file not written by this class (or changed since) is refused on load.
    /// Layout: "LVE1" | IV (16) | cipher text | HMAC (32).
    /// </summary>
    public static class Encryption
    {
        #region Private Definition
        private static readonly byte[] _magic = Encoding.ASCII.GetBytes("LVE1");
        private const int _ivLength = 16;
        private const int _macLength = 32;

        // Key material is derived once from fixed values in code. This is file protection, not a
        // secret per user or per installation.
        private static readonly byte[] _salt = { 0x4C, 0x56, 0x2D, 0x73, 0x64, 0x6C, 0x69, 0x62, 0x2D, 0x66, 0x69, 0x6C, 0x65, 0x73, 0x21, 0x07 };
        private const string _passphrase = "LorraVan.SDLib local file protection";
        private static byte[] _encryptionKey = null;
        private static byte[] _macKey = null;
        private static readonly object _keyLock = new object();

        private static void DeriveKeys()
        {
            lock (_keyLock)
            {
                if (_encryptionKey != null)
                    return;
                using (Rfc2898DeriveBytes vDerive = new Rfc2898DeriveBytes(_passphrase, _salt, 10000))
                {
                    // The MAC key is set first: other threads test _encryptionKey to see both are ready.
                    _macKey = vDerive.GetBytes(32);
                    _encryptionKey = vDerive.GetBytes(32);
                }
            }
        }

        private static byte[] ComputeMac(byte[] aData, int aCount)
        {
            using (HMACSHA256 vHmac = new HMACSHA256(_macKey))
            {
                return vHmac.ComputeHash(aData, 0, aCount);
            }
        }
        #endregion

        #region Public Definition
        /// <summary>
        /// Encrypts aData and returns the protected blob.
        /// </summary>
        public static byte[] Encrypt(byte[] aData)
        {
            if (aData == null)
                throw new ArgumentNullException("aData");
            DeriveKeys();

            using (Aes vAes = Aes.Create())
            using (MemoryStream vStream = new MemoryStream())
            {
                vAes.Key = _encryptionKey;
                vAes.GenerateIV();
                vAes.Mode = CipherMode.CBC;
                vAes.Padding = PaddingMode.PKCS7;

                vStream.Write(_magic, 0, _magic.Length);
                vStream.Write(vAes.IV, 0, vAes.IV.Length);
                using (ICryptoTransform vEncryptor = vAes.CreateEncryptor())
                {
                    byte[] vCipher = vEncryptor.TransformFinalBlock(aData, 0, aData.Length);
                    vStream.Write(vCipher, 0, vCipher.Length);
                }

                byte[] vBody = vStream.ToArray();
                byte[] vMac = ComputeMac(vBody, vBody.Length);
                vStream.Write(vMac, 0, vMac.Length);
                return vStream.ToArray();
            }
        }

        /// <summary>
        /// Reverses Encrypt. Throws CryptographicException when the blob was not written by
        /// Encrypt or has been changed.
        /// </summary>
        public static byte[] Decrypt(byte[] aData)
        {
            if (aData == null)
                throw new ArgumentNullException("aData");
            DeriveKeys();

            if (aData.Length < _magic.Length + _ivLength + 16 + _macLength)
                throw new CryptographicException("The data is not in the protected file format.");
            for (int i = 0; i < _magic.Length; i++)
            {
                if (aData[i] != _magic[i])
                    throw new CryptographicException("The data is not in the protected file format.");
            }

            int vBodyLength = aData.Length - _macLength;
            byte[] vMac = ComputeMac(aData, vBodyLength);
            int vDiff = 0;
            for (int i = 0; i < _macLength; i++)
                vDiff |= vMac[i] ^ aData[vBodyLength + i];
            if (vDiff != 0)
                throw new CryptographicException("The protected data is damaged.");

            byte[] vIv = new byte[_ivLength];
            Buffer.BlockCopy(aData, _magic.Length, vIv, 0, _ivLength);
            int vCipherStart = _magic.Length + _ivLength;

            using (Aes vAes = Aes.Create())
            {
                vAes.Key = _encryptionKey;
                vAes.IV = vIv;
                vAes.Mode = CipherMode.CBC;
                vAes.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform vDecryptor = vAes.CreateDecryptor())
                {
                    return vDecryptor.TransformFinalBlock(aData, vCipherStart, vBodyLength - vCipherStart);
                }
            }
        }

        /// <summary>
        /// Writes aText (UTF-8) encrypted to aFileName, replacing the file.
        /// </summary>
        public static void SaveToFile(string aFileName, string aText)
        {
            byte[] vData = Encrypt(Encoding.UTF8.GetBytes(aText ?? ""));
            string vFolder = Path.GetDirectoryName(Path.GetFullPath(aFileName));
            if (!Directory.Exists(vFolder))
                Directory.CreateDirectory(vFolder);
            File.WriteAllBytes(aFileName, vData);
        }

        /// <summary>
        /// Reads a file written by SaveToFile and returns its text.
        /// </summary>
        public static string LoadFromFile(string aFileName)
        {
            return Encoding.UTF8.GetString(Decrypt(File.ReadAllBytes(aFileName)));
        }
        #endregion
    }
}
