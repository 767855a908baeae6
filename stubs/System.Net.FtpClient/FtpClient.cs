// Stand-in for System.Net.FtpClient, which is not served. Only the members the client calls;
// the work is handed on to FluentFTP.
using System.Collections.Generic;
using System.IO;
using System.Text;
using F = FluentFTP;

namespace System.Net.FtpClient
{
    public enum FtpDataType
    {
        ASCII,
        Binary
    }

    [Flags]
    public enum FtpListOption
    {
        Modify = 1,
        Size = 2,
        SizeModify = Modify | Size,
        ForceList = 4
    }

    public enum FtpFileSystemObjectType
    {
        File,
        Directory,
        Link
    }

    public class FtpListItem
    {
        public FtpFileSystemObjectType Type { get; internal set; }
        public string FullName { get; internal set; }
        public long Size { get; internal set; }
        public DateTime Modified { get; internal set; }
        /// <summary>The path a link points to.</summary>
        public string LinkObject { get; internal set; }
    }

    public class FtpClient : IDisposable
    {
        private readonly F.FtpClient inner = new F.FtpClient();
        private string workingDirectory;

        public string Host { get { return inner.Host; } set { inner.Host = value; } }
        public int Port { get { return inner.Port; } set { inner.Port = value; } }
        public NetworkCredential Credentials { get { return inner.Credentials; } set { inner.Credentials = value; } }
        public Encoding Encoding { get { return inner.Encoding; } set { inner.Encoding = value; } }

        public void Connect()
        {
            inner.Connect();
            if (workingDirectory != null)
            {
                inner.SetWorkingDirectory(workingDirectory);
            }
        }

        public void Disconnect() { inner.Disconnect(); }

        /// <summary>Before Connect, the folder is changed to once connected.</summary>
        public void SetWorkingDirectory(string path)
        {
            workingDirectory = path;
            if (inner.IsConnected)
            {
                inner.SetWorkingDirectory(path);
            }
        }

        /// <summary>Closing the stream reads the server's final reply, as System.Net.FtpClient's does.</summary>
        public Stream OpenRead(string path, FtpDataType type)
        {
            return new ReplyStream(inner, inner.OpenRead(path, type == FtpDataType.Binary ? F.FtpDataType.Binary : F.FtpDataType.ASCII));
        }

        private class ReplyStream : Stream
        {
            private readonly F.FtpClient client;
            private Stream data;

            public ReplyStream(F.FtpClient client, Stream data)
            {
                this.client = client;
                this.data = data;
            }

            public override bool CanRead { get { return data.CanRead; } }
            public override bool CanSeek { get { return data.CanSeek; } }
            public override bool CanWrite { get { return false; } }
            public override long Length { get { return data.Length; } }
            public override long Position { get { return data.Position; } set { data.Position = value; } }
            public override int Read(byte[] buffer, int offset, int count) { return data.Read(buffer, offset, count); }
            public override long Seek(long offset, SeekOrigin origin) { return data.Seek(offset, origin); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
            public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
            public override void Flush() { }

            protected override void Dispose(bool disposing)
            {
                if (disposing && data != null)
                {
                    data.Dispose();
                    data = null;
                    client.GetReply();
                }
                base.Dispose(disposing);
            }
        }

        public FtpListItem[] GetListing(string path, FtpListOption options)
        {
            F.FtpListOption fluent = F.FtpListOption.Auto;
            if ((options & FtpListOption.Modify) != 0) fluent |= F.FtpListOption.Modify;
            if ((options & FtpListOption.Size) != 0) fluent |= F.FtpListOption.Size;
            if ((options & FtpListOption.ForceList) != 0) fluent |= F.FtpListOption.ForceList;

            List<FtpListItem> items = new List<FtpListItem>();
            foreach (F.FtpListItem item in inner.GetListing(path, fluent))
            {
                items.Add(new FtpListItem
                {
                    Type = item.Type == F.FtpFileSystemObjectType.Directory ? FtpFileSystemObjectType.Directory
                        : item.Type == F.FtpFileSystemObjectType.Link ? FtpFileSystemObjectType.Link : FtpFileSystemObjectType.File,
                    FullName = item.FullName,
                    Size = item.Size,
                    // The server's times (MDTM, LIST) are UTC.
                    Modified = DateTime.SpecifyKind(item.Modified, DateTimeKind.Utc),
                    LinkObject = item.LinkTarget
                });
            }
            return items.ToArray();
        }

        public void Dispose() { inner.Dispose(); }
    }
}
