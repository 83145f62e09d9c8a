/*
 * Provides password-based string encryption and whole-file byte helpers. EncryptString hashes the
 * password with MD5 into a 16-byte Triple DES key, encrypts the UTF-8 text in ECB mode with PKCS7
 * padding and returns Base64. DecryptString repeats the same key derivation and reverses each
 * step, so the same password string must be used on both sides. The file helpers read a whole file
 * into memory or write a byte array out, reporting failures on the console instead of throwing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Focus.DatabaseFactory
{
    public class EncryptDecrypt
    {
        /// <summary>
        /// No IV is set because ECB mode uses none, so equal text with an equal password always
        /// produces the same output.
        /// </summary>
        public static string EncryptString(string strData, string strPassword)
        {
            byte[] arrByte;
            UTF8Encoding utf8 = new UTF8Encoding();
            MD5CryptoServiceProvider objMd5CryptoService = new MD5CryptoServiceProvider();
            byte[] securityKeyArray = objMd5CryptoService.ComputeHash(
                utf8.GetBytes(strPassword));

            TripleDESCryptoServiceProvider objTripleDesCryptoService = new
            TripleDESCryptoServiceProvider();

            objTripleDesCryptoService.Key = securityKeyArray;
            objTripleDesCryptoService.Mode = CipherMode.ECB;
            objTripleDesCryptoService.Padding = PaddingMode.PKCS7;

            byte[] bytesBuff = utf8.GetBytes(strData);

            try
            {
                ICryptoTransform transForm = objTripleDesCryptoService.CreateEncryptor();
                arrByte = transForm.TransformFinalBlock(bytesBuff, 0, bytesBuff.Length);
            }
            finally
            {
                // Clear runs in finally so both providers are cleared even when the transform
                // throws.
                objTripleDesCryptoService.Clear();
                objMd5CryptoService.Clear();
            }
            return Convert.ToBase64String(arrByte);
        }
        public static string DecryptString(string strData, string strPassword)
        {
            byte[] arrByte;
            UTF8Encoding utf8 = new UTF8Encoding();
            MD5CryptoServiceProvider objMd5CryptoService = new MD5CryptoServiceProvider();
            byte[] securityKeyArray = objMd5CryptoService.ComputeHash(
                utf8.GetBytes(strPassword));

            TripleDESCryptoServiceProvider objTripleDesCryptoService = new
            TripleDESCryptoServiceProvider();

            objTripleDesCryptoService.Key = securityKeyArray;
            objTripleDesCryptoService.Mode = CipherMode.ECB;
            objTripleDesCryptoService.Padding = PaddingMode.PKCS7;

            // Throws FormatException if the input is not valid Base64.
            byte[] bytesBuff = Convert.FromBase64String(strData);

            try
            {
                ICryptoTransform crptTransform = objTripleDesCryptoService.CreateDecryptor();
                arrByte = crptTransform.TransformFinalBlock(bytesBuff, 0, bytesBuff.Length);
            }
            finally
            {
                objTripleDesCryptoService.Clear();
                objMd5CryptoService.Clear();
            }
            return utf8.GetString(arrByte);
        }

        /// <summary>
        /// Returns the whole file as a byte array sized from the stream length, or null if the file
        /// cannot be opened. Errors are printed, not thrown.
        /// </summary>
        public static byte[] ConvertFileToByteArray(String strExportfileNameWithPath)
        {
            FileStream rdr = null;
            byte[] buff = null;
            try
            {
                using (rdr = new FileStream(strExportfileNameWithPath, FileMode.Open, FileAccess.Read))
                {
                    int lgth = (int)rdr.Length;
                    buff = new byte[lgth];
                    rdr.Read(buff, 0, lgth);
                }
            }
            catch (Exception ex)
            {
                //General error reporting


                Console.WriteLine("Error converting file {0}.", strExportfileNameWithPath);
                Console.WriteLine("Exception Type: {0}",
                    ex.GetType().ToString());
                Console.WriteLine("Exception Message: {0}",
                    ex.Message);
            }
            return buff;
        }
        /// <summary>
        /// Creates or overwrites the file with the given bytes. Returns false and prints the error
        /// on any failure, including a null array.
        /// </summary>
        public static bool ConvertByteArrayToFile(String strExportfileNameWithPath, byte[] bFileInBytes)
        {
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(strExportfileNameWithPath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    fs.Write(bFileInBytes, 0, bFileInBytes.Length); ;
                }
                return true;
            }
            catch (Exception ex)
            {
                //General error reporting

                Console.WriteLine("Error converting file {0}.", strExportfileNameWithPath);
                Console.WriteLine("Exception Type: {0}",
                    ex.GetType().ToString());
                Console.WriteLine("Exception Message: {0}",
                    ex.Message);
                return false;
            }

        }
    }
}
