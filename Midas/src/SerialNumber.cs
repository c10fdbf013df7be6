/*
 * Returns eight uppercase hexadecimal characters built from four cryptographically random bytes.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Midas
{
    class SerialNumber
    {
        public static string GenerateSN()
        {
            byte[] rBytes = new byte[4];
            using (RandomNumberGenerator rnd = RandomNumberGenerator.Create())
            {
                rnd.GetBytes(rBytes);
            }

            // BitConverter separates byte pairs with dashes, such as "AB-CD-EF-01", so removing
            // them leaves "ABCDEF01".
            return BitConverter.ToString(rBytes).Replace("-", "");
        }
    }
}
