// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows.
namespace Interop.QBFC14
{
    /// <summary>
    /// Responses of a request set.
    /// </summary>
    public interface IResponseList
    {
        /// <summary>
        /// The response at the given zero-based index.
        /// </summary>
        IResponse GetAt(int index);
    }
}
