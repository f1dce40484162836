/*
 * A VR file's bytes with its name, result code and family.
 */
using System;

namespace WSPWG4CommonResources.Data
{
    public class VRFileObject
    {
        public int rc { get; set; }
        public string VRName { get; set; } = string.Empty;
        public byte[] VRFile { get; set; }
        public int family { get; set; }
        /// <summary>
        /// Nullable; it may carry no expiry date.
        /// </summary>
        public DateTime? expiryDate { get; set; }
    }
}
