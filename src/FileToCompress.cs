/*
 * Pairs an entry name with its bytes for ZipUtility.
 */
namespace WSPWG4CommonResources
{
    public class FileToCompress
    {
        public string name { get; set; }
        public byte[] content { get; set; }

        public FileToCompress(string n, byte[] c) { name = n; content = c; }
    }
}
