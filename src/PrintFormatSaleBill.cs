using System;
using System.Collections.Generic;
using System.Text;

namespace CyteZo
{
    /// <summary>
    /// The customer's copy of a sale bill: company header, bill number and date, items, discount,
    /// taxes, round-off, net payable with its words, payments. Printed and reprinted from the
    /// PrintSaleBill answer.
    /// </summary>
    class PrintFormatSaleBill
    {
        private StringBuilder ReportTextAll = new StringBuilder();
        private int ReportWidth = 40;
        private PrintSaleBillResponse bill;

        /// <summary>
        /// This method prints the text format for the sale bill
        /// </summary>
        public StringBuilder PrintTextFile(PrintSaleBillResponse pBill)
        {
            try
            {
                bill = pBill;
                ReportTextAll.Clear();
                PrintHeader();
                PrintHeading();
                PrintDetail();
                PrintFooter();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            return ReportTextAll;
        }

        private void Centre(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // Text wider than the line, such as a long address, is wrapped rather than cut.
            if (text.Length > ReportWidth)
            {
                Wrapped(text);
                return;
            }
            ReportTextAll.Append(TextReportHelper.CentreAllignedText(text, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
        }

        private void Left(string text)
        {
            ReportTextAll.Append(TextReportHelper.LeftAllignedText(text, ReportWidth));
            ReportTextAll.Append(TextReportHelper.NewLine());
        }

        /// <summary>
        /// Long text broken between words over as many lines as it needs.
        /// </summary>
        private void Wrapped(string text)
        {
            string line = string.Empty;
            foreach (string word in (text ?? string.Empty).Split(' '))
            {
                if (line.Length > 0 && line.Length + 1 + word.Length > ReportWidth)
                {
                    Left(line);
                    line = string.Empty;
                }
                line = line.Length == 0 ? word : line + " " + word;
            }
            if (line.Length > 0)
            {
                Left(line);
            }
        }

        private void Line()
        {
            Left(TextReportHelper.Repeat("-", ReportWidth));
        }

        /// <summary>
        /// A caption on the left and an amount right-aligned at the end of the line.
        /// </summary>
        private void Amount(string caption, double amount)
        {
            string value = amount.ToString("0.00");
            Left(TextReportHelper.LeftAllignedText(caption, ReportWidth - value.Length) + value);
        }

        /// <summary>
        /// This method prints the company header
        /// </summary>
        public void PrintHeader()
        {
            Centre(bill.CompanyName);
            Centre(bill.CompanyTagLine);
            Centre(bill.CompanyAddress);
            string phones = bill.CompanyPhone1;
            if (string.IsNullOrEmpty(phones))
            {
                phones = bill.CompanyPhone2;
            }
            else if (!string.IsNullOrEmpty(bill.CompanyPhone2))
            {
                phones = phones + ", " + bill.CompanyPhone2;
            }
            Centre(phones);
            Centre(string.IsNullOrEmpty(bill.CompanyGSTIN) ? null : "GSTIN: " + bill.CompanyGSTIN);
            Centre(string.IsNullOrEmpty(bill.CompanyFSSAI) ? null : "FSSAI: " + bill.CompanyFSSAI);
            Centre(string.IsNullOrEmpty(bill.CompanySAC) ? null : "SAC: " + bill.CompanySAC);
            Line();
            Centre("TAX INVOICE");
            Line();
        }

        /// <summary>
        /// This method prints the bill details
        /// </summary>
        public void PrintHeading()
        {
            Left("Bill No.: " + bill.BillNumber + "  Inv.: " + bill.TaxInvoiceNumber);
            Left("Date: " + bill.SaleInstance);
            Left("KOT No.: " + bill.KOTNumber);
            Left("SALE TYPE: " + bill.SaleType);
            if (!string.IsNullOrEmpty(bill.CustomerName))
            {
                Left("Customer: " + bill.CustomerName);
            }
            if (!string.IsNullOrEmpty(bill.CustomerMobile))
            {
                Left("Mobile: " + bill.CustomerMobile);
            }
            Line();
            // 20 + 5 + 7 + 8 make the 40-character ReportWidth.
            Left(TextReportHelper.LeftAllignedText("ITEM NAME", 20) + TextReportHelper.LeftAllignedText("QTY", 5)
                + TextReportHelper.LeftAllignedText("RATE", 7) + "  AMOUNT");
            Line();
        }

        /// <summary>
        /// This method prints the bill items
        /// </summary>
        public void PrintDetail()
        {
            foreach (ProductDetail item in bill.Data ?? new List<ProductDetail>())
            {
                string amount = item.Amount.ToString("0.00");
                Left(TextReportHelper.LeftAllignedText(item.ProductName, 20)
                    + TextReportHelper.LeftAllignedText(item.Quantity.ToString(), 5)
                    + TextReportHelper.LeftAllignedText(item.UnitPrice.ToString("0.00"), 7)
                    + amount.PadLeft(8));
            }
            Line();
        }

        /// <summary>
        /// This method prints the totals, taxes, net payable and payments
        /// </summary>
        public void PrintFooter()
        {
            Amount("Total", bill.TotalValue);
            // A discount given as an amount comes with DiscountPercent 0, so no percentage is shown.
            if (bill.DiscountAmount != 0)
            {
                string caption = "Discount";
                if (bill.DiscountPercent != 0)
                {
                    caption = caption + " (" + bill.DiscountPercent.ToString("0.##") + "%)";
                }
                Amount(caption, -bill.DiscountAmount);
            }
            Amount("CGST @ " + bill.CGSTRate.ToString("0.##") + "%", bill.CGSTAmount);
            Amount("SGST @ " + bill.SGSTRate.ToString("0.##") + "%", bill.SGSTAmount);
            if (bill.PointRedeemAmount != 0)
            {
                Amount("Points redeemed", -bill.PointRedeemAmount);
            }
            Amount("Round off", bill.RoundOff);
            Line();
            Amount("NET PAYABLE", bill.NetPayable);
            Wrapped(bill.NetPayableInWords);
            Line();
            foreach (PaymentDetail payment in bill.PaymentData ?? new List<PaymentDetail>())
            {
                Amount(payment.PaymentMethod, payment.PaymentAmount);
            }
            if (bill.PointsEarned > 0)
            {
                Left("Points earned: " + bill.PointsEarned);
            }
            Centre(bill.CompanyRemark);
        }
    }
}
