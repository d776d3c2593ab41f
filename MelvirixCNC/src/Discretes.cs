/*
 * Declares an empty public Discretes class with no members or state.
 */
namespace Melvirix.CNC
{
    public class Discretes
    {
    }
}
