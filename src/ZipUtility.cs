using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
namespace WSPWG4CommonResources
{
    /// <summary>
    /// Converts between zip bytes and FileToCompress lists. Reading uses the Ionic.Zip library, and
    /// writing uses System.IO.Compression. unzipToPath checks every entry path against the target
    /// folder before any extraction starts.
    /// </summary>
    public class ZipUtility
    {
        public static List<FileToCompress> unzipToMemory(byte[] zippedFile)
        {
            List<FileToCompress> returned = new List<FileToCompress>();
            using (var zippedStream = new MemoryStream(zippedFile))
            {
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(zippedStream))
                {
                    foreach (ZipEntry entry in zip) //uso questa invece di ZIPEntry perchè col System.IO.Compression non si puo estrarre su un memory stream
                    {
                        // Each entry gets its own stream, and ToArray copies the entry's bytes.
                        // The stored entry name, folder parts included, becomes the name.
                        MemoryStream unzippedStream = new MemoryStream();
                        entry.Extract(unzippedStream);
                        returned.Add(new FileToCompress(entry.FileName, unzippedStream.ToArray()));
                    }
                }
            }
            return returned;
        }

        public static void unzipToPath(byte[] zippedFile, string pathForUnzip)
        {
            using (var zippedStream = new MemoryStream(zippedFile))
            {
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(zippedStream))
                {
                    // A null or empty path is checked against, and extracts into, the current directory.
                    string baseFolder = Path.GetFullPath(string.IsNullOrEmpty(pathForUnzip) ? "." : pathForUnzip);
                    // Every entry is checked before anything is extracted, so one bad path throws
                    // and no files are written.
                    foreach (ZipEntry entry in zip)
                    {
                        if (!IsInsideFolder(baseFolder, entry.FileName))
                            throw new Ionic.Zip.ZipException("Zip entry path is outside the extraction folder: " + entry.FileName);
                    }
                    zip.ExtractAll(baseFolder);
                }
            }
        }

        private static bool IsInsideFolder(string baseFolder, string entryName)
        {
            // A trailing separator stops sibling folders from matching: the base "C:\out" would
            // otherwise accept "C:\output\x".
            string basePrefix = baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFolder : baseFolder + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments, so "../a.txt" lands outside the base. Combine
            // returns a rooted entry name unchanged, which also fails the check.
            string target = Path.GetFullPath(Path.Combine(baseFolder, entryName));
            // The equality case accepts an entry that resolves to the base folder itself, such as
            // ".".
            return target.StartsWith(basePrefix, StringComparison.Ordinal) || string.Equals(target, baseFolder, StringComparison.Ordinal);
        }

        public static byte[] zipFromMemory(FileToCompress[] files)
        {
            using (var compressedFileStream = new MemoryStream())
            {
                // The archive writes its closing records when disposed, so ToArray runs only after
                // this block ends. MemoryStream.ToArray still works on the closed stream.
                using (var zipArchive = new ZipArchive(compressedFileStream, ZipArchiveMode.Create, false))
                {
                    foreach (FileToCompress f in files)
                    {
                        var zipArchiveEntry = zipArchive.CreateEntry(f.name);
                        using (var originalFileStream = new MemoryStream(f.content))
                        using (var zipEntryStream = zipArchiveEntry.Open())
                            originalFileStream.CopyTo(zipEntryStream);
                    }
                }
                return compressedFileStream.ToArray();
            }
        }
    }
}
