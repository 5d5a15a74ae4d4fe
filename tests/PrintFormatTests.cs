using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace CyteZo.Tests
{
    /// <summary>
    /// The kitchen ticket texts built from a list of items: fixed-width lines, the heading printed
    /// once before the first item, nothing for an empty ticket.
    /// </summary>
    public class PrintFormatTests
    {
        private static readonly List<PrintKOT> Items = new List<PrintKOT>
        {
            new PrintKOT { ProductName = "Masala Dosa with an extra long name to cut", Quantity = 2.6m },
            new PrintKOT { ProductName = "Filter Coffee", Quantity = 1 },
        };

        private static string[] Lines(System.Text.StringBuilder text)
        {
            return text.ToString().Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.None);
        }

        [Fact]
        public void Partner_KOT_lists_its_heading_once_and_each_item_in_two_columns()
        {
            PrintFormatPartnerKOT.kotNumber = "K-7";
            PrintFormatPartnerKOT.partnerName = "Swiggy";
            PrintFormatPartnerKOT.partnerOrderNumber = "SW-991";
            PrintFormatPartnerKOT.isSpoonNapkin = true;
            var lines = Lines(new PrintFormatPartnerKOT().PrintTextFile(Items, true));

            Assert.Equal("No spoon and No napkin", lines[0].Trim());
            Assert.Single(lines, l => l.StartsWith("KOT No.: K-7"));
            Assert.Contains(lines, l => l.Trim() == "Partner Order No.: SW-991");
            string first = lines.Single(l => l.StartsWith("Masala Dosa"));
            Assert.Equal(40, first.Length);
            Assert.Equal("Masala Dosa with an extra long n", first.Substring(0, 32));
            Assert.Equal("3", first.Substring(32).Trim());
        }

        [Fact]
        public void An_empty_ticket_prints_nothing()
        {
            Assert.Equal("", new PrintFormatUnbilledKOT().PrintTextFile(new List<PrintKOT>(), true).ToString());
        }
    }
}
