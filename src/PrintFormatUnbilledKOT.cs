using System;
using System.Collections.Generic;
using System.Text;

namespace CyteZo
{
    /// <summary>
    /// The kitchen copy of a ticket made at the counter: ticket number, date, the name it is made
    /// for (the authority of an unbilled ticket, or the customer), then its items.
    /// </summary>
    class PrintFormatUnbilledKOT
    {
        private StringBuilder ReportTextAll = new StringBuilder();
        private int ReportWidth = 40;
        private bool FirstPage = true;
        private List<PrintKOT> printKOTData = new List<PrintKOT>();
        private bool IsHeaderPrint = true;
        public string gMainHeading = "Kitchen Copy KOT";
        /// <summary>
        /// Shared by every instance, like those of PrintFormatPartnerKOT: set them before each
        /// PrintTextFile call.
        /// </summary>
        public static string? kotNumber;
        public static string? kotDate;
        public static string? kotCustomerName;

        /// <summary>
        /// This method prints the text format for the KOT Print
        /// </summary>
        public StringBuilder PrintTextFile(List<PrintKOT> pPrintKOT, bool pIsHeaderPrint = true)
        {
            try
            {
                printKOTData = pPrintKOT;
                IsHeaderPrint = pIsHeaderPrint;
                ReportTextAll.Clear();
                FirstPage = true;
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
            if (IsHeaderPrint)
            {
                ReportTextAll.Append(TextReportHelper.NewLine());
                ReportTextAll.Append(TextReportHelper.CentreAllignedText(gMainHeading, ReportWidth));
                ReportTextAll.Append(TextReportHelper.NewLine());
                ReportTextAll.Append(TextReportHelper.NewLine());
            }
        }

        /// <summary>
        /// This method prints the kot details
        /// </summary>
        public void PrintHeading()
        {
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("KOT No.: " + kotNumber, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("Date: " + kotDate, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("Name: " + kotCustomerName, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            ReportTextAll.Append(TextReportHelper.Repeat("-", ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            ReportTextAll.Append(TextReportHelper.CentreAllignedText(APIController.RestaurantName, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            ReportTextAll.Append(TextReportHelper.Repeat("-", ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("ITEM NAME", 32));
            ReportTextAll.Append(TextReportHelper.LeftAllignedText("QUANTITY", 8));
            ReportTextAll.Append(TextReportHelper.NewLine());
            ReportTextAll.Append(TextReportHelper.Repeat("-", ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
        }

        /// <summary>
        /// This method prints the KOT items
        /// </summary>
        public void PrintDetail()
        {
            if (printKOTData == null)
            {
                return;
            }
            foreach (PrintKOT KOTData in printKOTData)
            {
                if (FirstPage)
                {
                    PrintHeader();
                    PrintHeading();
                    FirstPage = false;
                }
                ReportTextAll.Append(TextReportHelper.LeftAllignedText(KOTData.ProductName, 32));
                ReportTextAll.Append(TextReportHelper.LeftAllignedText(Convert.ToInt32(KOTData.Quantity).ToString(), 8));
                ReportTextAll.Append(TextReportHelper.NewLine());
            }
        }
    }
}
