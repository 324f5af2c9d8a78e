/*
 * Encrypts UTF-8 text with an embedded RSA public key, one chunk at a time with PKCS#1 v1.5
 * padding, and returns the concatenated cipher blocks as Base64. RsaDecrypt reverses this with the
 * privateKey field, cutting the decoded bytes into blocks of exactly the key size. UiParams is a
 * small chainable list that applies a delegate to each added item in order.
 */
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CashierNew.application.app.utils
{
    public class RSAHelper
    {
        /// <summary>
        /// The key is in the XML form read by FromXmlString; encryption needs only the modulus and
        /// exponent.
        /// </summary>
        private static string publicKey =
            "<RSAKeyValue><Modulus>w8csAWQ/zaL3L2txVMJ1q+Ce7TpcpGMihGkXWAn2lXpScTKNJME1S3cTAc5nXHE2nvY/7eGatCEHsokiYFMBHer4evScLmgLclJoYr3EngDYiLjFje8gEx0ZFeekToEq5HGsn7gcC/ThXldKfrjhgvL7F8sTaxY4m7pd1MfabBM=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        private static string privateKey = "";

        public static string RsaEncrypt(string rawInput)
        {
            if (string.IsNullOrEmpty(rawInput))
            {
                return string.Empty;
            }

            using (RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider())
            {
                var inputBytes = Encoding.UTF8.GetBytes(rawInput);
                rsaProvider.FromXmlString(publicKey);
                // With fOAEP false, PKCS#1 v1.5 padding takes 11 bytes of each block. A 1024-bit
                // key therefore accepts at most 128 - 11 = 117 plaintext bytes per Encrypt call.
                int bufferSize = (rsaProvider.KeySize / 8) - 11;
                var buffer = new byte[bufferSize];
                using (MemoryStream inputStream = new MemoryStream(inputBytes),
                    outputStream = new MemoryStream())
                {
                    // For a 1024-bit key, 250 input bytes are read as 117, 117 and 16 bytes. This
                    // produces three cipher blocks of 128 bytes each, 384 bytes in total.
                    while (true)
                    {
                        int readSize = inputStream.Read(buffer, 0, bufferSize);
                        if (readSize <= 0)
                        {
                            break;
                        }

                        // The last read can be shorter than the buffer, so only readSize bytes are
                        // copied. Otherwise stale bytes from the previous chunk would be encrypted
                        // too.
                        var temp = new byte[readSize];
                        System.Array.Copy(buffer, 0, temp, 0, readSize);
                        var encryptedBytes = rsaProvider.Encrypt(temp, false);
                        outputStream.Write(encryptedBytes, 0, encryptedBytes.Length);
                    }

                    // Every cipher block is KeySize/8 bytes long whatever the chunk length was,
                    // which is what lets RsaDecrypt split the data again.
                    return System.Convert.ToBase64String(outputStream.ToArray());
                }
            }
        }

        public static string RsaDecrypt(string encryptedInput)
        {
            if (string.IsNullOrEmpty(encryptedInput))
            {
                return string.Empty;
            }
            using (RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider())
            {
                // Input that is not valid Base64 throws FormatException here.
                var inputBytes = System.Convert.FromBase64String(encryptedInput);
                rsaProvider.FromXmlString(privateKey);
                // Cipher blocks are exactly the modulus length, so no padding allowance is
                // subtracted here.
                int bufferSize = rsaProvider.KeySize / 8;
                var buffer = new byte[bufferSize];
                using (MemoryStream inputStream = new MemoryStream(inputBytes),
                    outputStream = new MemoryStream())
                {
                    while (true)
                    {
                        int readSize = inputStream.Read(buffer, 0, bufferSize);
                        if (readSize <= 0)
                        {
                            break;
                        }

                        var temp = new byte[readSize];
                        System.Array.Copy(buffer, 0, temp, 0, readSize);
                        // Blocks are decrypted separately, but the plaintext pieces are joined
                        // before UTF-8 decoding. A multi-byte character split across a chunk
                        // boundary therefore still decodes correctly.
                        var rawBytes = rsaProvider.Decrypt(temp, false);
                        outputStream.Write(rawBytes, 0, rawBytes.Length);
                    }

                    return Encoding.UTF8.GetString(outputStream.ToArray());
                }
            }
        }
    }

    /// <summary>
    /// Add returns the same instance so calls can be chained. updateUI then passes each stored item
    /// to the delegate in insertion order.
    /// </summary>
    internal class UiParams<E>
    {
        public delegate void UiDelegate(E c);

        private List<E> list = new List<E>();

        public UiParams()
        {
        }

        public UiParams<E> Add(E c)
        {
            list.Add(c);
            return this;
        }

        public void updateUI(UiDelegate ui)
        {
            foreach (E c in list)
            {
                ui(c);
            }
        }
    }
}
