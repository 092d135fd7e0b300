// Stand-in for the cable programmer library (class CBL in PROXDLL): frames
// 55 LEN CMD FF FF FF REG payload CHK go to the driver, CMD 05 reads and 50 writes a register,
// and the reply has the same layout with the command echoed in byte 2, or 0x15 (NAK) for a
// register the driver does not hold, a bad write bracket or a write outside E0..E1. It works on
// the simulated driver's registers and the programmer's version in the driver file (SimDriver).
using System;
using System.Collections.Generic;
using DriverSim;

namespace PROXDLL
{
    public class CBL
    {
        CheckSum.CRC crc = new CheckSum.CRC();
        // The reply to the last frame, until ReceiveMessage collects it.
        byte[] reply;
        // True between E0 55 AA and E1 55 AA.
        bool writeOpen;

        /// <summary>Sends one frame; the programmer always takes it.</summary>
        public bool SendMessage(byte[] data, uint length)
        {
            reply = null;
            Dictionary<string, byte[]> regs = SimDriver.Load();
            // No driver, or a frame with a bad checksum: no reply.
            if (regs == null || crc.GetChecksum(data, 1, length) != 0)
            {
                return true;
            }
            byte reg = data[6];
            string key = "reg " + reg.ToString("X2");
            byte[] payload = new byte[length - 8];
            Array.Copy(data, 7, payload, 0, payload.Length);
            byte[] value;
            if (data[2] == 0x05)
            {
                if (reg == 0x03)
                {
                    key = "version cable";
                }
                if (reg == 0xEE || reg == 0xF6)
                {
                    key += "." + data[7].ToString("X2");
                }
                if (!regs.TryGetValue(key, out value))
                {
                    Reply(0x15, reg, new byte[0]);
                }
                else if (reg == 0xEE || reg == 0xF6)
                {
                    byte[] echoed = new byte[value.Length + 1];
                    echoed[0] = data[7];
                    value.CopyTo(echoed, 1);
                    Reply(0x05, reg, echoed);
                }
                else
                {
                    Reply(0x05, reg, value);
                }
            }
            else if (data[2] == 0x50 && (reg == 0xE0 || reg == 0xE1))
            {
                if (payload.Length == 2 && payload[0] == 0x55 && payload[1] == 0xAA)
                {
                    writeOpen = reg == 0xE0;
                    Reply(0x50, reg, new byte[0]);
                }
                else
                {
                    Reply(0x15, reg, new byte[0]);
                }
            }
            else if (data[2] == 0x50)
            {
                // EE and F6 carry a sub-index in byte 7; E5 sub 01 sets the low, 02 the high word.
                int offset = 0;
                if (reg == 0xEE || reg == 0xF6 || reg == 0xE5)
                {
                    if (reg == 0xE5)
                    {
                        offset = payload[0] == 0x02 ? 2 : 0;
                    }
                    else
                    {
                        key += "." + payload[0].ToString("X2");
                    }
                    Array.Copy(payload, 1, payload, 0, payload.Length - 1);
                    Array.Resize(ref payload, payload.Length - 1);
                }
                if (!writeOpen || !regs.TryGetValue(key, out value))
                {
                    Reply(0x15, reg, new byte[0]);
                }
                else
                {
                    if (value.Length < offset + payload.Length)
                    {
                        Array.Resize(ref value, offset + payload.Length);
                    }
                    payload.CopyTo(value, offset);
                    Dictionary<string, byte[]> changed = new Dictionary<string, byte[]>();
                    changed[key] = value;
                    SimDriver.Save(changed, null);
                    Reply(0x50, reg, new byte[0]);
                }
            }
            else
            {
                Reply(0x15, reg, new byte[0]);
            }
            return true;
        }

        /// <summary>Hands over the reply to the last frame; len 0 = no reply.</summary>
        public void ReceiveMessage(byte[] buf, ref uint len)
        {
            len = 0;
            if (reply != null)
            {
                reply.CopyTo(buf, 0);
                len = (uint)reply.Length;
                reply = null;
            }
        }

        public void Close()
        {
            reply = null;
            writeOpen = false;
        }

        // Builds 55 LEN CMD FF FF FF REG payload CHK.
        void Reply(byte cmd, byte reg, byte[] payload)
        {
            reply = new byte[payload.Length + 8];
            reply[0] = 0x55;
            reply[1] = (byte)(reply.Length - 2);
            reply[2] = cmd;
            reply[3] = 0xFF;
            reply[4] = 0xFF;
            reply[5] = 0xFF;
            reply[6] = reg;
            payload.CopyTo(reply, 7);
            reply[reply.Length - 1] = crc.GetChecksum(reply, 1, (uint)reply.Length - 1);
        }
    }
}
