/*
 * Declares Role as a class with no members.
 */
namespace DataProcess
{
    class Role
    {
    }
}
