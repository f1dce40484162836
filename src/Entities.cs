/*
 * Three entity kinds, numbered 0, 1 and 2 in declaration order.
 */
namespace WSPWG4CommonResources
{
    public enum Entities : int
    {
        PRT,
        AOS,
        RT
    }
}
