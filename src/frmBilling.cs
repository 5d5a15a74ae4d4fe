using Syncfusion.WinForms.DataGrid.Events;
using System.Drawing.Printing;
using System.Text;

namespace CyteZo
{
    /// <summary>
    /// Bills the tickets chosen on frmGenerateBill, which leaves them, the customer and their total
    /// on APIController.gGenerateBillDataList, gGenerateBillCustomerID and gGenerateBillTotalValue.
    /// </summary>
    public partial class frmBilling : Form
    {
        private APIController _apiController;

        private List<PaymentLine> paymentLines = new List<PaymentLine>();
        private decimal netPayable;
        // Counts the calculation requests, so an answer that arrives after a newer request was
        // sent is dropped instead of overwriting the newer figures.
        private int calculationCount;

        private StringBuilder printObject = new StringBuilder();

        /// <summary>
        /// A payment line as the grid shows it; PaymentMethod is the code sent (1 Cash, 2 Card,
        /// 3 UPI).
        /// </summary>
        private class PaymentLine
        {
            public int SerialNumber { get; set; }
            public int PaymentMethod { get; set; }
            public string PaymentMode { get; set; }
            public decimal PaymentAmount { get; set; }
        }

        public frmBilling()
        {
            InitializeComponent();
            _apiController = new APIController();
            btnGenerateBill.Enabled = false;
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void frmBilling_Load(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
            lblTotalValue.Text = APIController.gGenerateBillTotalValue.ToString("0.00");
            try
            {
                var company = await _apiController.GetCompanyAsync(APIController.loggedInRestaurantID);
                if (company != null && company.Success && company.Data != null)
                    lblPackingCharge.Text = "× ₹" + company.Data.PackingCharge.ToString("0.00");

                var waiters = await _apiController.GetWaiterAsync(APIController.loggedInRestaurantID);
                if (waiters != null && waiters.Success)
                {
                    cmbWaiter.DisplayMember = "DisplayName";
                    cmbWaiter.ValueMember = "WaiterID";
                    cmbWaiter.DataSource = waiters.Data;
                    cmbWaiter.SelectedIndex = -1;
                }

                var points = await _apiController.BalanceRedeemPointAsync(new RequestBalanceRedeemPoint
                {
                    CustomerID = APIController.gGenerateBillCustomerID,
                    TotalAmount = APIController.gGenerateBillTotalValue,
                    RestaurantID = APIController.loggedInRestaurantID
                });
                if (points != null && points.Success)
                    lblPoints.Text = "Redeemable: " + points.RedeemablePoints + " of " + points.BalancePoints;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            lblLoading.Visible = false;
            calculateBill();
        }

        private static decimal? toDecimal(string text)
        {
            return decimal.TryParse(text, out decimal value) ? value : (decimal?)null;
        }

        private static int? toInteger(string text)
        {
            return int.TryParse(text, out int value) ? value : (int?)null;
        }

        /// <summary>
        /// Asks the server for the bill worked out from the inputs as they stand, and shows it.
        /// </summary>
        private async void calculateBill()
        {
            var request = new RequestTempGenerateBill
            {
                DiscountPercent = toDecimal(txtDiscountPercent.Text),
                DiscountAmount = toDecimal(txtDiscountAmount.Text),
                TipAmount = toInteger(txtTip.Text),
                PointsRedeemed = toInteger(txtPoints.Text),
                IsPackingCharge = chkPacking.Checked,
                PackingQuantity = chkPacking.Checked ? toInteger(txtPackingQty.Text) : null,
                WaiterID = (cmbWaiter.SelectedItem as GetWaiter)?.WaiterID,
                RestaurantID = APIController.loggedInRestaurantID,
                Data = APIController.gGenerateBillDataList.Data
            };
            int count = ++calculationCount;
            try
            {
                var response = await _apiController.TempGenerateBillAsync(request);
                if (count != calculationCount) return;
                if (response != null && response.Success)
                {
                    lblCalculation.Text =
                        $"{"Total",-16}{response.TotalValue,12:0.00}\n" +
                        $"{"Discount",-16}{-response.DiscountAmount,12:0.00}\n" +
                        $"{"Packing",-16}{response.PackingCharge,12:0.00}\n" +
                        $"{"CGST @ " + response.CGSTRate + "%",-16}{response.CGSTAmount,12:0.00}\n" +
                        $"{"SGST @ " + response.SGSTRate + "%",-16}{response.SGSTAmount,12:0.00}\n" +
                        $"{"Points",-16}{-response.PointRedeemAmount,12:0.00}\n" +
                        $"{"Tip",-16}{response.TipAmount,12:0.00}\n" +
                        $"{"Round off",-16}{response.RoundOff,12:0.00}";
                    netPayable = (decimal)response.NetPayable;
                    lblNetPayable.Text = "NET PAYABLE : ₹" + netPayable.ToString("0.00");
                    btnGenerateBill.Enabled = true;
                }
                else
                {
                    MessageBox.Show(response?.Message ?? "Unable to calculate the bill!");
                    btnGenerateBill.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            showPayments();
        }

        /// <summary>
        /// Rebinds the payment lines and offers what is still to be paid as the next amount.
        /// </summary>
        private void showPayments()
        {
            // A new list each time: the grid keeps its position per list, which a shorter list of
            // the same instance would leave past the end.
            dgPayments.DataSource = paymentLines.ToList();
            dgPayments.Columns["PaymentMethod"].Width = 0;
            decimal paid = paymentLines.Sum(p => p.PaymentAmount);
            lblPaid.Text = "Paid : ₹" + paid.ToString("0.00");
            txtPaymentAmount.Text = (netPayable - paid) > 0 ? (netPayable - paid).ToString("0.00") : "";
        }

        private void input_Changed(object sender, EventArgs e)
        {
            calculateBill();
        }

        private void txtDecimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CommonFunctions.validateDecimal(ref sender, ref e, ref textBox);
        }

        private void txtInteger_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonFunctions.validateInteger(ref sender, ref e);
        }

        private void btnAddPayment_Click(object sender, EventArgs e)
        {
            decimal? amount = toDecimal(txtPaymentAmount.Text);
            if (amount == null || amount <= 0)
            {
                MessageBox.Show("Please enter the payment amount!");
                txtPaymentAmount.Focus();
                return;
            }
            RadioButton method = rbCash.Checked ? rbCash : rbCard.Checked ? rbCard : rbUPI;
            paymentLines.Add(new PaymentLine
            {
                SerialNumber = paymentLines.Count + 1,
                PaymentMethod = method == rbCash ? 1 : method == rbCard ? 2 : 3,
                PaymentMode = method.Text,
                PaymentAmount = amount.Value
            });
            showPayments();
        }

        private void dgPayments_RecordDeleting(object sender, RecordDeletingEventArgs e)
        {
            paymentLines.Remove((PaymentLine)dgPayments.SelectedItem);
            for (int i = 0; i < paymentLines.Count; i++) paymentLines[i].SerialNumber = i + 1;
            showPayments();
        }

        private async void btnGenerateBill_Click(object sender, EventArgs e)
        {
            decimal paid = paymentLines.Sum(p => p.PaymentAmount);
            if (paid != netPayable)
            {
                MessageBox.Show("Payments of ₹" + paid.ToString("0.00") + " don't add up to the net payable of ₹" + netPayable.ToString("0.00") + "!");
                return;
            }

            var request = new RequestGenerateBill
            {
                DiscountPercent = toDecimal(txtDiscountPercent.Text),
                DiscountAmount = toDecimal(txtDiscountAmount.Text),
                TipAmount = toInteger(txtTip.Text),
                PointsRedeemed = toInteger(txtPoints.Text),
                IsPackingCharge = chkPacking.Checked,
                PackingQuantity = chkPacking.Checked ? toInteger(txtPackingQty.Text) : null,
                WaiterID = (cmbWaiter.SelectedItem as GetWaiter)?.WaiterID,
                RestaurantID = APIController.loggedInRestaurantID,
                Data = APIController.gGenerateBillDataList.Data,
                PaymentData = paymentLines.Select(p => new RequestPaymentData { SerialNumber = p.SerialNumber, PaymentMethod = p.PaymentMethod, PaymentAmount = p.PaymentAmount }).ToList()
            };

            try
            {
                btnGenerateBill.Enabled = false;
                var response = await _apiController.GenerateBillAsync(request);
                if (response == null || !response.Success)
                {
                    MessageBox.Show(response?.Message ?? "Failed to Generate Bill!");
                    btnGenerateBill.Enabled = true;
                    return;
                }
                MessageBox.Show("Bill No. " + response.BillNumber + " Generated Successfully!");

                var bill = await _apiController.SaleBillResponseAsync(response.SaleBillID, APIController.loggedInRestaurantID);
                if (bill != null && bill.Success)
                {
                    printObject = new PrintFormatSaleBill().PrintTextFile(bill);
                    PrintDocument printDocument = new PrintDocument();
                    printDocument.PrintPage += printDocument_PrintPage;
                    PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                    printPreviewDialog.Document = printDocument;
                    printPreviewDialog.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Unable to Generate Print Data!");
                }
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
                btnGenerateBill.Enabled = true;
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Image image = Properties.Resources.edit_9_48;
            CommonFunctions.printDocument(ref sender, ref e, ref printObject, ref image);
        }
    }
}
