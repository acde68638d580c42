// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows.
namespace Interop.QBFC14
{
    /// <summary>
    /// Outcome of one request.
    /// </summary>
    public interface IResponse
    {
        /// <summary>
        /// "Status OK" when the request was carried out, else why it was not.
        /// </summary>
        string StatusMessage { get; }
    }
}
