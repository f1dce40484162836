/*
 * Result pair: crypted bytes and an MD5 check string.
 */
namespace WSPWG4CommonResources.Data
{
    public class CryptProtocolResult
    {
        public byte[] Crypt { get; set; }
        public string MD5Check { get; set; }
    }
}
