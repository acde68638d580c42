// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows.
using System.Globalization;

namespace Interop.QBFC14
{
    /// <summary>
    /// One journal line; it is a debit or a credit by the side that was read last.
    /// </summary>
    public class JournalLine : IORJournalLine, IJournalDebitLine, IJournalCreditLine
    {
        private readonly QBValue txnLineID = new QBValue();
        private readonly QBBaseRef accountRef = new QBBaseRef();
        private readonly QBValue amount = new QBValue();
        private readonly QBBaseRef classRef = new QBBaseRef();

        public bool IsCredit { get; private set; }

        public IJournalDebitLine JournalDebitLine
        {
            get
            {
                IsCredit = false;
                return this;
            }
        }

        public IJournalCreditLine JournalCreditLine
        {
            get
            {
                IsCredit = true;
                return this;
            }
        }

        public IQBIDType TxnLineID
        {
            get { return txnLineID; }
        }

        public IQBBaseRef AccountRef
        {
            get { return accountRef; }
        }

        public IQBAmountType Amount
        {
            get { return amount; }
        }

        public IQBBaseRef ClassRef
        {
            get { return classRef; }
        }

        /// <summary>
        /// The amount set, or 0 when none was.
        /// </summary>
        public decimal AmountValue
        {
            get { return amount.Value == null ? 0m : (decimal)(double)amount.Value; }
        }

        /// <summary>
        /// Side, account, amount with two decimals and, where set, the class.
        /// </summary>
        public override string ToString()
        {
            string text = (IsCredit ? "Credit: " : "Debit: ") + accountRef.Name + " "
                + AmountValue.ToString("0.00", CultureInfo.InvariantCulture);
            if (classRef.Name != null)
            {
                text += " (class " + classRef.Name + ")";
            }
            return text;
        }
    }
}
