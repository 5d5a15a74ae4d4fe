/*
 * Tests that punch a take-away order for a new customer and an online partner order, then find
 * each one among the pending orders with its total. The carts are built by
 * frmPunchOrder.addToCart, which fills the cart rows and the order's detail rows together. The
 * order total is the sum of the cart amounts, as the screens send it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CyteZo.Tests
{
    /// <summary>
    /// Punching orders through APIController as frmPunchOrder and frmPunchPartnerOrder call
    /// it, their carts built by frmPunchOrder.addToCart.
    /// </summary>
    [Collection("Api")]
    public class PunchOrderTests
    {
        private readonly APIController api = new APIController();

        [Fact]
        public async Task Counter_order_for_a_new_mobile_is_listed_with_its_total()
        {
            string mobile = TestOrders.NewMobile();
            // A mobile that is not yet on record fails validation.
            Assert.False((await api.ValidateCustomerAsync(1, mobile)).Success);
            var added = await api.AddCounterCustomerAsync(1, "Nila", mobile, "");
            Assert.Equal("Nila", (await api.ValidateCustomerAsync(1, mobile)).CustomerName);
            // The update changes the customer's name and adds an email. The lookup below checks
            // that the same ID now carries the new name.
            Assert.True((await api.UpdateCustomerAsync(added.CustomerID, "Nila R", "nila@example.com", 1)).Success);
            var found = await api.ValidateCustomerAsync(1, mobile);
            Assert.Equal(added.CustomerID, found.CustomerID);
            Assert.Equal("Nila R", found.CustomerName);

            // Idli Sambar (80) twice, so its row merges to 3; Masala Dosa (120) once.
            var products = (await api.GetProductsAsync(1)).Data;
            var order = new CustomerOrderParameter { CustomerID = found.CustomerID.ToString(), OrderType = "Take Away", MobileNumber = mobile, RestaurantID = 1, Data = new List<CustomerOrderParameterData>() };
            var cart = new List<OrderSummary>();
            // Product 2 is added before and after product 1, so the merge has to find an earlier
            // row rather than the last one.
            foreach (var (id, qty) in new[] { (2, 2), (1, 1), (2, 1) })
            {
                Product product = products.Single(p => p.ProductId == id);
                frmPunchOrder.addToCart(cart, order.Data, product, qty, product.ProductRate, "");
            }
            // 3 × 80 + 1 × 120 = 360, the total asserted below.
            order.TotalValue = cart.Sum(o => o.Amount).ToString();
            var placed = await api.CustomerOrderAsync(order);

            var pending = (await api.GetPendingCustomerOrderAsync(1, 1)).Data.Single(o => o.CustomerOrderID == placed.CustomerOrderID);
            Assert.Equal(360m, pending.TotalValue);
            Assert.Equal("Take Away", pending.OrderType);
            Assert.Equal("Nila R", pending.CustomerName);
            // Two detail rows, because the second Idli Sambar line merged into the first.
            Assert.Equal(2, (await api.GetCustomerOrderDetailAsync(1, placed.CustomerOrderID)).Data.Count);
        }

        [Fact]
        public async Task Partner_order_is_listed_with_its_partner_and_partner_rate_total()
        {
            GetOnlinePartner partner = (await api.GetOnlinePartnerAsync(1)).Data.Single(p => p.OnlinePartnerID == 2);
            Product coffee = (await api.GetProductsAsync(1)).Data.Single(p => p.ProductId == 5);
            // The first 8 hex characters of a new GUID keep the partner order number distinct from
            // run to run.
            string partnerOrderNumber = "ZP-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The order is sent with CustomerID "0", since it has no counter customer.
            var order = new CustomerOrderParameter { CustomerID = "0", OrderType = "Online", OnlinePartnerID = partner.OnlinePartnerID.ToString(), PartnerOrderNumber = partnerOrderNumber, RestaurantID = 1, Data = new List<CustomerOrderParameterData>() };
            var cart = new List<OrderSummary>();
            // The partner rate is used in place of ProductRate. The 90 asserted below means two
            // coffees at a partner rate of 45.
            frmPunchOrder.addToCart(cart, order.Data, coffee, 2, coffee.PartnerRate, "");
            order.TotalValue = cart.Sum(o => o.Amount).ToString();
            var placed = await api.CustomerOrderAsync(order);

            var pending = (await api.GetPendingCustomerOrderAsync(1, 1)).Data.Single(o => o.CustomerOrderID == placed.CustomerOrderID);
            Assert.Equal(90m, pending.TotalValue);
            // The name that is seeded for online partner 2.
            Assert.Equal("Zomato", pending.PartnerName);
            Assert.Equal(partnerOrderNumber, pending.PartnerOrderNumber);
        }
    }
}
