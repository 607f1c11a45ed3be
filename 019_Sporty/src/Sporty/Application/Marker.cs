/*
 * Declares an empty public class with no members or behavior.
 */
namespace Sporty.Application
{
    public class Marker
    {
    }
}
