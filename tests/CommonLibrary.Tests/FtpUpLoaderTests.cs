/*
 * Tests an FTP uploader against an FTP server on loopback whose root is a fresh temporary folder.
 * Each server takes port 0, and the uploader is pointed at the port the server reports, so tests
 * never compete for a fixed port. The finally blocks remove the server root and the local files
 * even when an assertion fails.
 */
using System;
using System.IO;
using Xunit;

namespace CommonLibrary.Tests
{
    public class FtpUpLoaderTests
    {
        // Job 5: a file goes to the device's FTP server on loopback; an existing copy is first
        // renamed out of the way, as the firmware update does.
        [Fact]
        public void UploadsFileAndRenamesPreviousCopy()
        {
            string root = Path.Combine(Path.GetTempPath(), "ftproot-" + Guid.NewGuid().ToString("N"));
            string local = Path.Combine(Path.GetTempPath(), "firmware-" + Guid.NewGuid().ToString("N") + ".bin");
            // The remote folder already holds an image under the upload's target name, so the
            // rename step has something to move.
            Directory.CreateDirectory(Path.Combine(root, "home"));
            File.WriteAllText(Path.Combine(root, "home", "firmware.bin"), "old image");
            File.WriteAllText(local, "new image");
            try
            {
                // The using closes the server before the finally block deletes its root.
                using (FtpServer.FtpServer server = new FtpServer.FtpServer(root, 0, "atc", "secret"))
                {
                    FtpUpLoader upLoader = new FtpUpLoader("127.0.0.1:" + server.Port, "/home/", "atc", "secret");
                    // The rename runs before the upload, so the old image survives under the new
                    // name instead of being overwritten.
                    upLoader.RenameTargetFile("firmware.bin", "firmware.old");
                    upLoader.RemoteFileName = "firmware.bin";
                    upLoader.UpLoad(local);

                    Assert.Equal("new image", File.ReadAllText(Path.Combine(root, "home", "firmware.bin")));
                    Assert.Equal("old image", File.ReadAllText(Path.Combine(root, "home", "firmware.old")));
                }
            }
            finally
            {
                Directory.Delete(root, true);
                File.Delete(local);
            }
        }

        // With no remote name set, each upload goes under its own local file name, so a second
        // file does not overwrite the first.
        [Fact]
        public void UploadsWithoutRemoteNameKeepEachFilesOwnName()
        {
            string root = Path.Combine(Path.GetTempPath(), "ftproot-" + Guid.NewGuid().ToString("N"));
            // These are bare names created in the current folder, so the remote name taken from
            // each local file is the same string and Path.Combine finds it under the root.
            string first = "first-" + Guid.NewGuid().ToString("N") + ".bin";
            string second = "second-" + Guid.NewGuid().ToString("N") + ".bin";
            Directory.CreateDirectory(root);
            File.WriteAllText(first, "first image");
            File.WriteAllText(second, "second image");
            try
            {
                using (FtpServer.FtpServer server = new FtpServer.FtpServer(root, 0, "atc", "secret"))
                {
                    FtpUpLoader upLoader = new FtpUpLoader("127.0.0.1:" + server.Port, "/", "atc", "secret");
                    upLoader.UpLoad(first);
                    upLoader.UpLoad(second);

                    Assert.Equal("first image", File.ReadAllText(Path.Combine(root, first)));
                    Assert.Equal("second image", File.ReadAllText(Path.Combine(root, second)));
                }
            }
            finally
            {
                Directory.Delete(root, true);
                File.Delete(first);
                File.Delete(second);
            }
        }

        [Fact]
        public void UploadWithWrongPasswordThrows()
        {
            string root = Path.Combine(Path.GetTempPath(), "ftproot-" + Guid.NewGuid().ToString("N"));
            string local = Path.Combine(Path.GetTempPath(), "firmware-" + Guid.NewGuid().ToString("N") + ".bin");
            Directory.CreateDirectory(root);
            File.WriteAllText(local, "new image");
            try
            {
                using (FtpServer.FtpServer server = new FtpServer.FtpServer(root, 0, "atc", "secret"))
                {
                    // The user matches the server's but the password does not, so the login is
                    // refused before any transfer.
                    FtpUpLoader upLoader = new FtpUpLoader("127.0.0.1:" + server.Port, "/", "atc", "wrong");
                    upLoader.RemoteFileName = "firmware.bin";
                    Assert.ThrowsAny<Exception>(() => upLoader.UpLoad(local));
                    // A refused login leaves no file behind on the server side.
                    Assert.False(File.Exists(Path.Combine(root, "firmware.bin")));
                }
            }
            finally
            {
                Directory.Delete(root, true);
                File.Delete(local);
            }
        }
    }
}
