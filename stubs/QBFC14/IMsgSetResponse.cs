// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows.
namespace Interop.QBFC14
{
    /// <summary>
    /// Answer to a request set.
    /// </summary>
    public interface IMsgSetResponse
    {
        /// <summary>
        /// One response per request of the set, in the same order.
        /// </summary>
        IResponseList ResponseList { get; }
    }
}
