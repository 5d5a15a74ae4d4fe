/*
 * Calls CommonFunctions directly, with no server involved, to pin down rules the screens depend
 * on. The quantity and preparation-time helpers take the sender, the event arguments and the
 * controls by ref, as event handlers pass them. The tests therefore build a button and text boxes
 * and then read the changed text back.
 */
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Xunit;

namespace CyteZo.Tests
{
    /// <summary>
    /// The CommonFunctions rules that the screens rest on: dates, phone numbers, page breaks,
    /// quantities and food preparation times.
    /// </summary>
    public class CommonFunctionsTests
    {
        [Fact]
        public void ConvertDateFormat_turns_dashes_into_slashes_and_leaves_other_text()
        {
            Assert.Equal("05/11/2023", CommonFunctions.ConvertDateFormat("05-11-2023"));
            Assert.Equal("05/11/2023", CommonFunctions.ConvertDateFormat("05/11/2023"));
        }

        [Theory]
        [InlineData("9876543210", true)]
        [InlineData("98765", false)]
        public void IsValidPhoneNumber_counts_ten_digits(string number, bool valid)
        {
            Assert.Equal(valid, CommonFunctions.IsValidPhoneNumber(number));
        }

        [Fact]
        public void CheckPageLength_ends_the_page_when_the_lines_reach_its_length()
        {
            bool firstPage = false;
            int pageNumber = 1;
            // With the other arguments held the same, 50 lines end the page and 49 do not.
            Assert.True(CommonFunctions.CheckPageLength(ref firstPage, ref pageNumber, 58, 5, 50, 3));
            Assert.False(CommonFunctions.CheckPageLength(ref firstPage, ref pageNumber, 58, 5, 49, 3));
        }

        [Fact]
        public void Quantity_steps_stay_at_least_one_and_the_amount_follows_the_price()
        {
            object sender = null;
            System.EventArgs e = System.EventArgs.Empty;
            var button = new SfButton();
            var qty = new TextBoxExt { Text = "1" };
            // Decreasing from 1 leaves 1, and increasing from 0 gives 2, so the quantity never
            // shows below one.
            CommonFunctions.DecreaseQty(ref sender, ref e, ref button, ref qty);
            Assert.Equal("1", qty.Text);
            qty.Text = "0";
            CommonFunctions.IncreaseQty(ref sender, ref e, ref button, ref qty);
            Assert.Equal("2", qty.Text);

            // ValidateQty takes the unit price from the static APIController.gPrice, so that is
            // set first: 3 at 120.50 gives 361.50, read back after the ₹ symbol that the box puts
            // in front.
            APIController.gPrice = "120.50";
            var amount = new CurrencyTextBox { CurrencySymbol = "₹" };
            qty.Text = "3";
            CommonFunctions.ValidateQty(ref sender, ref e, ref qty, ref amount);
            Assert.Equal(361.50m, decimal.Parse(amount.Text.Substring(1)));
        }

        [Fact]
        public void Food_preparation_time_has_a_floor_of_five_and_steps_by_five()
        {
            object sender = null;
            System.EventArgs e = System.EventArgs.Empty;
            var button = new SfButton();
            var fpt = new TextBoxExt { Text = "3" };
            // From 3, an increase gives 10, and from 8, a decrease gives 5; ValidateFPT then
            // raises 2 to 5, so the time never drops below five.
            CommonFunctions.IncreaseFPT(ref sender, ref e, ref button, ref fpt);
            Assert.Equal("10", fpt.Text);
            fpt.Text = "8";
            CommonFunctions.DecreaseFPT(ref sender, ref e, ref button, ref fpt);
            Assert.Equal("5", fpt.Text);
            fpt.Text = "2";
            CommonFunctions.ValidateFPT(ref sender, ref e, ref fpt);
            Assert.Equal("5", fpt.Text);
        }
    }
}
