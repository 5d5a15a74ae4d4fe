/*
 * Exercises three flows against the API server that the Api collection shares. An order that is
 * placed and then cancelled leaves the pending orders. An unbilled ticket raised under an
 * authority name is listed and printed with its items. An online partner order's ticket is marked
 * delivered and printed in the partner layout. One test also works the unbilled-ticket form
 * directly, adding products and stepping the preparation time down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.ListView;
using Xunit;

namespace CyteZo.Tests
{
    /// <summary>
    /// Cancelling an order, making an unbilled KOT and marking a partner delivery, through
    /// APIController and the print formats as the screens call them.
    /// </summary>
    [Collection("Api")]
    public class CancelUnbilledDeliveryTests
    {
        /// <summary>
        /// A single controller serves every test in the class; the collection fixture has already
        /// set API_BASE_URL by the time this instance is built.
        /// </summary>
        private readonly APIController api = new APIController();

        /// <summary>
        /// True when the order appears among the pending orders returned for these arguments; Data
        /// is read without a null check, so a reply lacking it fails the test with an exception.
        /// </summary>
        private async Task<bool> IsPendingAsync(int customerOrderID)
        {
            var pending = await api.GetPendingCustomerOrderAsync(1, 1);
            return pending.Data.Any(o => o.CustomerOrderID == customerOrderID);
        }

        [Fact]
        public async Task Cancelled_order_leaves_the_pending_orders()
        {
            // The order is first shown to be pending, so the later false comes from the
            // cancellation and not from an order that was never listed.
            int orderID = await TestOrders.PlaceAsync(api, "Dine In", await TestOrders.AddCustomerAsync(api, "Test Customer"), (1, 1, 120m));
            Assert.True(await IsPendingAsync(orderID));

            Assert.True((await api.CancelCustomerOrderAsync(1, orderID)).Success);
            Assert.False(await IsPendingAsync(orderID));
        }

        [Fact]
        public async Task Unbilled_KOT_is_listed_and_prints_its_items_and_authority()
        {
            // TotalValue 160 equals the one line's amount, 2 at 80, and the listing below checks
            // that this total comes back unchanged.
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

            // The unbilled print format takes its heading from static fields, so they are set from
            // the printed ticket before PrintTextFile; the authority name goes into the
            // customer-name field, which is why the text shows Name: Manager Rao.
            var print = await api.PrintKOTAsync(1, kotID);
            PrintFormatUnbilledKOT.kotNumber = print.TicketNumber;
            PrintFormatUnbilledKOT.kotDate = print.TicketInstance;
            PrintFormatUnbilledKOT.kotCustomerName = print.AuthorityName;
            string text = new PrintFormatUnbilledKOT().PrintTextFile(print.Data, true).ToString();
            Assert.Contains("Name: Manager Rao", text);
            Assert.Contains("Idli Sambar", text);
        }

        [Fact]
        public void Unbilled_KOT_screen_numbers_its_lines_and_steps_the_preparation_time_down()
        {
            using var form = new frmGenerateUnbilledKOT();
            var products = FormFields.Get<SfComboBox>(form, "cmbProducts");
            // The test binds two products itself, setting DisplayMember before DataSource so the
            // combo shows the display names.
            products.DisplayMember = "DisplayName";
            products.DataSource = new List<Product>
            {
                new Product { ProductId = 1, DisplayName = "Masala Dosa", ProductName = "Masala Dosa", ProductRate = 120 },
                new Product { ProductId = 2, DisplayName = "Idli Sambar", ProductName = "Idli Sambar", ProductRate = 80 }
            };
            FormFields.Get<System.Windows.Forms.TextBox>(form, "txtAuthorizationName").Text = "Manager Rao";
            // Each pass selects one product and runs the add handler, so two lines are added and
            // must come out numbered 1 and 2 in that order.
            for (int i = 0; i < 2; i++)
            {
                products.SelectedIndex = i;
                FormFields.Click(form, "btnAddProduct_Click");
            }
            // The form builds its request in the private parameters field, and the details are
            // read straight from it.
            var details = FormFields.Get<RequestUnBilledKOT>(form, "parameters").Data;
            Assert.Equal(new[] { 1, 2 }, details.Select(d => d.DetailSerial));

            var fpt = FormFields.Get<TextBoxExt>(form, "txtFPT");
            // From 10, one decrease step lands on 5, the same floor that CommonFunctionsTests
            // checks.
            fpt.Text = "10";
            FormFields.Click(form, "btnDecreaseFPT_Click");
            Assert.Equal("5", fpt.Text);
        }

        [Fact]
        public async Task Delivered_partner_KOT_moves_to_the_delivered_list_and_prints_its_partner_order_and_sale_type()
        {
            // The partner order number is built from the current ticks, so each run finds its own
            // order among the lists on the shared server.
            string partnerOrder = "SW-" + DateTime.Now.Ticks;
            // TotalValue 340 is the sum of the two lines, 250 plus 2 at 45 = 90; TotalValue and
            // OnlinePartnerID are passed as strings, the types CustomerOrderParameter declares.
            var placed = await api.CustomerOrderAsync(new CustomerOrderParameter
            {
                OrderType = "Online",
                OnlinePartnerID = "1",
                PartnerOrderNumber = partnerOrder,
                IsNoSpoon = true,
                RestaurantID = 1,
                TotalValue = "340",
                Data = new List<CustomerOrderParameterData>
                {
                    new CustomerOrderParameterData { DetailSerial = 1, ProductID = 3, Quantity = 1, UnitPrice = 250, Amount = 250 },
                    new CustomerOrderParameterData { DetailSerial = 2, ProductID = 5, Quantity = 2, UnitPrice = 45, Amount = 90 }
                }
            });
            int orderID = placed.CustomerOrderID;
            // The ticket must first show as pending for the partner, so the checks after delivery
            // show it moving from one list to the other.
            int kotID = (await api.GenerateKOTAsync(1, 15, orderID)).KitchenOrderTicketID;
            Assert.Contains((await api.GetPendingPartnerKOTAsync(1)).Data, k => k.KitchenOrderTicketID == kotID);

            // Delivery is marked with a name and a phone number; afterwards the ticket must be
            // gone from the pending list and present in the delivered list.
            Assert.True((await api.DeliveredPartnerKOTAsync(kotID, "Kiran", "9876500000", 1)).Success);
            Assert.DoesNotContain((await api.GetPendingPartnerKOTAsync(1)).Data, k => k.KitchenOrderTicketID == kotID);
            Assert.Contains((await api.GetDiliverdKOTAsync(1)).Data, k => k.KitchenOrderTicketID == kotID);

            // As frmMarkDelivery.GeneratePrintData sets them.
            var print = await api.PrintKOTAsync(1, kotID);
            // An item that comes without its name still leaves the items after it on the ticket.
            print.Data.Insert(0, new PrintKOT { Quantity = 1 });
            // As with the unbilled format, these static fields feed the partner ticket's heading
            // and notices, so they must all be set before PrintTextFile.
            PrintFormatPartnerKOT.kotNumber = print.TicketNumber;
            PrintFormatPartnerKOT.kotDate = print.TicketInstance;
            PrintFormatPartnerKOT.partnerName = print.PartnerName;
            PrintFormatPartnerKOT.partnerOrderNumber = print.PartnerOrderNumber;
            PrintFormatPartnerKOT.saleType = print.TicketType;
            PrintFormatPartnerKOT.isNoSpoon = print.IsNoSpoon;
            string[] lines = new PrintFormatPartnerKOT().PrintTextFile(print.Data, true).ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            // With isNoSpoon set, the no-spoon notice is the ticket's first line.
            Assert.Equal("No spoon and No napkin", lines[0].Trim());
            // The heading once for the two items, each item in its two columns.
            Assert.Single(lines, l => l.StartsWith("KOT No.: " + print.TicketNumber));
            Assert.Contains(lines, l => l.Trim() == "Partner Order No.: " + partnerOrder);
            Assert.Contains(lines, l => l.Trim() == "SALE TYPE: Online");
            // The Filter Coffee line must be exactly 40 characters wide, with its quantity, 2 from
            // the second order line, in the part from character 32 onward.
            string item = lines.Single(l => l.StartsWith("Filter Coffee"));
            Assert.Equal(40, item.Length);
            Assert.Equal("2", item.Substring(32).Trim());
            // The first ordered item, which follows the nameless entry, is checked by its name
            // only.
            Assert.Contains(lines, l => l.StartsWith("Paneer Tikka"));
        }
    }
}
