using System;
using System.IO;
using System.Linq;
using WSPWG4CommonResources;

// Plays a caller of the library: zips the named files in memory, lists the entries read back,
// extracts the zip into a folder and tells whether each file ends with a valid checksum.
if (args.Length < 2)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <folder> <file>...");
    return 1;
}

FileToCompress[] files = args.Skip(1)
    .Select(p => new FileToCompress(Path.GetFileName(p), File.ReadAllBytes(p)))
    .ToArray();
byte[] zipped = ZipUtility.zipFromMemory(files);

foreach (FileToCompress entry in ZipUtility.unzipToMemory(zipped))
    Console.WriteLine("{0}: {1} bytes", entry.name, entry.content.Length);

ZipUtility.unzipToPath(zipped, args[0]);
Console.WriteLine("extracted to {0}", Path.GetFullPath(args[0]));

foreach (FileToCompress f in files)
    Console.WriteLine("{0}: checksum {1}", f.name, Utility.verifyChecksum(f.content) ? "valid" : "not valid");
return 0;
