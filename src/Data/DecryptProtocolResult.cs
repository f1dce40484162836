/*
 * Result wrapper holding the decrypted bytes.
 */
namespace WSPWG4CommonResources.Data
{
    public class DecryptProtocolResult
    {
        public byte[] Decrypt { get; set; }
    }
}
