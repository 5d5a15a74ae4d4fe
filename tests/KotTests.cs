/*
 * Tests that place a five-product counter order, turn it into a kitchen order ticket and check it
 * in the pending orders, in the printed ticket text and in the list of open tickets.
 * PlaceOrderAsync makes each order for a customer of its own through TestOrders. MakeKotAsync
 * turns such an order into a ticket with a given number of minutes. OpenKotAsync finds a ticket
 * again in the delayed-ticket list. The Api collection keeps these tests from running in parallel
 * with the other classes that share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CyteZo.Tests
{
    /// <summary>
    /// Make a KOT (frmMakeKOT) and cancel a KOT or give it more time (frmCancelKOT), through
    /// APIController and the ticket text as the screens call them.
    /// </summary>
    [Collection("Api")]
    public class KotTests
    {
        private readonly APIController api = new APIController();

        /// <summary>A counter order of one each of products 1..5 of the seed.</summary>
        private async Task<int> PlaceOrderAsync()
        {
            // The total is 120 + 80 + 220 + 180 + 40 = 640, one of each seeded product 1 to 5.
            return await TestOrders.PlaceAsync(api, "Dine In", await TestOrders.AddCustomerAsync(api, "Kot Tester"), (1, 1, 120m), (2, 1, 80m), (3, 1, 220m), (4, 1, 180m), (5, 1, 40m));
        }

        private async Task<int> MakeKotAsync(int minutes)
        {
            // A ticket made with 0 minutes is already late, which the delay test asserts.
            var kot = await api.GenerateKOTAsync(1, minutes, await PlaceOrderAsync());
            Assert.True(kot.Success, kot.Message);
            return kot.KitchenOrderTicketID;
        }

        private async Task<GetDelayKOT> OpenKotAsync(int kotID)
        {
            // SingleOrDefault gives null once the ticket has left the list, and throws if the
            // ticket is listed twice.
            return (await api.GetDelayKOTTimeAsync(1)).Data.SingleOrDefault(k => k.KitchenOrderTicketID == kotID);
        }

        [Fact]
        public async Task Order_made_a_KOT_leaves_the_pending_orders_and_prints_its_items()
        {
            int orderID = await PlaceOrderAsync();
            var kot = await api.GenerateKOTAsync(1, 5, orderID);
            Assert.True(kot.Success, kot.Message);
            Assert.DoesNotContain((await api.GetPendingCustomerOrderAsync(1, 1)).Data, o => o.CustomerOrderID == orderID);

            var print = await api.PrintKOTAsync(1, kot.KitchenOrderTicketID);
            // PrintTextFile is only given the detail rows, so the ticket number, time and customer
            // name are set on the print format's static fields first; the asserts below look for
            // the number and the name in the text.
            PrintFormatUnbilledKOT.kotNumber = print.TicketNumber;
            PrintFormatUnbilledKOT.kotDate = print.TicketInstance;
            PrintFormatUnbilledKOT.kotCustomerName = print.CustomerName;
            string text = new PrintFormatUnbilledKOT().PrintTextFile(print.Data, true).ToString();
            Assert.Contains("KOT No.: " + kot.TicketNumber, text);
            Assert.Contains("Name: Kot Tester", text);
            foreach (var item in new[] { "Masala Dosa", "Idli Sambar", "Paneer Tikka", "Veg Biryani", "Filter Coffee" })
                Assert.Contains(item, text);
        }

        [Fact]
        public async Task Late_KOT_given_more_time_is_due_again_and_a_cancelled_KOT_is_no_longer_open()
        {
            int lateID = await MakeKotAsync(0);
            int cancelID = await MakeKotAsync(5);
            var late = await OpenKotAsync(lateID);
            Assert.True(late.IsDelay);

            // The ticket's current IsDelay is passed along with the 10 extra minutes.
            Assert.True((await api.IncreasePreprationTimeAsync(lateID, 10, late.IsDelay, 1)).Success);
            late = await OpenKotAsync(lateID);
            Assert.False(late.IsDelay);
            // A "due in " prefix marks a ticket that is back within its time.
            Assert.StartsWith("due in ", late.DelayDuration);

            var cancel = await OpenKotAsync(cancelID);
            Assert.True((await api.CancelKOTAsync(1, cancelID, cancel.IsDelay)).Success);
            Assert.Null(await OpenKotAsync(cancelID));
            // Checks that cancelling removed only the cancelled ticket.
            Assert.NotNull(await OpenKotAsync(lateID));
        }
    }
}
