/*
 * Describes a payload and whether to crypt or decrypt it, plus four device-related byte arrays.
 */
namespace WSPWG4CommonResources.Data
{
    public enum PayloadCryptographyType
    {
        Crypt,
        Decrypt
    }

    public class PayloadCryptographyRequest
    {
        public byte[] Payload { get; set; }

        public PayloadCryptographyType CryptographyType { get; set; }

        /// <summary>
        /// Kept apart from Payload; nothing here ties it to Payload.Length.
        /// </summary>
        public int PayloadLen { get; set; }

        public byte[] SerialNumber { get; set; }

        public byte[] CidSD { get; set; }

        public byte[] MicroId { get; set; }

        public byte[] SerialFlashId { get; set; }
    }
}
