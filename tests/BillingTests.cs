/*
 * Checks billing end to end against the API server that the Api collection starts. Two orders for
 * one customer each get a kitchen order ticket. The bill is first calculated, then generated with
 * a discount, a packing charge and a payment split over two methods. The test then checks the
 * printed bill's text and that the billed tickets are no longer pending. A second test works the
 * bill-generation form's pending-ticket grid directly and checks that its submit button follows
 * the grid's selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Xunit;

namespace CyteZo.Tests
{
    /// <summary>
    /// Tickets billed the way frmBilling bills them, through APIController.
    /// </summary>
    [Collection("Api")]
    public class BillingTests
    {
        [Fact]
        public async Task Two_KOTs_of_one_customer_are_billed_with_discount_packing_and_split_payment()
        {
            var api = new APIController();
            int customerID = await TestOrders.AddCustomerAsync(api, "Bill Tester");
            var tickets = new List<RequestGenerateBillDetail>();
            // Each tuple becomes one order line in its own order, so the bill covers two separate
            // tickets; the 2 and 120 here surface as the 240.00 Masala Dosa line checked below.
            foreach (var line in new[] { (1, 2, 120m), (5, 1, 40m) })
            {
                int orderID = await TestOrders.PlaceAsync(api, "Dine In", customerID, line);
                var kot = await api.GenerateKOTAsync(1, 5, orderID);
                tickets.Add(new RequestGenerateBillDetail { KitchenOrderTicketID = kot.KitchenOrderTicketID });
            }

            // The temporary calculation supplies the net payable first, so the second payment can
            // take exactly what is left after 100 on the first; the generating request repeats the
            // same discount and packing settings so its total matches.
            var calculated = await api.TempGenerateBillAsync(new RequestTempGenerateBill
            { DiscountPercent = 10, IsPackingCharge = true, PackingQuantity = 2, RestaurantID = 1, Data = tickets });
            decimal net = (decimal)calculated.NetPayable;
            var bill = await api.GenerateBillAsync(new RequestGenerateBill
            {
                DiscountPercent = 10, IsPackingCharge = true, PackingQuantity = 2, RestaurantID = 1, Data = tickets,
                PaymentData = new List<RequestPaymentData>
                {
                    new RequestPaymentData { SerialNumber = 1, PaymentMethod = 1, PaymentAmount = 100 },
                    new RequestPaymentData { SerialNumber = 2, PaymentMethod = 3, PaymentAmount = net - 100 }
                }
            });
            Assert.True(bill.Success, bill.Message);

            // The bill is read back from the server for printing, so an equal NetPayable shows
            // that the stored bill agrees with the earlier calculation.
            var printed = await api.PrintSaleBillAsync(bill.SaleBillID, 1);
            Assert.Equal(calculated.NetPayable, printed.NetPayable);
            string text = new PrintFormatSaleBill().PrintTextFile(printed).ToString();
            Assert.Contains("560001", text);   // the long address is wrapped, not cut
            string[] lines = text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Contains(lines, l => l.StartsWith("Masala Dosa") && l.EndsWith("240.00"));
            Assert.Contains(lines, l => l.StartsWith("Filter Coffee") && l.EndsWith("40.00"));
            // The net line is matched on its two-decimal text, the form in which the printed bill
            // writes amounts.
            Assert.Contains(lines, l => l.StartsWith("NET PAYABLE") && l.EndsWith(net.ToString("0.00")));

            // Billed tickets must drop out of the pending list; a reply without Data is treated as
            // an empty list, so the check still runs.
            var pending = await api.GetPendingKOTAsync(1);
            Assert.DoesNotContain(pending.Data ?? new List<PendingKOT>(), k => tickets.Any(t => t.KitchenOrderTicketID == k.KitchenOrderTicketID));
        }

        [Fact]
        public void Submit_on_the_pending_KOTs_is_enabled_only_while_a_KOT_is_selected()
        {
            using var form = new frmGenerateBill();
            var list = FormFields.Get<SfDataGrid>(form, "dgPendingKOTList");
            var submit = FormFields.Get<SfButton>(form, "btnGenerateBill");
            // Binding clears the grid's selection, so the button state starts from no KOT
            // selected; the inner DataGridView is reached as the control's first child, and
            // selecting its row raises SelectionChanged because binding has finished.
            list.DataSource = new List<PendingKOT> { new PendingKOT { KitchenOrderTicketID = 1, CustomerID = 1, TotalValue = 120 } };
            var rows = (DataGridView)list.Controls[0];
            rows.Rows[0].Selected = true;
            Assert.True(submit.Enabled);
            rows.ClearSelection();
            Assert.False(submit.Enabled);
        }
    }
}
