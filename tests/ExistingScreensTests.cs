using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CyteZo.Tests
{
    /// <summary>
    /// The jobs of the first commit's screens, through APIController and their print formats as
    /// the screens call them: cancel an order, make an unbilled KOT, mark a partner delivery, read
    /// the sales type and product summaries.
    /// </summary>
    [Collection("Api")]
    public class ExistingScreensTests
    {
        private readonly APIController api = new APIController();
        private static readonly string Today = DateTime.Now.ToString("dd/MM/yyyy");

        private async Task<bool> IsPendingAsync(int customerOrderID)
        {
            var pending = await api.GetPendingCustomerOrderAsync(1, 1);
            return pending.Data.Any(o => o.CustomerOrderID == customerOrderID);
        }

        [Fact]
        public async Task Cancelled_order_leaves_the_pending_orders()
        {
            int orderID = await TestOrders.PlaceAsync(api, "Dine In", await TestOrders.AddCustomerAsync(api, "Test Customer"), (1, 1, 120m));
            Assert.True(await IsPendingAsync(orderID));

            Assert.True((await api.CancelCustomerOrderResponse(1, orderID)).Success);
            Assert.False(await IsPendingAsync(orderID));
        }

        [Fact]
        public async Task Unbilled_KOT_is_listed_and_prints_its_items_and_authority()
        {
            var request = new RequestUnBilledKOT
            {
                AuthorityName = "Manager Rao",
                TotalValue = 160,
                RestaurantID = 1,
                Data = new List<RequestUnBilledKOTDetail>
                {
                    new RequestUnBilledKOTDetail { DetailSerial = 1, ProductID = 2, Quantity = 2, UnitPrice = 80, Amount = 160 }
                }
            };
            int kotID = (await api.GenerateUnbilledKOTAsync(request)).KitchenOrderTicketID;
            Assert.Contains((await api.GetUnBilledKOTAsync(1)).Data, k => k.KitchenOrderTicketID == kotID && k.TotalValue == 160);

            var print = await api.PrintKOTAsync(1, kotID);
            PrintFormatUnbilledKOT.kotNumber = print.TicketNumber;
            PrintFormatUnbilledKOT.kotDate = print.TicketInstance;
            PrintFormatUnbilledKOT.kotCustomerName = print.AuthorityName;
            string text = new PrintFormatUnbilledKOT().PrintTextFile(print.Data, true).ToString();
            Assert.Contains("Name: Manager Rao", text);
            Assert.Contains("Idli Sambar", text);
        }

        [Fact]
        public async Task Delivered_partner_KOT_moves_to_the_delivered_list_and_prints_its_partner_order()
        {
            string partnerOrder = "SW-" + DateTime.Now.Ticks;
            var placed = await api.CustomerOrderAsync(new CustomerOrderParameter
            {
                OrderType = "Online",
                OnlinePartnerID = "1",
                PartnerOrderNumber = partnerOrder,
                RestaurantID = 1,
                TotalValue = "250",
                Data = new List<CustomerOrderParameterData>
                {
                    new CustomerOrderParameterData { DetailSerial = 1, ProductID = 3, Quantity = 1, UnitPrice = 250, Amount = 250 }
                }
            });
            int orderID = placed.CustomerOrderID;
            int kotID = (await api.GenerateKOTAsync(1, 15, orderID)).KitchenOrderTicketID;
            Assert.Contains((await api.GetPendingPartnerKOTAsync(1)).Data, k => k.KitchenOrderTicketID == kotID);

            Assert.True((await api.DeliveredPartnerKOTAsync(kotID, "Kiran", "9876500000", 1)).Success);
            Assert.DoesNotContain((await api.GetPendingPartnerKOTAsync(1)).Data, k => k.KitchenOrderTicketID == kotID);
            Assert.Contains((await api.GetDiliverdKOTAsync(1)).Data, k => k.KitchenOrderTicketID == kotID);

            var print = await api.PrintKOTAsync(1, kotID);
            PrintFormatPartnerKOT.partnerName = print.PartnerName;
            PrintFormatPartnerKOT.partnerOrderNumber = print.PartnerOrderNumber;
            string text = new PrintFormatPartnerKOT().PrintTextFile(print.Data, true).ToString();
            Assert.Contains("Partner Order No.: " + partnerOrder, text);
        }

        [Fact]
        public async Task Sales_type_and_product_summaries_give_the_billed_days_amounts()
        {
            async Task<(decimal takeAway, decimal biryani)> AmountsAsync()
            {
                var types = await api.SaleTypeSummaryAsync(1, Today);
                var products = await api.SaleSummaryAsync(1, Today);
                return (types.Data.Where(t => t.OrderType == "Take Away").Sum(t => t.Amount),
                        products.Data.Where(p => p.ProductName == "Veg Biryani").Sum(p => p.Amount));
            }
            var before = await AmountsAsync();

            int orderID = await TestOrders.PlaceAsync(api, "Take Away", await TestOrders.AddCustomerAsync(api, "Test Customer"), (4, 2, 180m));
            int kotID = (await api.GenerateKOTAsync(1, 10, orderID)).KitchenOrderTicketID;
            var tickets = new List<RequestGenerateBillDetail> { new RequestGenerateBillDetail { KitchenOrderTicketID = kotID } };
            var calculated = await api.TempGenerateBillAsync(new RequestTempGenerateBill { RestaurantID = 1, Data = tickets });
            var bill = await api.GenerateBillAsync(new RequestGenerateBill
            {
                RestaurantID = 1,
                Data = tickets,
                PaymentData = new List<RequestPaymentData> { new RequestPaymentData { SerialNumber = 1, PaymentMethod = 1, PaymentAmount = (decimal)calculated.NetPayable } }
            });
            Assert.True(bill.Success, bill.Message);

            var after = await AmountsAsync();
            Assert.Equal(before.takeAway + (decimal)calculated.NetPayable, after.takeAway);
            Assert.Equal(before.biryani + 360, after.biryani);
        }
    }
}
