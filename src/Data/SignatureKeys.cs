/*
 * Holds an AES key and a salt as byte arrays.
 */
namespace WSPWG4CommonResources.Data
{
    public class SignatureKeys
    {
        public byte[] AESKey { get; set; }

        public byte[] Salt { get; set; }
    }
}
