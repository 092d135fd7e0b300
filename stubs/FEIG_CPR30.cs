// Stand-in for the CPR30 NFC reader library (class FEIG_CPR30 in FEIG): a USB reader that takes
// an inventory of the tag and reads 8 blocks (32 bytes) at a time. It works on the simulated
// driver's tag (SimDriver); the reader itself is always connected.
using DriverSim;

namespace FEIG
{
    public class FEIG_CPR30
    {
        /// <summary>The 8 blocks of the last successful ReadBlock.</summary>
        public byte[] rspDataRDMBLOCK = new byte[32];

        /// <summary>true = not connected.</summary>
        public bool USBHandlecheck()
        {
            return false;
        }

        // The simulated reader needs no connecting.
        public void USBconnect()
        {
        }

        /// <summary>true = a tag is in the field.</summary>
        public bool Inventory()
        {
            return SimDriver.TagPresent();
        }

        public bool ReadBlock(byte block)
        {
            return SimDriver.ReadTag(block, 8, rspDataRDMBLOCK);
        }

        public byte ReadByteFromBuf(byte off)
        {
            return rspDataRDMBLOCK[off];
        }

        public ushort ReadWordFromBuf(byte off)
        {
            return (ushort)((rspDataRDMBLOCK[off] << 8) | rspDataRDMBLOCK[off + 1]);
        }

        /// <summary>Writes data.Length / 4 blocks from block.</summary>
        public void WriteBlock(byte block, byte[] data)
        {
            SimDriver.WriteTag(block, data.Length / 4, data);
        }
    }
}
