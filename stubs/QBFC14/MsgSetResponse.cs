// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows.
using System.Collections.Generic;

namespace Interop.QBFC14
{
    /// <summary>
    /// Answer to a request set, which is also its own list of responses.
    /// </summary>
    public class MsgSetResponse : IMsgSetResponse, IResponseList
    {
        private readonly List<IResponse> responses = new List<IResponse>();

        public IResponseList ResponseList
        {
            get { return this; }
        }

        public void Add(IResponse response)
        {
            responses.Add(response);
        }

        public IResponse GetAt(int index)
        {
            return responses[index];
        }
    }
}
