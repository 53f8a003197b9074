using System;
using System.IO;
using System.Text;

namespace Pelmeto
{
    /// <summary>
    /// Writes Windows shortcut files (.lnk, the Shell Link format): a header and the target as a
    /// relative path, working folder and arguments, all as Unicode strings (no item-ID list, so
    /// Windows finds the target by its path).
    /// </summary>
    public static class ShortcutManager
    {
        const int HasName = 0x04, HasRelativePath = 0x08, HasWorkingDir = 0x10, HasArguments = 0x20, IsUnicode = 0x80;

        public static void CreateShortcut(string lnkPath, string targetExe, string args)
        {
            targetExe = Path.GetFullPath(targetExe);
            string dir = Path.GetDirectoryName(lnkPath);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            using (BinaryWriter w = new BinaryWriter(File.Create(lnkPath)))
            {
                int flags = HasName | HasRelativePath | HasWorkingDir | IsUnicode | (string.IsNullOrEmpty(args) ? 0 : HasArguments);
                w.Write(0x4C);                                                     // HeaderSize
                w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray()); // LinkCLSID
                w.Write(flags);                                                    // LinkFlags
                w.Write(0x20);                                                     // FileAttributes: archive
                long teraz = DateTime.Now.ToFileTime();
                w.Write(teraz); w.Write(teraz); w.Write(teraz);                    // creation, access, write
                w.Write(File.Exists(targetExe) ? (int)new FileInfo(targetExe).Length : 0);
                w.Write(0);                                                        // IconIndex
                w.Write(1);                                                        // ShowCommand: normal
                w.Write((short)0);                                                 // HotKey
                w.Write((short)0); w.Write(0); w.Write(0);                         // reserved
                NapisZDlugoscia(w, Path.GetFileNameWithoutExtension(targetExe));   // NAME_STRING
                NapisZDlugoscia(w, targetExe);                                     // RELATIVE_PATH
                NapisZDlugoscia(w, Path.GetDirectoryName(targetExe));              // WORKING_DIR
                if (!string.IsNullOrEmpty(args))
                    NapisZDlugoscia(w, args);                                      // COMMAND_LINE_ARGUMENTS
                w.Write(0);                                                        // TerminalBlock
            }
        }

        static void NapisZDlugoscia(BinaryWriter w, string s)
        {
            w.Write((short)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }
    }
}
