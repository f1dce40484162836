/*
 * Round-trips two entries, one in a subfolder, through zipFromMemory, unzipToMemory and
 * unzipToPath, and checks that an entry naming a path above the target folder makes extraction
 * throw before anything is written.
 */
using System;
using System.IO;
using System.Linq;
using WSPWG4CommonResources;
using Xunit;

namespace WSPWG4CommonResources.Tests
{
    public class ZipUtilityTests
    {
        private static readonly FileToCompress[] Files =
        {
            new FileToCompress("first.bin", new byte[] { 1, 2, 3 }),
            new FileToCompress("sub/second.txt", new byte[] { 4, 5 })
        };

        [Fact]
        public void UnzipToMemoryGivesBackWhatZipFromMemoryStored()
        {
            var unzipped = ZipUtility.unzipToMemory(ZipUtility.zipFromMemory(Files));

            // Names and contents must come back in the same order they were zipped.
            Assert.Equal(Files.Select(f => f.name), unzipped.Select(f => f.name));
            Assert.Equal(Files.Select(f => f.content), unzipped.Select(f => f.content));
        }

        [Fact]
        public void UnzipToPathExtractsEveryEntryUnlessOneLeavesTheFolder()
        {
            // A fresh GUID folder under the temp path keeps runs apart; the finally block removes
            // it.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string folder = Path.Combine(root, "out");
            try
            {
                ZipUtility.unzipToPath(ZipUtility.zipFromMemory(Files), folder);
                Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(Path.Combine(folder, "sub", "second.txt")));

                string guarded = Path.Combine(root, "guarded");
                // first.bin precedes the escaping entry, so asserting it absent afterwards
                // requires every name to be checked before any file is written.
                byte[] escaping = ZipUtility.zipFromMemory(new[] { Files[0], new FileToCompress("../outside.txt", new byte[] { 6 }) });

                Assert.Throws<Ionic.Zip.ZipException>(() => ZipUtility.unzipToPath(escaping, guarded));
                Assert.False(File.Exists(Path.Combine(root, "outside.txt")));
                Assert.False(File.Exists(Path.Combine(guarded, "first.bin")));
            }
            finally
            {
                // Guarded by Exists so cleanup cannot itself throw when the folder was never
                // created.
                if (Directory.Exists(root))
                    Directory.Delete(root, true);
            }
        }
    }
}
