/*
 * Returns a random serial number as a decimal string built from four random bytes.
 */
using System;

namespace Midas
{
    class SerialNumber
    {

        public static string GenerateSN()
        {
            Random rnd = new Random((int)DateTime.Now.Ticks);
            Byte[] b = new byte[4];
            rnd.NextBytes(b);

            // Yields 0 to 4294967295, so the string has one to ten digits without padding.
            return BitConverter.ToUInt32(b, 0).ToString();
        }
    }
}
