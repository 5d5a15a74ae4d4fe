using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CyteZo.Tests
{
    /// <summary>
    /// The counter orders that the tests start from, each for a customer of its own.
    /// </summary>
    internal static class TestOrders
    {
        private static int customers;

        /// <summary>A 10-digit mobile that no other customer of this run has.</summary>
        public static string NewMobile()
        {
            return "6" + DateTime.Now.ToString("HHmmss") + (++customers % 1000).ToString("D3");
        }

        /// <summary>A counter customer on a new mobile; gives the customer's ID.</summary>
        public static async Task<int> AddCustomerAsync(APIController api, string customerName)
        {
            return (await api.AddCounterCustomerAsync(1, customerName, NewMobile(), null)).CustomerID;
        }

        /// <summary>
        /// Places a counter order of the lines (product ID, quantity, rate) for the customer; gives
        /// the order's ID.
        /// </summary>
        public static async Task<int> PlaceAsync(APIController api, string orderType, int customerID, params (int product, int quantity, decimal rate)[] lines)
        {
            var placed = await api.CustomerOrderAsync(new CustomerOrderParameter
            {
                CustomerID = customerID.ToString(),
                OrderType = orderType,
                RestaurantID = 1,
                TotalValue = lines.Sum(l => l.quantity * l.rate).ToString(),
                Data = lines.Select((l, i) => new CustomerOrderParameterData { DetailSerial = i + 1, ProductID = l.product, Quantity = l.quantity, UnitPrice = l.rate, Amount = l.quantity * l.rate }).ToList()
            });
            Assert.True(placed.Success, placed.Message);
            return placed.CustomerOrderID;
        }
    }
}
