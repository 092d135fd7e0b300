// Stand-in for the Gen1 NFC programmer library (class NFC in NFC_FUNC): a USB reader that
// selects the tag and reads 8 blocks (32 bytes) at a time. It works on the simulated driver's
// tag (SimDriver); the reader itself is always connected.
using DriverSim;

namespace NFC_FUNC
{
    public class NFC
    {
        /// <summary>The 8 blocks of the last successful ReadBlock.</summary>
        public byte[] g_aryAnswer = new byte[32];

        // The simulated reader needs no opening, closing or field switching.
        public void Init()
        {
        }

        public void Exit()
        {
        }

        public void FieldOff()
        {
        }

        /// <summary>0 = connected.</summary>
        public int USBHandlecheck()
        {
            return 0;
        }

        public void USBconnect()
        {
        }

        /// <summary>0 = tag selected, 1 = no tag.</summary>
        public int Select()
        {
            return SimDriver.TagPresent() ? 0 : 1;
        }

        public bool ReadBlock(byte block)
        {
            return SimDriver.ReadTag(block, 8, g_aryAnswer);
        }

        public ushort ReadWordFromBuffer(byte off)
        {
            return (ushort)((g_aryAnswer[off] << 8) | g_aryAnswer[off + 1]);
        }

        public byte ReadByteFromBuffer(byte off)
        {
            return g_aryAnswer[off];
        }

        /// <summary>Writes data.Length / 4 blocks from block.</summary>
        public void WriteBlock(byte block, byte[] data)
        {
            SimDriver.WriteTag(block, data.Length / 4, data);
        }

        /// <summary>Writes one block from data[0..3].</summary>
        public void WriteWord(byte block, byte[] data)
        {
            SimDriver.WriteTag(block, 1, data);
        }
    }
}
