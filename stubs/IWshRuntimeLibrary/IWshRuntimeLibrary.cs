// Stand-in for IWshRuntimeLibrary (the Windows Script Host COM library), which is not served and
// has no managed package doing its work. Only the members the client calls: WshShellClass gives a
// shortcut whose Save writes a Windows shell link (.lnk) file itself, in the documented
// MS-SHLLINK layout: header, LinkInfo with the target's local path, and the name, arguments and
// icon strings.
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string Description { get; set; }
        string TargetPath { get; set; }
        string IconLocation { get; set; }
        string Arguments { get; set; }
        void Save();
    }

    public interface IWshShell3
    {
        object CreateShortcut(string pathLink);
    }

    public class WshShellClass : IWshShell3
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private const int HasLinkInfo = 0x02, HasName = 0x04, HasArguments = 0x20, HasIconLocation = 0x40, IsUnicode = 0x80;
        private readonly string pathLink;

        public WshShortcut(string pathLink)
        {
            this.pathLink = pathLink;
        }

        public string Description { get; set; }
        public string TargetPath { get; set; }
        public string IconLocation { get; set; }
        public string Arguments { get; set; }

        public void Save()
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(pathLink)))
            {
                // ShellLinkHeader (76 bytes)
                writer.Write(0x4C);
                writer.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                writer.Write(HasLinkInfo | HasName | HasArguments | HasIconLocation | IsUnicode);
                writer.Write(0x20); // FILE_ATTRIBUTE_ARCHIVE
                writer.Write(new byte[24]); // creation, access, write times
                writer.Write(0); // file size
                writer.Write(0); // icon index
                writer.Write(1); // SW_SHOWNORMAL
                writer.Write(new byte[12]); // hot key and reserved

                // LinkInfo: a VolumeID of a fixed drive and the target's local base path
                byte[] basePath = Encoding.Default.GetBytes((TargetPath ?? "") + "\0");
                const int headerSize = 0x1C, volumeIdSize = 0x11;
                writer.Write(headerSize + volumeIdSize + basePath.Length + 1);
                writer.Write(headerSize);
                writer.Write(1); // VolumeIDAndLocalBasePath
                writer.Write(headerSize);
                writer.Write(headerSize + volumeIdSize);
                writer.Write(0); // no network link
                writer.Write(headerSize + volumeIdSize + basePath.Length);
                writer.Write(volumeIdSize);
                writer.Write(3); // DRIVE_FIXED
                writer.Write(0); // serial number
                writer.Write(0x10); // label offset
                writer.Write((byte)0); // empty label
                writer.Write(basePath);
                writer.Write((byte)0); // empty common path suffix

                // StringData
                writeString(writer, Description);
                writeString(writer, Arguments);
                writeString(writer, IconLocation);
                writer.Write(0); // terminal block
            }
        }

        private static void writeString(BinaryWriter writer, string value)
        {
            value = value ?? "";
            writer.Write((ushort)value.Length);
            writer.Write(Encoding.Unicode.GetBytes(value));
        }
    }
}
