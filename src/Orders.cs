/*
 * Holds a customer ID, a status and ten weekly numbers, and exposes each week as its own property.
 */
namespace Web
{
    public class Orders
    {
        /// <summary>
        /// Week1 reads index 0 and Week10 reads index 9, so passing fewer than ten values throws
        /// IndexOutOfRangeException only when a missing week is read, not at construction.
        /// </summary>
        readonly int[] weeks;

        public Orders(string customerId, string status, params int[] weeks)
        {
            CustomerID = customerId;
            Status = status;
            this.weeks = weeks;
        }

        public string CustomerID { get; }
        public string Status { get; }
        public int Week1 => weeks[0];
        public int Week2 => weeks[1];
        public int Week3 => weeks[2];
        public int Week4 => weeks[3];
        public int Week5 => weeks[4];
        public int Week6 => weeks[5];
        public int Week7 => weeks[6];
        public int Week8 => weeks[7];
        public int Week9 => weeks[8];
        public int Week10 => weeks[9];
    }
}
