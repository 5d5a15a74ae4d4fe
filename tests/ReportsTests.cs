/*
 * Tests that a paid bill and an unbilled ticket show up in the day's payment, order-type, product
 * and unbilled summaries, and that cancelling the bill takes it back out. TodayAsync reads all
 * four summaries and boils each one down to one figure. The test takes a snapshot before its own
 * orders and compares only the differences, so orders already placed that day don't change the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CyteZo.Tests
{
    /// <summary>
    /// The day's summaries (frmReports, frmSalesTypeSummary, frmProductSummary) and the sale
    /// bill list, through APIController as the screens call it.
    /// </summary>
    [Collection("Api")]
    public class ReportsTests
    {
        private readonly APIController api = new APIController();
        /// <summary>
        /// Formatted once when the instance is built, in the day/month/year form that the summary
        /// calls take.
        /// </summary>
        private readonly string today = DateTime.Now.ToString("dd/MM/yyyy");

        /// <summary>Today's payments, Take Away sales, Veg Biryani sold and Filter Coffee given unbilled.</summary>
        private async Task<(decimal paid, decimal takeAway, decimal biryani, decimal unbilledCoffee)> TodayAsync()
        {
            // Null Data counts as an empty list, so a day with no rows sums to 0 and does not
            // throw.
            var payments = (await api.PaymentSummaryAsync(1, today)).Data ?? new List<PaymentSummary>();
            var types = (await api.SaleTypeSummaryAsync(1, today)).Data ?? new List<SaleTypeSummary>();
            var products = (await api.SaleSummaryAsync(1, today)).Data ?? new List<SaleSummary>();
            var unbilled = (await api.UnBilledProductSummaryAsync(1, today)).Data ?? new List<UnBilledProductSummary>();
            return (payments.Sum(p => p.Amount),
                    types.Where(t => t.OrderType == "Take Away").Sum(t => t.Amount),
                    products.Where(p => p.ProductName == "Veg Biryani").Sum(p => p.Amount),
                    unbilled.Where(p => p.ProductName == "Filter Coffee").Sum(p => p.Amount));
        }

        [Fact]
        public async Task Summaries_give_a_bill_and_an_unbilled_KOT_and_a_cancelled_bill_leaves_them()
        {
            var before = await TodayAsync();

            // Two Veg Biryani at 180 each, which is the 360 added to the biryani figure below.
            int orderID = await TestOrders.PlaceAsync(api, "Take Away", await TestOrders.AddCustomerAsync(api, "Report Customer"), (4, 2, 180m));
            var kot = await api.GenerateKOTAsync(1, 10, orderID);
            var tickets = new List<RequestGenerateBillDetail> { new RequestGenerateBillDetail { KitchenOrderTicketID = kot.KitchenOrderTicketID } };
            // The trial bill gives the net payable without making the bill, and that amount is
            // then paid in full with one payment line.
            var calc = await api.TempGenerateBillAsync(new RequestTempGenerateBill { RestaurantID = 1, Data = tickets });
            decimal net = (decimal)calc.NetPayable;
            var bill = await api.GenerateBillAsync(new RequestGenerateBill
            {
                RestaurantID = 1, Data = tickets,
                PaymentData = new List<RequestPaymentData> { new RequestPaymentData { SerialNumber = 1, PaymentMethod = 1, PaymentAmount = net } }
            });
            Assert.True(bill.Success, bill.Message);

            string authority = "Reports " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Three Filter Coffee at 40 each, which is the 120 added to the unbilled coffee figure
            // below.
            var unbilled = await api.GenerateUnbilledKOTAsync(new RequestUnBilledKOT
            {
                AuthorityName = authority, TotalValue = 120, RestaurantID = 1,
                Data = new List<RequestUnBilledKOTDetail> { new RequestUnBilledKOTDetail { DetailSerial = 1, ProductID = 5, Quantity = 3, UnitPrice = 40, Amount = 120 } }
            });
            Assert.True(unbilled.Success);
            Assert.Equal(120m, (await api.UnBilledSummaryAsync(1, today)).Data.Single(u => u.AuthorityName == authority).Amount);
            // All four figures move: payments and take-away sales by the net amount, biryani by
            // 360 and unbilled coffee by 120.
            Assert.Equal((before.paid + net, before.takeAway + net, before.biryani + 360, before.unbilledCoffee + 120), await TodayAsync());

            Assert.Contains((await api.GetSaleBillAsync(1)).Data, b => b.SaleBillID == bill.SaleBillID);
            Assert.True((await api.CancelBillAsync(1, bill.SaleBillID, "Wrong table")).Success);
            // Null Data counts as an empty list here as well, since the bill list may come back
            // with no rows.
            Assert.DoesNotContain((await api.GetSaleBillAsync(1)).Data ?? new List<SaleBillDetail>(), b => b.SaleBillID == bill.SaleBillID);
            var after = await TodayAsync();
            // The unbilled coffee figure is not compared, because the cancel applies only to the
            // bill.
            Assert.Equal((before.paid, before.takeAway, before.biryani), (after.paid, after.takeAway, after.biryani));
        }
    }
}
