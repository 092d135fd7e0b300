namespace CheckSum
{
    /// <summary>
    /// CRC-8 (polynomial 0x07, initial value 0) over frames and records. Appending the checksum
    /// to the data makes the checksum over both 0, which is how every reply and record is checked.
    /// </summary>
    public class CRC
    {
        public byte GetChecksum(byte[] buf, uint start, uint end)
        {
            byte crc = 0;
            for (uint i = start; i < end; i++)
            {
                crc ^= buf[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x80) != 0 ? (byte)((crc << 1) ^ 0x07) : (byte)(crc << 1);
                }
            }
            return crc;
        }
    }
}
