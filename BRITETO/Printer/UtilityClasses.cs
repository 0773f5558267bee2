/*
 * Small static helpers for byte arrays (ranged copy, equality, little-endian packing), a
 * Base64-to-UTF-8 decoder, and a per-instance generator of random alphanumeric codes. The helpers
 * share no state. Only RndUtility keeps state: its own Random.
 */
using System;
using System.Text;

namespace BRITETO.Printer
{
    public class MathUtility
    {
        /// <summary>
        /// Copies tmpfSrc[0..] into tmpfDst[tmpfStart..tmpfEnd] (both ends included).
        /// </summary>
        public static void Copy(byte[] tmpfSrc, byte[] tmpfDst, int tmpfStart, int tmpfEnd)
        {
            // The count is inclusive of both ends. For example, start 4 and end 7 copy 4 bytes,
            // src[0..3], into dst[4..7]. When end is start-1 the count is zero and nothing is
            // copied. A smaller end gives a negative count, and Array.Copy then throws.
            Array.Copy(tmpfSrc, 0, tmpfDst, tmpfStart, tmpfEnd - tmpfStart + 1);
        }

        /// <summary>
        /// True when both arrays have the same length and bytes.
        /// </summary>
        public static bool Compare(byte[] tmpfA, byte[] tmpfB)
        {
            // A null on either side gives false, even when both are null. Arrays of different
            // lengths are rejected before any byte is read.
            if (tmpfA == null || tmpfB == null || tmpfA.Length != tmpfB.Length)
            {
                return false;
            }
            for (int i = 0; i < tmpfA.Length; i++)
            {
                if (tmpfA[i] != tmpfB[i])
                {
                    return false;
                }
            }
            return true;
        }
    }

    public class ByteArrayUtility
    {
        /// <summary>
        /// Writes the low 32 bits of tmpfValue, little-endian, at tmpfOffset.
        /// </summary>
        public static void Int32ToByteArray(long tmpfValue, byte[] tmpfDst, int tmpfOffset)
        {
            // Each pass shifts the next byte down into the low 8 bits. For example, 0x12345678 is
            // written as 78 56 34 12. Bits above 32 are dropped, so -1 becomes FF FF FF FF.
            for (int i = 0; i < 4; i++)
            {
                tmpfDst[tmpfOffset + i] = (byte)((tmpfValue >> (8 * i)) & 0xFF);
            }
        }
    }

    public class Base64Helper
    {
        public static string Base64Decode(string tmpfBase64)
        {
            // Invalid Base64 makes FromBase64String throw FormatException. Bytes that are not
            // valid UTF-8 decode to replacement characters rather than failing.
            return Encoding.UTF8.GetString(Convert.FromBase64String(tmpfBase64));
        }
    }

    public class RndUtility
    {
        /// <summary>
        /// The set has 62 characters: 10 digits, then 26 upper-case letters, then 26 lower-case
        /// letters.
        /// </summary>
        private const string M_Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
        /// <summary>
        /// Each RndUtility owns its own generator, so codes drawn from one instance come from one
        /// sequence.
        /// </summary>
        private readonly Random M_Rnd = new Random();

        /// <summary>
        /// tmpfLength random ASCII letters and digits.
        /// </summary>
        public string GetRandomCode(int tmpfLength)
        {
            // A negative length makes the StringBuilder capacity throw. A length of zero returns
            // an empty string.
            StringBuilder tmpSb = new StringBuilder(tmpfLength);
            for (int i = 0; i < tmpfLength; i++)
            {
                // Next(62) returns an index from 0 to 61, so every pick lands inside M_Chars.
                tmpSb.Append(M_Chars[M_Rnd.Next(M_Chars.Length)]);
            }
            return tmpSb.ToString();
        }
    }
}
