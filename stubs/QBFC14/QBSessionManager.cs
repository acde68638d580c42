// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows: a session
// "posts" a journal entry, ends a session and closes a connection by writing it to the console.
using System;
using System.IO;

namespace Interop.QBFC14
{
    /// <summary>
    /// Connection and session to the company file that request sets are sent to.
    /// </summary>
    public class QBSessionManager
    {
        private string companyFile;

        public void OpenConnection(string appID, string appName)
        {
        }

        /// <summary>
        /// Opens the given company file, or with null the one already open; throws when the given
        /// file does not exist.
        /// </summary>
        public void BeginSession(string qbFile, ENOpenMode openMode)
        {
            if (qbFile != null && !File.Exists(qbFile))
            {
                throw new FileNotFoundException("Company file not found.", qbFile);
            }
            companyFile = qbFile;
        }

        /// <summary>
        /// Returns an empty request set that keeps the given ID.
        /// </summary>
        public IMsgSetRequest CreateMsgSetRequest(string requestID, short majorVersion, short minorVersion)
        {
            return new MsgSetRequest(requestID);
        }

        /// <summary>
        /// Posts each journal entry of the set and answers one response per entry.
        /// </summary>
        public IMsgSetResponse DoRequests(IMsgSetRequest request)
        {
            MsgSetRequest requestSet = (MsgSetRequest)request;
            MsgSetResponse response = new MsgSetResponse();
            foreach (JournalEntryAdd entry in requestSet.Entries)
            {
                response.Add(new Response(entry.Post(requestSet.RequestID, companyFile ?? "the open company file")));
            }
            return response;
        }

        public void EndSession()
        {
            companyFile = null;
            Console.WriteLine("Session ended.");
        }

        public void CloseConnection()
        {
            Console.WriteLine("Connection closed.");
        }
    }
}
