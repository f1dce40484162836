/*
 * Group-membership answer with an associated protocol id.
 */
namespace WSPWG4CommonResources.Data
{
    public class IsInGroupResponse
    {
        public bool IsInGroup { get; set; }

        public int ProtocolId { get; set; }
    }
}
