/*
 * Posts one journal entry built from command-line arguments and a tilde-separated parameter file.
 * Main validates its arguments and decodes the first N file lines into parallel type, amount and
 * name arrays. It then opens a connection and a session, builds one request with a debit or credit
 * line per entry, sends it and checks the first response's status. Each failure shows a message
 * box and exits with its own code from 1 to 5.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Interop.QBFC14;

namespace QbookSLP
{
    internal class Program
    {
        /// <summary>
        /// Arguments, in order: request ID, parameter file path, line count, transaction date,
        /// class name or None, and an optional sixth value for BeginSession.
        /// </summary>
        private static void Main(string[] args)
        {
            // Boot up.
            Console.WriteLine("Number of parameters = " + args.Length);
            if (args.Length < 5)
            {
                Console.WriteLine("ERROR: Invalid number of parameters.");
                MessageBox.Show("ERROR: Invalid number of parameters. x86 v3", "Hmm, Something's missing...");
                Environment.Exit(1);
            }

            // Get variables from application arguments.
            string reqID = args[0];
            string paramFilePath = args[1];
            int nrOfAccounts;
            // A non-numeric count fails TryParse and stays zero, so it exits with code 2 just like
            // an explicit 0.
            int.TryParse(args[2], out nrOfAccounts);
            if (nrOfAccounts == 0)
            {
                MessageBox.Show("ERROR: Journal entry list is empty.", "Hmm, Something's missing...");
                Environment.Exit(2);
            }
            // Parses with the current culture; an unparsable date throws FormatException, which is
            // not caught.
            DateTime txnDate = Convert.ToDateTime(args[3]);
            string acctClassName = args[4];
            // The literal None means no class; null then skips every ClassRef assignment below.
            if (acctClassName == "None")
            {
                acctClassName = null;
            }

            // Create arrays to hold accoutn types, amounts, names, and extracted file contents, respectively.
            short[] acctTypeArr = new short[nrOfAccounts];       // 1 = debit and 2= credit.
            double[] acctAmntArr = new double[nrOfAccounts];     // Holds X.XX.
            string[] acctNameArr = new string[nrOfAccounts];     // Holds KEY.
            // Only the first nrOfAccounts lines are used; a file with fewer lines throws
            // IndexOutOfRangeException in the loop, before any connection opens.
            string[] paramLines = File.ReadAllLines(paramFilePath, Encoding.UTF8);
            Console.WriteLine("Number of acctTypeArr parameters = " + acctTypeArr.Length);
            Console.WriteLine("Number of acctAmntArr parameters = " + acctAmntArr.Length);
            Console.WriteLine("Number of acctDescArr parameters = " + acctNameArr.Length);
            Console.WriteLine("Number of lines parameters = " + paramLines.Length);

            // Create variables used while building the amounts.
            string txnAmntFormula = "";
            string txnAmnt = "";
            string holdAmnt = "";

            // Iterate through the loaded parameter array and populate the form submission arrays for processing.
            for (int index = 0; index < nrOfAccounts; index++)
            {
                // Each line has the form type~amount~name; a line with fewer than three fields
                // throws.
                string[] field = paramLines[index].Split('~');
                short.TryParse(field[0], out acctTypeArr[index]);
                txnAmntFormula = field[1];

                // Combines alist of integers into one double with a decimal.
                holdAmnt = txnAmntFormula.Substring(9, 1);
                if (holdAmnt == "-")
                {
                    txnAmnt = holdAmnt + txnAmntFormula.Substring(0, 7) + "." + txnAmntFormula.Substring(7, 2);
                } else
                {
                    txnAmnt = txnAmntFormula.Substring(0, 7) + "." + txnAmntFormula.Substring(7, 2);
                }
                // An unparsable amount leaves the entry at 0 instead of stopping the run.
                double.TryParse(txnAmnt, NumberStyles.Float, CultureInfo.InvariantCulture, out acctAmntArr[index]);
                acctNameArr[index] = field[2].TrimEnd();
            }

            // Create a session to Quickbooks.
            QBSessionManager sessionManager = new QBSessionManager();
            // Opened before the session begins; the catch below exits with code 3 without closing
            // this connection.
            sessionManager.OpenConnection("1234", "Bookstore Manager Software");

            // Begin a session to Quickbooks.
            try
            {
                const ENOpenMode openMode = ENOpenMode.omSingleUser;
                // A sixth argument goes to BeginSession as its first parameter, and null is passed
                // otherwise. Every exception gets the same message and exit code 3.
                if (args.Length == 6)
                {
                    sessionManager.BeginSession(args[5], openMode);
                }
                else
                    sessionManager.BeginSession(null, openMode);
            }
            catch (Exception)
            {
                MessageBox.Show("ERROR: QuickBooks is not open.", "Yikes!");
                Environment.Exit(3);
            }

            // Set up a request.
            IMsgSetRequest reqSet = sessionManager.CreateMsgSetRequest(reqID, 2, 0);
            IJournalEntryAdd journalEntryAdd = reqSet.AppendJournalEntryAddRq();

            // Begin entering in transaction details.
            IORJournalLineList journalListDetails = journalEntryAdd.ORJournalLineList;
            for (int index = 0; index < nrOfAccounts; index++)
            {
                IORJournalLine journalLine = journalListDetails.Append();
                // Only the value 2 selects a credit; 1, an unparsed 0 or any other short becomes a
                // debit.
                if (acctTypeArr[index] == 2)  // Credits
                {
                    IJournalCreditLine journalCreditLine = journalLine.JournalCreditLine;
                    // The line ID is left empty, and the account is named through FullName; the
                    // class is added only when one was given.
                    journalCreditLine.TxnLineID.SetEmpty();
                    journalCreditLine.AccountRef.FullName.SetValue(acctNameArr[index]);
                    journalCreditLine.Amount.SetValue(acctAmntArr[index]);
                    if (acctClassName != null)
                    {
                        journalCreditLine.ClassRef.FullName.SetValue(acctClassName);
                    }
                }
                else   // Debits
                {
                    IJournalDebitLine journalDebitLine = journalLine.JournalDebitLine;
                    journalDebitLine.TxnLineID.SetEmpty();
                    journalDebitLine.AccountRef.FullName.SetValue(acctNameArr[index]);
                    journalDebitLine.Amount.SetValue(acctAmntArr[index]);
                    if (acctClassName != null)
                    {
                        journalDebitLine.ClassRef.FullName.SetValue(acctClassName);
                    }
                }
            }
            // Continue set up
            journalEntryAdd.TxnDate.SetValue(txnDate);
            journalEntryAdd.RefNumber.SetValue("SLP");

            // Submit the request to the QBooks
            try
            {
                // Only the first response is checked; any status text other than exactly Status OK
                // is shown, ends the session and exits with code 4.
                IMsgSetResponse responseMsg = sessionManager.DoRequests(reqSet);
                string statusMessage = responseMsg.ResponseList.GetAt(0).StatusMessage;
                if (statusMessage != "Status OK")
                {
                    MessageBox.Show(statusMessage, "Something went wrong.");
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    Environment.Exit(4);
                }
            }
            catch (Exception e)
            {
                // An exception from sending or reading the response is shown in full; the session
                // and connection are closed before exiting with code 5.
                MessageBox.Show(e.ToString(), "Yikes!");
                sessionManager.EndSession();
                sessionManager.CloseConnection();
                Environment.Exit(5);
            }

            // End the session and close the connection.
            sessionManager.EndSession();
            sessionManager.CloseConnection();

            Environment.Exit(0);
        }
    }
}
