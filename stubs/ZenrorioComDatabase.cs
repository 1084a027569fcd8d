// Stand-in for the maker's ZenrorioComDatabase COM component (its xnConnection), outside this project.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
