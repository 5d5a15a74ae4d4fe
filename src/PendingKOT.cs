/*
 * Plain data holder for a pending ticket, keyed by its order and ticket IDs. It has a delay flag
 * with its duration as text, customer details and a decimal total. Dates stay strings.
 */
namespace CyteZo
{
    public class PendingKOT
    {
        public int CustomerOrderID { get; set; }
        public int KitchenOrderTicketID { get; set; }
        public string? TicketNumber { get; set; }
        public string? TicketDate { get; set; }
        public string? TicketInstance { get; set; }
        public string? TicketType { get; set; }
        public bool IsDelay { get; set; }
        public string? DelayDuration { get; set; }
        public int CustomerID { get; set; }
        public string? CustomerName { get; set; }
        public string? CustomerMobile { get; set; }
        public decimal  TotalValue { get; set; }

     }
}
