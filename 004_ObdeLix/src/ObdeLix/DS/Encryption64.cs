/*
 * Provides protected string encryption and decryption for subclasses, using DES in the
 * CryptoStream pattern. Encrypt turns UTF-8 text into cipher bytes, Base64-encodes them, then
 * swaps '+' and '/' for '-' and '_'. Decrypt undoes the swap, decodes the Base64 and decrypts back
 * to UTF-8. Both build the key from the first 8 characters of the key string, so the same key
 * string must be passed to both. Any exception, such as a short key, bad Base64 or bad padding,
 * makes either method return an empty string instead of throwing.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace ObdeLix.DS
{
    public class Encryption64 
    {
       
        /// <summary>
        /// Shared by both methods and overwritten on each call, so one instance should not encrypt
        /// and decrypt at once from several threads.
        /// </summary>
        private byte[] key = new byte[] { };
        /// <summary>
        /// Fixed 8-byte IV, the block size DES needs; using the same IV in both directions is what
        /// lets Decrypt reverse Encrypt.
        /// </summary>
        private byte[] IV = new byte[] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xab, 0xcd, 0xef };
       
        protected string Decrypt(string stringToDecrypt, string sEncryptionKey)   
        {
            try
            {
                // Restores the standard Base64 characters first, because Convert.FromBase64String
                // rejects '-' and '_'.
                stringToDecrypt = Replace(false, stringToDecrypt); 
                byte[] inputByteArray = new byte[stringToDecrypt.Length + 1];
                // Substring(0, 8) throws for keys shorter than 8 characters, ending in the catch;
                // non-ASCII characters can encode to more than 8 UTF-8 bytes, which DES rejects in
                // the same way.
                key = System.Text.Encoding.UTF8.GetBytes(sEncryptionKey.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                inputByteArray = Convert.FromBase64String(stringToDecrypt);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // Flushing the final block writes the padded last block into the MemoryStream;
                // without it the output would be short and decryption would fail.
                cs.FlushFinalBlock();
                Encoding encoding = Encoding.UTF8;
                return encoding.GetString(ms.ToArray());
            }
            catch (Exception)
            {
                // Failures are swallowed, so an empty result means either an empty plaintext or a
                // failure; callers cannot tell which.
                return "";
            }
        }

        protected string Encrypt(string stringToEncrypt, string SEncryptionKey)
        {
            try
            {
                key = System.Text.Encoding.UTF8.GetBytes(SEncryptionKey.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] inputByteArray = Encoding.UTF8.GetBytes(stringToEncrypt);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();


                string encstr = Convert.ToBase64String(ms.ToArray());
                // Makes the text URL-friendly, e.g. "ab+c/d==" becomes "ab-c_d=="; the '=' padding
                // is kept.
                encstr = Replace(true, encstr);  
                return encstr;
            }
            catch (Exception)
            {
                return "";
            }
        }

         /// <summary>
         /// Maps '+' and '/' to '-' and '_' when IsEncrypt is true, and back otherwise; the two
         /// branches are exact inverses for Base64 text.
         /// </summary>
         private string Replace(bool IsEncrypt,string Text)
        {
            if (IsEncrypt)
            {
                Text = Text.Replace("+", "-");
                Text = Text.Replace("/", "_");
            }
            else
            {
                Text = Text.Replace("-", "+");
                Text = Text.Replace("_", "/");
            }
            return Text;

        }
    }
}
