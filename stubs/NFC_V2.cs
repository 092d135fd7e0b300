// Stand-in for the Gen2 NFC programmer library (class NFC_V2 in
// lormeZa_DLL_OBID_4NET_API.NFC_V2): a serial programmer that takes a request now and gives its
// reply on the next Read(), and keeps an offline profile of its own. It works on the simulated
// driver's tag and the programmer's version and offline profile in the driver file (SimDriver).
using System;
using System.Collections.Generic;
using System.Text;
using DriverSim;

namespace lormeZa_DLL_OBID_4NET_API.NFC_V2
{
    public class NFC_V2
    {
        const int NoRequest = -1;
        const int VersionRequest = -2;

        /// <summary>The reply collected by the last successful Read().</summary>
        public byte[] ReadBuffer = new byte[32];

        bool open;
        // The pending request: a start block, VersionRequest or NoRequest.
        int request = NoRequest;
        byte requestCount;
        // The offline image staged since offline_reset, committed by offline_save.
        byte[] offlineName = new byte[0];
        Dictionary<string, byte[]> offlineBlocks = new Dictionary<string, byte[]>();

        /// <summary>Opens the simulated programmer on any non-empty port name.</summary>
        public void InitComm(string port)
        {
            open = !string.IsNullOrEmpty(port);
            request = NoRequest;
        }

        public bool IsOpen()
        {
            return open;
        }

        public void Query_PrgFwVer()
        {
            request = VersionRequest;
        }

        public void Read_NFC_blocks(byte start, byte count)
        {
            request = start;
            requestCount = count;
        }

        /// <summary>
        /// Carries out the pending request: the version into ReadBuffer[0..1], or the blocks into
        /// ReadBuffer[0..4*count-1]. false = no reply (port closed, nothing asked, no tag).
        /// </summary>
        public bool Read()
        {
            int asked = request;
            request = NoRequest;
            if (!open || asked == NoRequest)
            {
                return false;
            }
            if (asked == VersionRequest)
            {
                Dictionary<string, byte[]> entries = SimDriver.Load();
                byte[] version;
                if (entries == null || !entries.TryGetValue("version gen2", out version))
                {
                    return false;
                }
                Array.Copy(version, ReadBuffer, version.Length);
                return true;
            }
            return SimDriver.ReadTag((byte)asked, requestCount, ReadBuffer);
        }

        /// <summary>Writes count blocks from data[0..4*count-1] at start, at once.</summary>
        public void Write_NFC_blocks(byte start, byte count, byte[] data)
        {
            if (open)
            {
                SimDriver.WriteTag(start, count, data);
            }
        }

        public void offline_reset()
        {
            offlineName = new byte[0];
            offlineBlocks.Clear();
        }

        public void offline_write_name(string name)
        {
            offlineName = Encoding.Default.GetBytes(name);
        }

        /// <summary>Stages one block from data[0..3].</summary>
        public void offline_write_singal_block(byte block, byte[] data)
        {
            byte[] one = new byte[4];
            Array.Copy(data, one, 4);
            offlineBlocks["offline " + block.ToString("X2")] = one;
        }

        /// <summary>Replaces the programmer's offline profile in the file with the staged one.</summary>
        public void offline_save()
        {
            Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>(offlineBlocks);
            entries["offline name"] = offlineName;
            SimDriver.Save(entries, "offline ");
        }

        /// <summary>Drops any pending request.</summary>
        public void reset()
        {
            request = NoRequest;
        }
    }
}
