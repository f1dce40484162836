/*
 * Plain public fields of a seed-key message: header, device, size, protocol, function, error.
 */
namespace WSPWG4CommonResources.Data
{
    public class SeedKeyMessage
    {
        public string Header;
        public ushort Device;
        public int Size;
        public ushort Protocol;
        public ushort Function;
        public ushort Error;
    }
}
