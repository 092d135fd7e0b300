// Stand-in: the one simulated LED driver behind the four device stand-ins (NFC_FUNC.NFC,
// NFC_V2, FEIG_CPR30, PROXDLL.CBL), with the programmers' own state. All of it is one plain
// text file, read fresh for every operation and rewritten at once on every change. The path
// comes from the environment variable AIRSET_DRIVER_FILE, else driver.txt in the working
// folder. A missing file means no driver at the programmer; writes then go nowhere.
//
// One entry a line, "key: hex bytes". Blank lines and lines starting with # are ignored and
// kept when the file is rewritten. Numbers in keys are two hex digits.
//   tag NN: b0 b1 b2 b3       NFC tag block NN (00-7F); a block without a line reads FF FF FF FF.
//                             Without any tag line there is no tag.
//   reg RR: ...               cable register RR: its reply payload from byte 7
//   reg RR.SS: ...            cable register RR (EE, F6) sub-index SS: the payload after the echo
//   version gen2: X Y         Gen2 programmer firmware
//   version cable: a b c      cable programmer version (register 03)
//   offline name: ...         Gen2 offline profile name (Encoding.Default bytes)
//   offline NN: b0 b1 b2 b3   Gen2 offline profile block NN
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace DriverSim
{
    internal static class SimDriver
    {
        static string FilePath()
        {
            string path = Environment.GetEnvironmentVariable("AIRSET_DRIVER_FILE");
            return string.IsNullOrEmpty(path) ? "driver.txt" : path;
        }

        /// <summary>Every entry of the file by key, or null when the file is missing.</summary>
        public static Dictionary<string, byte[]> Load()
        {
            if (!File.Exists(FilePath()))
            {
                return null;
            }
            Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(FilePath()))
            {
                string key = KeyOf(line);
                if (key != null)
                {
                    List<byte> bytes = new List<byte>();
                    foreach (string hex in line.Substring(line.IndexOf(':') + 1).Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                    {
                        bytes.Add(byte.Parse(hex, NumberStyles.HexNumber));
                    }
                    entries[key] = bytes.ToArray();
                }
            }
            return entries;
        }

        /// <summary>
        /// Sets the given entries in the file: a line with the same key is replaced in place, the
        /// others are appended. Lines whose key starts with drop are removed first (null drops
        /// none). Nothing happens when the file is missing.
        /// </summary>
        public static void Save(Dictionary<string, byte[]> entries, string drop)
        {
            if (!File.Exists(FilePath()))
            {
                return;
            }
            List<string> lines = new List<string>();
            HashSet<string> done = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(FilePath()))
            {
                string key = KeyOf(line);
                if (key != null && drop != null && key.StartsWith(drop, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                if (key != null && entries.ContainsKey(key))
                {
                    lines.Add(key + ": " + BitConverter.ToString(entries[key]).Replace('-', ' '));
                    done.Add(key);
                }
                else
                {
                    lines.Add(line);
                }
            }
            foreach (KeyValuePair<string, byte[]> entry in entries)
            {
                if (!done.Contains(entry.Key))
                {
                    lines.Add(entry.Key + ": " + BitConverter.ToString(entry.Value).Replace('-', ' '));
                }
            }
            File.WriteAllLines(FilePath(), lines.ToArray());
        }

        /// <summary>True when the file exists and holds at least one tag block.</summary>
        public static bool TagPresent()
        {
            return HasTag(Load());
        }

        /// <summary>Copies count blocks from block into dest; false when there is no tag.</summary>
        public static bool ReadTag(byte block, int count, byte[] dest)
        {
            Dictionary<string, byte[]> entries = Load();
            if (!HasTag(entries))
            {
                return false;
            }
            for (int i = 0; i < count * 4; i++)
            {
                byte[] data;
                dest[i] = entries.TryGetValue(TagKey(block + i / 4), out data) ? data[i % 4] : (byte)0xFF;
            }
            return true;
        }

        /// <summary>Writes count blocks from data[0..4*count-1] at block; nothing when there is no tag.</summary>
        public static void WriteTag(byte block, int count, byte[] data)
        {
            if (!TagPresent())
            {
                return;
            }
            Dictionary<string, byte[]> blocks = new Dictionary<string, byte[]>();
            for (int i = 0; i < count; i++)
            {
                byte[] one = new byte[4];
                Array.Copy(data, i * 4, one, 0, 4);
                blocks[TagKey(block + i)] = one;
            }
            Save(blocks, null);
        }

        static string TagKey(int block)
        {
            return "tag " + block.ToString("X2");
        }

        static bool HasTag(Dictionary<string, byte[]> entries)
        {
            if (entries != null)
            {
                foreach (string key in entries.Keys)
                {
                    if (key.StartsWith("tag ", StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        // The key of an entry line with its words single-spaced, or null for a comment or blank line.
        static string KeyOf(string line)
        {
            string text = line.Trim();
            if (text.Length == 0 || text.StartsWith("#") || text.IndexOf(':') < 0)
            {
                return null;
            }
            return string.Join(" ", text.Substring(0, text.IndexOf(':')).Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
