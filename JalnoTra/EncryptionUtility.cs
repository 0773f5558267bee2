using System;
using System.Security.Cryptography;
using System.Text;

namespace JalnoTra
{
    /// <summary>
    /// Hashes of FormDownloadKey. Only MD5 is a library function; the maker's key hash and sector
    /// cipher are not part of this program.
    /// </summary>
    public class EncryptionUtility
    {
        /// <summary>MD5 of the UTF-8 text as 32 hex digits.</summary>
        public static string Encrypt32Md5(string tmpfText)
        {
            using (MD5 tmpMd5 = MD5.Create())
            {
                return BitConverter.ToString(tmpMd5.ComputeHash(Encoding.UTF8.GetBytes(tmpfText))).Replace("-", "");
            }
        }

        public static byte[] GetHash(byte[] tmpfData, byte[] tmpfNonce)
        {
            throw new NotSupportedException("not part of this program");
        }

        public static void EncryptSector(byte[] tmpfData, int tmpfLen, uint tmpfSeed)
        {
            throw new NotSupportedException("not part of this program");
        }

        public static void UnEncryptSector(byte[] tmpfData, int tmpfLen, uint tmpfSeed)
        {
            throw new NotSupportedException("not part of this program");
        }
    }
}
