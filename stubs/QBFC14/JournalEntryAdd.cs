// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Interop.QBFC14
{
    /// <summary>
    /// Journal entry request, which is also its own list of lines.
    /// </summary>
    public class JournalEntryAdd : IJournalEntryAdd, IORJournalLineList
    {
        private readonly QBValue txnDate = new QBValue();
        private readonly QBValue refNumber = new QBValue();
        private readonly List<JournalLine> lines = new List<JournalLine>();

        public IQBDateType TxnDate
        {
            get { return txnDate; }
        }

        public IQBStringType RefNumber
        {
            get { return refNumber; }
        }

        public IORJournalLineList ORJournalLineList
        {
            get { return this; }
        }

        public IORJournalLine Append()
        {
            JournalLine line = new JournalLine();
            lines.Add(line);
            return line;
        }

        /// <summary>
        /// Posts the entry by writing it to the console when its debits and credits agree to the
        /// cent, and returns the status message.
        /// </summary>
        public string Post(string requestID, string companyFile)
        {
            decimal debits = 0m;
            decimal credits = 0m;
            foreach (JournalLine line in lines)
            {
                if (line.IsCredit)
                {
                    credits += line.AmountValue;
                }
                else
                {
                    debits += line.AmountValue;
                }
            }
            if (Math.Round(debits, 2) != Math.Round(credits, 2))
            {
                return "The journal entry is not in balance: debits " + debits.ToString("0.00", CultureInfo.InvariantCulture)
                    + ", credits " + credits.ToString("0.00", CultureInfo.InvariantCulture) + ".";
            }
            Console.WriteLine("Request " + requestID + " posted to " + companyFile + ":");
            Console.WriteLine("Journal entry " + refNumber.Value + " dated "
                + ((DateTime)txnDate.Value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            foreach (JournalLine line in lines)
            {
                Console.WriteLine("  " + line);
            }
            return "Status OK";
        }
    }
}
