/*
 * Reversible string encryption: both methods hash the same fixed key with MD5 into a 16-byte
 * Triple DES key used in ECB mode, so Decrypt undoes Encrypt. Plain text goes through ASCII
 * encoding and the ciphertext through Base64.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Tijdschrijven.WinformUI
{
    public class Encryption
    {
        public static string Encrypt(string original)
        {
            string encrypted;
            string key = "ENCRYPTION_KEY_PLACEHOLDER";
            TripleDESCryptoServiceProvider des;
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(key));
            md5 = null;
            des = new TripleDESCryptoServiceProvider();
            des.Key = hash;
            des.Mode = CipherMode.ECB;
            // ASCII encoding turns every non-ASCII character into '?', so such characters do not
            // survive a round trip.
            byte[] buff = ASCIIEncoding.ASCII.GetBytes(original);           
            encrypted = Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(buff, 0, buff.Length));
            return encrypted;
        }

        public static string Decrypt(string encrypted)
        {
            string decrypted;
            string key = "ENCRYPTION_KEY_PLACEHOLDER";
            TripleDESCryptoServiceProvider des;
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(key));
            md5 = null;
            des = new TripleDESCryptoServiceProvider();
            des.Key = hash;
            des.Mode = CipherMode.ECB;
            // Input that is not valid Base64 throws a FormatException, and ciphertext made with
            // another key usually fails padding removal with a CryptographicException.
            byte[] buff = Convert.FromBase64String(encrypted);
            decrypted = ASCIIEncoding.ASCII.GetString(des.CreateDecryptor().TransformFinalBlock(buff, 0, buff.Length));
            des = null;
            return decrypted;
        }
    }
}
