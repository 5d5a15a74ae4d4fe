using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CyteZo.Tests
{
    [Collection("Api")]
    public class ReportsTests
    {
        private readonly APIController api = new APIController();
        private readonly string today = DateTime.Now.ToString("dd/MM/yyyy");

        private async Task<decimal> PaidToday()
        {
            return (await api.PaymentSummaryAsync(1, today)).Data?.Sum(p => p.Amount) ?? 0;
        }

        private async Task<decimal> UnbilledCoffeeToday()
        {
            return (await api.UnBilledProductSummaryAsync(1, today)).Data?.Where(p => p.ProductName == "Filter Coffee").Sum(p => p.Amount) ?? 0;
        }

        [Fact]
        public async Task Summaries_give_a_bill_and_an_unbilled_KOT_and_a_cancelled_bill_leaves_them()
        {
            decimal paidBefore = await PaidToday();
            decimal coffeeBefore = await UnbilledCoffeeToday();

            int orderID = await TestOrders.PlaceAsync(api, "Take Away", await TestOrders.AddCustomerAsync(api, "Report Customer"), (1, 1, 120m), (2, 1, 80m));
            var kot = await api.GenerateKOTAsync(1, 10, orderID);
            var tickets = new List<RequestGenerateBillDetail> { new RequestGenerateBillDetail { KitchenOrderTicketID = kot.KitchenOrderTicketID } };
            var calc = await api.TempGenerateBillAsync(new RequestTempGenerateBill { RestaurantID = 1, Data = tickets });
            var bill = await api.GenerateBillAsync(new RequestGenerateBill
            {
                RestaurantID = 1, Data = tickets,
                PaymentData = new List<RequestPaymentData> { new RequestPaymentData { SerialNumber = 1, PaymentMethod = 1, PaymentAmount = (decimal)calc.NetPayable } }
            });
            Assert.True(bill.Success);
            Assert.Equal(paidBefore + (decimal)calc.NetPayable, await PaidToday());

            string authority = "Reports " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var unbilled = await api.GenerateUnbilledKOTAsync(new RequestUnBilledKOT
            {
                AuthorityName = authority, TotalValue = 120, RestaurantID = 1,
                Data = new List<RequestUnBilledKOTDetail> { new RequestUnBilledKOTDetail { DetailSerial = 1, ProductID = 5, Quantity = 3, UnitPrice = 40, Amount = 120 } }
            });
            Assert.True(unbilled.Success);
            Assert.Equal(120m, (await api.UnBilledSummaryAsync(1, today)).Data.Single(u => u.AuthorityName == authority).Amount);
            Assert.Equal(coffeeBefore + 120m, await UnbilledCoffeeToday());

            Assert.Contains((await api.GetSaleBillAsync(1)).Data, b => b.SaleBillID == bill.SaleBillID);
            Assert.True((await api.CancelBillAsync(1, bill.SaleBillID, "Wrong table")).Success);
            Assert.DoesNotContain((await api.GetSaleBillAsync(1)).Data, b => b.SaleBillID == bill.SaleBillID);
            Assert.Equal(paidBefore, await PaidToday());
        }
    }
}
