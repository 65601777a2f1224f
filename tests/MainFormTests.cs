/*
 * Checks FindBackups and ExtractBackup on real files in a fresh temporary folder that holds one
 * valid archive and one text file named as a zip.
 */
using System.IO;
using System.IO.Compression;
using ODMSCloudExtractionTool.UI;
using Xunit;

namespace ODMSCloudExtractionTool.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void FindsAndExtractsBackups()
        {
            var root = Path.GetTempPath() + Path.GetRandomFileName();
            Directory.CreateDirectory(root + "/in/sub");
            File.WriteAllText(root + "/in/sub/a.txt", "data");
            // The archive stores sub/a.txt relative to the in folder.
            ZipFile.CreateFromDirectory(root + "/in", root + "/good.zip");
            File.WriteAllText(root + "/bad.zip", "no zip");
            // Both the good and the bad archive match.
            Assert.Equal(2, MainForm.FindBackups(root).Length);
            // Extracting twice proves that existing files get overwritten.
            Assert.True(MainForm.ExtractBackup(root + "/good.zip", root + "/out") && MainForm.ExtractBackup(root + "/good.zip", root + "/out"));
            Assert.Equal("data", File.ReadAllText(root + "/out/sub/a.txt"));
            Assert.False(MainForm.ExtractBackup(root + "/bad.zip", root + "/out"));
            // An empty path counts as a missing folder.
            Assert.Empty(MainForm.FindBackups(""));
        }
    }
}
