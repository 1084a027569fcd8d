// Stand-in for Microsoft's VBA type library (ErrObject), which no registry here serves.
namespace VBA
{
    /// <summary>
    /// VBA's ErrObject has members such as Number; this stub has none.
    /// </summary>
    public interface ErrObject
    {
    }
}
