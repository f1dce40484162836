/*
 * An IP address string plus a flag about its origin.
 */
namespace WSPWG4CommonResources.Data
{
    public class IpData
    {
        public bool FromCloudfront { get; set; }
        public string IpAddress { get; set; } = string.Empty;
    }
}
