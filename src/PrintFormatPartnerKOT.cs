/*
 * Builds a 40-column plain-text kitchen ticket for a partner order and returns it as a
 * StringBuilder. PrintTextFile resets the page counters and calls PrintDetail. On the first item,
 * PrintDetail writes the optional banner (PrintHeader) and the ticket fields (PrintHeading), then
 * writes one 32+8 column row per item. The ticket fields are static, so they are shared by all
 * instances and must be set before PrintTextFile is called. Each header line adds to
 * PageHeaderLines and each item row adds to PageDetailsLines; after every row, these counts are
 * passed to CommonFunctions.CheckPageLength.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CyteZo
{
    class PrintFormatPartnerKOT
    {
        /// <summary>
        /// One builder is reused for every run and returned by reference, so the next PrintTextFile
        /// call clears text that an earlier caller may still hold.
        /// </summary>
        private StringBuilder ReportTextAll = new StringBuilder();
        private int RemainingLength = 0;
        private int PageNumber = 0;
        private int ReportWidth = 40;
        private int PageLength = 67;
        /// <summary>
        /// Starts at 8 and goes up by one for each header line written. For example, with the
        /// banner and the no-spoon flag on, PrintHeader adds 4 and PrintHeading adds 13, which
        /// gives 25.
        /// </summary>
        private int PageHeaderLines = 8;
        private int PageDetailsLines = 0;
        private int PageFooterLines = 0;
        private int SkipNoOfLinesInPrint = 0;
        private bool FirstPage = true;
        private bool PrintFooterAndHeader = false;
        private int PageWiseCount = 0;
        private bool PageChanged = false;
        private List<PrintKOT> printKOTData = new List<PrintKOT>();
        private bool IsHeaderPrint = true;
        public string gMainHeading = "Kitchen Copy KOT";
        /// <summary>
        /// These static ticket fields are shared by every instance, so one print can pick up values
        /// set for another.
        /// </summary>
        public static string? kotNumber;
        public static string? kotDate;
        public static string? partnerName;
        public static string? partnerOrderNumber;
        public static string? saleType;
        public static bool isNoSpoon;

        /// <summary>
        /// This method prints the text format for the partner KOT Print
        /// </summary>
        public StringBuilder PrintTextFile(List<PrintKOT> pPrintKOT, bool pIsHeaderPrint = true)
        {
            // Any exception is written to the console, and whatever text was built before it is
            // still returned.
            try
            {
                printKOTData = pPrintKOT;
                IsHeaderPrint = pIsHeaderPrint;
                ReportTextAll.Clear();
                // These counters are reset so the same instance can print another ticket with
                // fresh page accounting.
                PageNumber = 0;
                PageHeaderLines = 8;
                PageDetailsLines = 0;
                ReportWidth = 40;
                PageLength = 67;
                FirstPage = true;
                PrintFooterAndHeader = false;
                PageWiseCount = 0;
                PageChanged = false;
                PrintDetail();

            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            return ReportTextAll;
        }

        /// <summary>
        /// This method prints the Header
        /// </summary>
        public void PrintHeader()
        {
            // When the banner is turned off, only this block is skipped; PrintHeading still writes
            // the ticket fields.
            if (IsHeaderPrint)
            {
                // The no-spoon note is written before the title, so it is the first line on the
                // ticket.
                if (isNoSpoon)
                {
                    ReportTextAll.Append(TextReportHelper.LeftAllignedText("No spoon and No napkin", ReportWidth));
                    ReportTextAll.Append(TextReportHelper.NewLine());
                    PageHeaderLines++;
                }

                ReportTextAll.Append(TextReportHelper.NewLine());
                PageHeaderLines++;
                ReportTextAll.Append(TextReportHelper.CentreAllignedText(gMainHeading, ReportWidth));
                ReportTextAll.Append(TextReportHelper.NewLine());
                PageHeaderLines++;
                ReportTextAll.Append(TextReportHelper.NewLine());
                PageHeaderLines++;
            }
        }


        /// <summary>
        /// This method prints the kot details for the partner KOT Print
        /// </summary>
        public void PrintHeading()
        {
            // In C#, concatenating a null string gives empty text, so a field that was never set
            // prints as its bare label.
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("KOT No.: " + kotNumber, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("Date: " + kotDate, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("Partner Name: " + partnerName, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("Partner Order No.: " + partnerOrderNumber, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;

            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;

            ReportTextAll.Append(TextReportHelper.Repeat("-", ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;
            // The restaurant name is centred between two dashed rules that each fill the full
            // 40-column width.
            ReportTextAll.Append(TextReportHelper.CentreAllignedText(APIController.RestaurantName, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;

            ReportTextAll.Append(TextReportHelper.Repeat("-", ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;

            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("SALE TYPE: " + saleType, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;

            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;

            // The 32-column name and 8-column quantity add up to ReportWidth, which lines these
            // headings up with the item rows below.
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("ITEM NAME", 32));
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("QUANTITY", 8));
            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;

            ReportTextAll.Append(TextReportHelper.Repeat("-", ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            PageHeaderLines++;
        }


        /// <summary>
        /// This method prints the partner KOT items
        /// </summary>
        public void PrintDetail()
        {
            string? productName = string.Empty, productQty = string.Empty;
            // A null list, or an empty one, produces no output at all, because the header is only
            // written inside the loop.
            if (printKOTData != null)
            {

                foreach (PrintKOT KOTData in printKOTData)
                {
                    // FirstPage is passed by ref to CheckPageLength below, so whatever value it
                    // leaves there decides whether the next item gets the header again.
                    if (FirstPage)
                    {
                        PrintHeader();
                        PrintHeading();
                        FirstPage = false;
                    }
                    productName = Convert.ToString(KOTData.ProductName);
                    // Quantity is printed as a whole number. A value that cannot be converted
                    // throws, which ends the loop, and the rows written so far are returned.
                    productQty = Convert.ToInt32(KOTData.Quantity).ToString();

                    ReportTextAll.Append(TextReportHelper.LeftAllignedText(productName, 32));
                    ReportTextAll.Append(TextReportHelper.LeftAllignedText(productQty, 8));
                    ReportTextAll.Append(TextReportHelper.NewLine());

                    // Only item rows are counted here; header lines are counted separately in
                    // PageHeaderLines.
                    PageDetailsLines++;
                    PageWiseCount++;


                    // This check runs after every item, using the running header, detail and
                    // footer line counts against the 67-line page length.
                    PageChanged = CommonFunctions.CheckPageLength(ref FirstPage, ref PageNumber, PageLength, PageHeaderLines, PageDetailsLines, PageFooterLines);
                    PrintFooterAndHeader = PageChanged;
                }
                if (!PageChanged)
                {
                    PageChanged = true;
                }
            }
        }
    }
}
