/*
 * Runs the real main form inside the test process so tests can drive it like a user. The
 * constructor gives the program a fresh temp copy of the example driver file through the
 * AIRSET_DRIVER_FILE environment variable. It also starts a WinForms timer that answers modal
 * dialogs through a replaceable callback, and both happen before FrmMain is created. Tests then
 * click toolbar buttons, read the status label, reach private fields by reflection and edit the
 * copy as "key: bytes" lines. Meanwhile Pump and WaitFor keep the message loop turning so the
 * program's timers and the answerer run.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet.Tests
{
    /// <summary>
    /// Starts FrmMain as Program does, on a copy of the example driver file, answering the
    /// programmer choice (and the Gen2 port) the way a user would, and pumps its messages.
    /// </summary>
    sealed class App : IDisposable
    {
        public readonly FrmMain Main;
        public readonly string DriverFile;
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();
        Func<Form, bool> answer;

        public static string Dir
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public App(DialogResult choice, bool keepConfig = false)
        {
            // Relative paths now resolve to the test output folder, where Config.xml is deleted
            // unless keepConfig asks to start with the saved settings.
            Environment.CurrentDirectory = Dir;
            if (!keepConfig)
            {
                File.Delete(Path.Combine(Dir, "Config.xml"));
            }
            // Each App gets its own GUID-named copy, so a test can edit or delete its driver file
            // without touching the example or another test's copy.
            DriverFile = Path.Combine(Path.GetTempPath(), "airset-" + Guid.NewGuid().ToString("N") + ".txt");
            File.Copy(Path.Combine(Dir, "driver-example.txt"), DriverFile);
            Environment.SetEnvironmentVariable("AIRSET_DRIVER_FILE", DriverFile);

            // By default the programmer choice dialog closes with the given result, and the Gen2
            // port dialog gets /dev/ttyS0 and OK; any other modal form is left open.
            Answer(f =>
            {
                if (f is FormHelp2)
                {
                    f.DialogResult = choice;
                    return true;
                }
                if (f is PrgNfcV2cfg)
                {
                    f.Controls.Find("cBox_Port", true)[0].Text = "/dev/ttyS0";
                    f.DialogResult = DialogResult.OK;
                    return true;
                }
                return false;
            });
            answerer.Interval = 20;
            // A modal dialog runs its own message loop and this timer ticks inside it, which is
            // why it is started before new FrmMain: any dialog shown while the form starts or
            // during a job gets answered. The loop stops at the first form the callback answers,
            // so at most one dialog is answered per 20 ms tick.
            answerer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && answer(f))
                    {
                        break;
                    }
                }
            };
            answerer.Start();
            Main = new FrmMain();
            Main.Show();
            Pump(300);
        }

        /// <summary>How the next modal dialogs are answered: true once a form is answered.</summary>
        public void Answer(Func<Form, bool> how)
        {
            answer = how;
        }

        /// <summary>Answers the file dialog held in FrmMain's field with the given path.</summary>
        public void AnswerFile(string dialog, string path)
        {
            // Reflection on a derived type does not return private fields declared on a base
            // class, so FileDialog is passed as the declaring type for the dialog's own fields.
            FileDialog fileDialog = Field<FileDialog>(dialog);
            Answer(f =>
            {
                if (f != Field<Form>(fileDialog, "form", typeof(FileDialog)))
                {
                    return false;
                }
                // Typing the path into the file-name box and clicking the open/save button
                // completes the dialog as a user would.
                Field<ComboBox>(fileDialog, "fileNameComboBox", typeof(FileDialog)).Text = path;
                Field<Button>(fileDialog, "openSaveButton", typeof(FileDialog)).PerformClick();
                return true;
            });
        }

        /// <summary>The bytes of a driver file entry, e.g. Entry("tag 20") = "06 D6 0A FF"; null when missing.</summary>
        public string Entry(string key)
        {
            // Matching the key plus a colon keeps "tag 2" from matching "tag 20";
            // File.ReadAllLines throws if the copy was deleted.
            string line = File.ReadAllLines(DriverFile).FirstOrDefault(l => l.StartsWith(key + ":"));
            return line == null ? null : line.Substring(key.Length + 1).Trim();
        }

        /// <summary>Sets (or with null removes) one entry of the driver file.</summary>
        public void SetEntry(string key, string value)
        {
            // Every line with the key is dropped, duplicates included, and a new value is appended
            // at the end of the file.
            List<string> lines = File.ReadAllLines(DriverFile).Where(l => !l.StartsWith(key + ":")).ToList();
            if (value != null)
            {
                lines.Add(key + ": " + value);
            }
            File.WriteAllLines(DriverFile, lines);
        }

        /// <summary>Stores a 32-byte record at block: data, then fill, with its checksum in byte 31.</summary>
        public void SetRecord(int block, byte[] data, byte fill)
        {
            // data can keep at most 31 bytes: more than 32 throws, and byte 31 is overwritten by
            // the checksum over bytes 0-30.
            byte[] rec = Enumerable.Repeat(fill, 32).ToArray();
            data.CopyTo(rec, 0);
            rec[31] = new CheckSum.CRC().GetChecksum(rec, 0, 31);
            for (int b = 0; b < 8; b++)
            {
                // The record becomes eight 4-byte entries, block to block+7. For block 0x20, bytes
                // 0-3 go to "tag 20" and bytes 28-31, checksum last, go to "tag 27", written as
                // upper-case hex pairs with BitConverter's dashes turned into spaces.
                SetEntry("tag " + (block + b).ToString("X2"), BitConverter.ToString(rec, b * 4, 4).Replace('-', ' '));
            }
        }

        public static T Field<T>(object owner, string name, Type declaring = null)
        {
            return (T)(declaring ?? owner.GetType()).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public T Field<T>(string name)
        {
            return Field<T>(Main, name);
        }

        public static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true)[0];
        }

        public string Status
        {
            get { return Field<Label>("label_STATUS").Text; }
        }

        public void Click(string button)
        {
            Field<ToolStripButton>(button).PerformClick();
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Pumps until the condition holds; false after the time-out.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 20000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // The condition is tested before any pumping, so one that already holds returns at
            // once; false comes only after more than ms have passed with it still false.
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        public void Dispose()
        {
            // Stopping the answerer first keeps it from acting while the form closes; File.Delete
            // does not throw when a test has already removed the copy.
            answerer.Stop();
            Main.Close();
            Main.Dispose();
            File.Delete(DriverFile);
        }
    }
}
