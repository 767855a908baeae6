using System;
using System.IO;
using System.Threading;
using Pelridor.Common.Win32.Rdiff;
using Xunit;

namespace Pelridor.Tests.CommonWin32
{
    public class RdiffTests : IDisposable
    {
        private readonly string directory = Path.Combine(Path.GetTempPath(), "rdiff-" + Guid.NewGuid().ToString("N"));

        public RdiffTests()
        {
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            Directory.Delete(directory, true);
        }

        [Fact]
        public void SignatureDeltaPatchRebuildsTheChangedFile()
        {
            byte[] oldData = new byte[200000];
            new Random(1).NextBytes(oldData);
            byte[] newData = (byte[])oldData.Clone();
            Array.Copy(new byte[5000], 0, newData, 100000, 5000);
            string oldPath = Path.Combine(directory, "old.bin");
            string newPath = Path.Combine(directory, "new.bin");
            File.WriteAllBytes(oldPath, oldData);
            File.WriteAllBytes(newPath, newData);
            ManualResetEvent abort = new ManualResetEvent(false);

            // an old signature file in the way is overwritten, as rdiff 0.9.7 does
            File.WriteAllText(Path.Combine(directory, "old.sig"), "stale");
            SignatureFile signature = SignatureFile.Define(Path.Combine(directory, "old.sig"));
            Assert.True(CreateSignatureCommand.Execute(oldPath, signature, 2048, true, abort).IsSuccess);
            DeltaFile delta = DeltaFile.Define(directory, "dlt", true);
            Assert.True(CreateDeltaCommand.Execute(signature, newPath, delta, true, abort).IsSuccess);
            Assert.True(new FileInfo(delta.Path).Length < newData.Length / 2);
            string patchedPath = Path.Combine(directory, "patched.bin");
            Assert.True(CreatePatchCommand.Execute(oldPath, delta, PatchFile.Define(patchedPath), true, abort).IsSuccess);

            Assert.Equal(newData, File.ReadAllBytes(patchedPath));
        }

        [Fact]
        public void DeltaWithMissingSignatureFails()
        {
            File.WriteAllText(Path.Combine(directory, "new.txt"), "data");
            RdiffCommandResult result = CreateDeltaCommand.Execute(SignatureFile.Define(Path.Combine(directory, "none.sig")),
                Path.Combine(directory, "new.txt"), DeltaFile.Define(directory, "dlt", true), true, new ManualResetEvent(false));

            Assert.False(result.IsSuccess);
            Assert.NotEqual(RS_Result.RS_DONE.ToString(), result.CommandError);
        }
    }
}
