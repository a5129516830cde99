/*
 * Builds a Guid whose first seven bytes come from a random Guid and whose last eight come from the
 * current UTC tick count, so IDs created later differ in their trailing bytes in a time-ordered
 * way.
 */
using System;

namespace Ralronix.Domain.Common
{
    public static class IdentityGenerator
    {
        public static Guid NewSequentialGuid()
        {
            var id = Guid.NewGuid().ToByteArray();

            var binDate = BitConverter.GetBytes(DateTime.UtcNow.Ticks);

            var result = new byte[id.Length];

            result[0] = id[0];
            result[1] = id[1];
            result[2] = id[2];
            result[3] = id[3];
            result[4] = id[4];
            result[5] = id[5];
            result[6] = id[6];
            // Keeps the low four bits of the random byte and sets its high nibble to 0xC.
            result[7] = (byte)((0xc0) | (0x0f & id[7]));

            // On a little-endian machine binDate[7] is the most significant tick byte. It goes to
            // position 10, descending through 15, and the two least significant bytes go to 9 and
            // 8.
            result[9] = binDate[0];
            result[8] = binDate[1];
            result[15] = binDate[2];
            result[14] = binDate[3];
            result[13] = binDate[4];
            result[12] = binDate[5];
            result[11] = binDate[6];
            result[10] = binDate[7];

            return new Guid(result);
        }
    }
}
