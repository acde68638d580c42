// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows.
namespace Interop.QBFC14
{
    /// <summary>
    /// Base of the request objects; no member of it is called.
    /// </summary>
    public interface IQBBase
    {
    }
}
