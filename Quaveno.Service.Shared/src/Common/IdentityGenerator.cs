/*
 * Builds a Guid whose first eight bytes come from a random Guid and whose last eight bytes hold
 * the current UTC tick count.
 */
namespace Quaveno.Service.Shared.Common
{
    using System;

    public static class IdentityGenerator
    {
        public static Guid NewSequentialGuid()
        {
            byte[] guidArray = Guid.NewGuid().ToByteArray();

            // Tick bytes are in BitConverter order, so on a little-endian machine timeArray[0] is
            // the lowest byte.
            byte[] timeArray = BitConverter.GetBytes(DateTime.UtcNow.Ticks);

            // Copy the guid and replace the last eight bytes with
            // the bytes of the current time
            byte[] sequentialGuid = new byte[guidArray.Length];
            sequentialGuid[0] = guidArray[0];
            sequentialGuid[1] = guidArray[1];
            sequentialGuid[2] = guidArray[2];
            sequentialGuid[3] = guidArray[3];
            sequentialGuid[4] = guidArray[4];
            sequentialGuid[5] = guidArray[5];
            sequentialGuid[6] = guidArray[6];
            // & binds before |, so the low four bits of byte 7 are kept and the high four become
            // 0xC; for example 0x4A becomes 0xCA.
            sequentialGuid[7] = (byte)((0xc0) | 0x0F & guidArray[7]);
            sequentialGuid[9] = timeArray[0];
            sequentialGuid[8] = timeArray[1];
            sequentialGuid[15] = timeArray[2];
            sequentialGuid[14] = timeArray[3];
            sequentialGuid[13] = timeArray[4];
            sequentialGuid[12] = timeArray[5];
            sequentialGuid[11] = timeArray[6];
            sequentialGuid[10] = timeArray[7];

            return new Guid(sequentialGuid);
        }
    }
}
