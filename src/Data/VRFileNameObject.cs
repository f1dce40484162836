/*
 * Pairs an integer result code with a VR file name.
 */
namespace WSPWG4CommonResources.Data
{
    public class VRFileNameObject
    {
        public int rc { get; set; }
        public string VRName { get; set; } = string.Empty;
    }
}
