/*
 * Plain data holder for a pending customer order: order and customer identifiers, partner details,
 * a decimal total and the linked kitchen ticket ID. The date and instance are kept as strings, not
 * parsed values.
 */
namespace CyteZo
{
    public class PendingCustomerOrder
    {
        public int CustomerOrderID { get; set; }
        public int OrderNumber { get; set; }
        public string? OrderDate { get; set; }
        public string? OrderInstance { get; set; }
        public string? OrderType { get; set; }
        public int CustomerID { get; set; }
        public string? CustomerName { get; set; }
        public string? CustomerMobile { get; set; }
        public string? PartnerName { get; set; }
        public string? PartnerOrderNumber { get; set; }
        public decimal TotalValue { get; set; }
        public int KitchenOrderTicketID { get; set; }

    }
}
