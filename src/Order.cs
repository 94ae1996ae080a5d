/*
 * Creates orders that each take the next number from a static counter shared by all orders, a name
 * built from that number, and the creation time.
 */
using System.Threading;

namespace WinGridRowsRefresh
{
    using System;

    public class Order
    {
        private int _number;
        private string _name;
        private DateTime _submittedAt;
        private bool _isUpgrade;

        public int OrderNumber
        {
            get { return _number; }
            set { _number = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public DateTime SubmittedAt
        {
            get { return _submittedAt; }
            private set { _submittedAt = value; }
        }

        public bool IsUpgrade
        {
            get { return _isUpgrade; }
            internal set { _isUpgrade = value; }
        }

        /// <summary>
        /// Returns the current value, then increments it: the first order gets 1, the next 2.
        /// </summary>
        private static int GetNextOrderNumber() { return _nextOrderNumber++; }

        public Order(bool isUpgrade)
        {
            OrderNumber = GetNextOrderNumber();
            // Pads the number to five digits, so 42 gives "Order #00042".
            Name = string.Format("Order #{0:D5}", OrderNumber);
            IsUpgrade = isUpgrade;
            SubmittedAt = DateTime.Now;
            // Spaces successive orders' SubmittedAt values at least half a second apart.
            Thread.Sleep(500);
        }

        private static int _nextOrderNumber = 1;
    }
}
