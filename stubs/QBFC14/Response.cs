// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows.
namespace Interop.QBFC14
{
    /// <summary>
    /// Outcome of one journal entry request.
    /// </summary>
    public class Response : IResponse
    {
        public Response(string statusMessage)
        {
            StatusMessage = statusMessage;
        }

        public string StatusMessage { get; }
    }
}
