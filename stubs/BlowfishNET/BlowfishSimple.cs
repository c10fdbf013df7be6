// Stands in for BlowfishSimple of the BlowfishNET library: string encryption with a pass key.
// The Blowfish cipher is BouncyCastle's; this class only frames it: the key is the SHA-1 of the
// key text, each message is Blowfish-CBC with PKCS#7 padding under a fresh random IV, and the
// result is the IV followed by the cipher text, as Base64.
using System;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;

namespace BlowfishNET
{
    /// <summary>
    /// Encrypts and decrypts strings with a key given as text. The same plain text gives a
    /// different result each time (random IV); Decrypt gives null when the text was not made by
    /// Encrypt with the same key.
    /// </summary>
    public class BlowfishSimple
    {
        private const int BlockSize = 8;
        private static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();
        private readonly byte[] key;

        public BlowfishSimple(string keyStr)
        {
            if (keyStr == null)
                throw new ArgumentNullException("keyStr");
            using (SHA1 sha1 = SHA1.Create())
            {
                key = sha1.ComputeHash(Encoding.UTF8.GetBytes(keyStr));
            }
        }

        public string Encrypt(string plainText)
        {
            if (plainText == null)
                throw new ArgumentNullException("plainText");
            byte[] iv = new byte[BlockSize];
            lock (random)
            {
                random.GetBytes(iv);
            }
            byte[] cipherText = Run(true, iv, Encoding.UTF8.GetBytes(plainText));
            byte[] result = new byte[iv.Length + cipherText.Length];
            Buffer.BlockCopy(iv, 0, result, 0, iv.Length);
            Buffer.BlockCopy(cipherText, 0, result, iv.Length, cipherText.Length);
            return Convert.ToBase64String(result);
        }

        public string Decrypt(string cipherText)
        {
            if (cipherText == null)
                throw new ArgumentNullException("cipherText");
            byte[] data;
            try
            {
                data = Convert.FromBase64String(cipherText);
            }
            catch (FormatException)
            {
                return null;
            }
            if (data.Length < 2 * BlockSize || data.Length % BlockSize != 0)
                return null;
            byte[] iv = new byte[BlockSize];
            byte[] body = new byte[data.Length - BlockSize];
            Buffer.BlockCopy(data, 0, iv, 0, BlockSize);
            Buffer.BlockCopy(data, BlockSize, body, 0, body.Length);
            try
            {
                return new UTF8Encoding(false, true).GetString(Run(false, iv, body));
            }
            catch (InvalidCipherTextException)
            {
                return null;
            }
            catch (ArgumentException)
            {
                // Bytes that are no UTF-8 text: a wrong key that happened to leave valid padding.
                return null;
            }
        }

        private byte[] Run(bool encrypt, byte[] iv, byte[] input)
        {
            PaddedBufferedBlockCipher cipher = new PaddedBufferedBlockCipher(new CbcBlockCipher(new BlowfishEngine()), new Pkcs7Padding());
            cipher.Init(encrypt, new ParametersWithIV(new KeyParameter(key), iv));
            return cipher.DoFinal(input);
        }
    }
}
