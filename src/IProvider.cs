/*
 * Declares an interface with no members.
 */
namespace ElvaTro
{
    public interface IProvider { }
}
