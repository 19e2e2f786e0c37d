// Stand-in for the Windows Script Host object model (IWshRuntimeLibrary, wshom.ocx): COM does not
// exist under Mono. Only what 002 calls: WshShellClass.CreateShortcut and IWshShortcut. Save() writes
// a real shell link file (MS-SHLLINK): header, StringData and an EnvironmentVariableDataBlock with the target.
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShellClass
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        const int HasName = 0x4, HasWorkingDir = 0x10, HasIconLocation = 0x40, IsUnicode = 0x80, HasExpString = 0x200;
        static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");

        public WshShortcut(string fullName) { FullName = fullName; }

        public string FullName { get; }

        public string TargetPath { get; set; } = "";
        public string WorkingDirectory { get; set; } = "";
        public string Description { get; set; } = "";
        public string IconLocation { get; set; } = "";

        /// <summary>
        /// Unlike the Script Host, which stores the target as an item ID list with link info, this
        /// stub writes it only in the environment-variable block. There it is cut to 258 ANSI bytes
        /// and 259 UTF-16 characters, so each field ends in zero bytes.
        /// </summary>
        public void Save()
        {
            using (var w = new BinaryWriter(new FileStream(FullName, FileMode.Create, FileAccess.Write)))
            {
                w.Write(0x4C);                                   // HeaderSize
                w.Write(LinkClsid.ToByteArray());
                w.Write(HasName | HasWorkingDir | HasIconLocation | IsUnicode | HasExpString);
                w.Write(0);                                      // FileAttributes
                long now = DateTime.UtcNow.ToFileTimeUtc();
                w.Write(now); w.Write(now); w.Write(now);        // creation, access, write times
                w.Write(0);                                      // FileSize
                w.Write(0);                                      // IconIndex
                w.Write(1);                                      // ShowCommand: SW_SHOWNORMAL
                w.Write((short)0);                               // HotKey
                w.Write((short)0); w.Write(0); w.Write(0);       // reserved
                WriteString(w, Description);
                WriteString(w, WorkingDirectory);
                WriteString(w, IconLocation);
                w.Write(0x314);                                  // EnvironmentVariableDataBlock
                w.Write(unchecked((int)0xA0000001));
                w.Write(Fixed(Encoding.Default.GetBytes(TargetPath), 260));
                w.Write(Fixed(Encoding.Unicode.GetBytes(TargetPath), 520));
                w.Write(0);                                      // TerminalBlock
            }
        }

        static void WriteString(BinaryWriter w, string s)
        {
            w.Write((ushort)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        static byte[] Fixed(byte[] b, int size)
        {
            var r = new byte[size];
            Array.Copy(b, r, Math.Min(b.Length, size - 2));
            return r;
        }
    }
}
