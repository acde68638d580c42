// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows.
using System.Collections.Generic;

namespace Interop.QBFC14
{
    /// <summary>
    /// Request set that keeps the ID it was created with and its journal entry requests.
    /// </summary>
    public class MsgSetRequest : IMsgSetRequest
    {
        public MsgSetRequest(string requestID)
        {
            RequestID = requestID;
        }

        public string RequestID { get; }

        public List<JournalEntryAdd> Entries { get; } = new List<JournalEntryAdd>();

        public IJournalEntryAdd AppendJournalEntryAddRq()
        {
            JournalEntryAdd entry = new JournalEntryAdd();
            Entries.Add(entry);
            return entry;
        }
    }
}
