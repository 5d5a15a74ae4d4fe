/*
 * Works out a bill on the server, collects its payments, then generates and prints it. Load fills
 * the packing charge, waiters and redeemable points, then calls calculateBill. Every input change
 * calls calculateBill again: it sends readBillInputs to TempGenerateBillAsync, shows the
 * breakdown, keeps netPayable and enables Generate Bill only on success. showPayments rebinds the
 * payment lines and offers what is still due. btnGenerateBill_Click sends the same inputs plus the
 * payment lines, fetches the bill's print answer, formats it with PrintFormatSaleBill and previews
 * it through printDocument_PrintPage.
 */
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
        /// <summary>
        /// Net payable from the last successful calculation; showPayments subtracts what is paid
        /// from it. While it is 0, before any success, no amount is offered.
        /// </summary>
        private decimal netPayable;

        /// <summary>
        /// Text of the generated bill, kept here because the print page handler reads it rather
        /// than receiving it as an argument.
        /// </summary>
        private StringBuilder printObject = new StringBuilder();

        public frmBilling()
        {
            InitializeComponent();
            _apiController = new APIController();
            // Stays disabled until calculateBill gets a successful answer, so no bill can be
            // generated before its net payable is known.
            btnGenerateBill.Enabled = false;
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void frmBilling_Load(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
            // Shown straight from the total frmGenerateBill left, before any server call.
            lblTotalValue.Text = APIController.gGenerateBillTotalValue.ToString("0.00");
            try
            {
                // The three loads run one after another; an exception in any skips the rest, but
                // the lines after the catch still hide the loading label and run the calculation.
                var company = await _apiController.GetCompanyAsync(APIController.loggedInRestaurantID);
                if (company != null && company.Success && company.Data != null)
                {
                    // The per-unit charge, shown beside the packing quantity, for example "×
                    // ₹10.00".
                    lblPackingCharge.Text = "× ₹" + company.Data.PackingCharge.ToString("0.00");
                }

                var waiters = await _apiController.GetWaiterAsync(APIController.loggedInRestaurantID);
                if (waiters != null && waiters.Success)
                {
                    cmbWaiter.DisplayMember = "DisplayName";
                    cmbWaiter.ValueMember = "WaiterID";
                    cmbWaiter.DataSource = waiters.Data;
                    // No waiter is chosen at first, so readBillInputs sends no WaiterID until one
                    // is picked.
                    cmbWaiter.SelectedIndex = -1;
                }

                RequestBalanceRedeemPoint pointsRequest = new RequestBalanceRedeemPoint();
                pointsRequest.CustomerID = APIController.gGenerateBillCustomerID;
                pointsRequest.TotalAmount = APIController.gGenerateBillTotalValue;
                pointsRequest.RestaurantID = APIController.loggedInRestaurantID;
                // Asks with the customer and the total from frmGenerateBill, then shows the
                // redeemable and balance points.
                var points = await _apiController.BalanceRedeemPointAsync(pointsRequest);
                if (points != null && points.Success)
                {
                    lblPoints.Text = "Redeemable: " + points.RedeemablePoints + " of " + points.BalancePoints;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            lblLoading.Visible = false;
            // calculateBill is async void and not awaited, so Load returns while the server works
            // out the bill.
            calculateBill();
        }

        /// <summary>
        /// The bill's inputs as they stand, for the calculation and for the bill itself. A box
        /// left empty is sent as null; the packing quantity only when packing is ticked.
        /// </summary>
        private RequestTempGenerateBill readBillInputs()
        {
            RequestTempGenerateBill request = new RequestTempGenerateBill();
            decimal discountPercent;
            // A box that doesn't parse leaves its property unset; for example "12.5" gives 12.5,
            // while "" or "abc" sends nothing.
            if (decimal.TryParse(txtDiscountPercent.Text, out discountPercent))
            {
                request.DiscountPercent = discountPercent;
            }
            decimal discountAmount;
            if (decimal.TryParse(txtDiscountAmount.Text, out discountAmount))
            {
                request.DiscountAmount = discountAmount;
            }
            int tipAmount;
            if (int.TryParse(txtTip.Text, out tipAmount))
            {
                request.TipAmount = tipAmount;
            }
            int pointsRedeemed;
            if (int.TryParse(txtPoints.Text, out pointsRedeemed))
            {
                request.PointsRedeemed = pointsRedeemed;
            }
            request.IsPackingCharge = chkPacking.Checked;
            int packingQuantity;
            // A ticked box with an empty quantity still sends IsPackingCharge true, but without a
            // PackingQuantity.
            if (chkPacking.Checked && int.TryParse(txtPackingQty.Text, out packingQuantity))
            {
                request.PackingQuantity = packingQuantity;
            }
            // The as cast gives null when nothing is selected, so WaiterID is then left unset.
            GetWaiter waiter = cmbWaiter.SelectedItem as GetWaiter;
            if (waiter != null)
            {
                request.WaiterID = waiter.WaiterID;
            }
            request.RestaurantID = APIController.loggedInRestaurantID;
            // The tickets chosen on frmGenerateBill, sent alike to the calculation and to the
            // bill.
            request.Data = APIController.gGenerateBillDataList.Data;
            return request;
        }

        /// <summary>
        /// A line of the calculation: the caption, then the amount right-aligned on 28 characters.
        /// </summary>
        private static string calculationLine(string caption, double amount)
        {
            string value = amount.ToString("0.00");
            // The caption is padded or cut to fit the value; for 1234.5 the value "1234.50" takes
            // 7 columns, the caption 21, making 28.
            return TextReportHelper.LeftAllignedText(caption, 28 - value.Length) + value + TextReportHelper.NewLine();
        }

        /// <summary>
        /// Asks the server for the bill worked out from the inputs as they stand, and shows it.
        /// </summary>
        private async void calculateBill()
        {
            try
            {
                // The inputs are read at the moment of each call, so the result reflects the boxes
                // as they were when it was sent.
                var response = await _apiController.TempGenerateBillAsync(readBillInputs());
                if (response != null && response.Success)
                {
                    StringBuilder calculation = new StringBuilder();
                    calculation.Append(calculationLine("Total", response.TotalValue));
                    // Discount and points are shown negative because they reduce the total.
                    calculation.Append(calculationLine("Discount", -response.DiscountAmount));
                    calculation.Append(calculationLine("Packing", response.PackingCharge));
                    calculation.Append(calculationLine("CGST @ " + response.CGSTRate + "%", response.CGSTAmount));
                    calculation.Append(calculationLine("SGST @ " + response.SGSTRate + "%", response.SGSTAmount));
                    calculation.Append(calculationLine("Points", -response.PointRedeemAmount));
                    calculation.Append(calculationLine("Tip", response.TipAmount));
                    calculation.Append(calculationLine("Round off", response.RoundOff));
                    lblCalculation.Text = calculation.ToString();
                    // NetPayable arrives as a double; it is kept as decimal so it can be compared
                    // with the decimal payment amounts.
                    netPayable = (decimal)response.NetPayable;
                    lblNetPayable.Text = "NET PAYABLE : ₹" + netPayable.ToString("0.00");
                    btnGenerateBill.Enabled = true;
                }
                else
                {
                    // The server's message is shown and Generate Bill is disabled, so a bill can't
                    // be sent from inputs the calculation rejected.
                    MessageBox.Show(response.Message);
                    btnGenerateBill.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            // Runs after success, failure or exception alike, so the offered amount always follows
            // the latest netPayable.
            showPayments();
        }

        /// <summary>
        /// Rebinds the payment lines and offers what is still to be paid as the next amount.
        /// </summary>
        private void showPayments()
        {
            // A new list each time: the grid keeps its position per list, which a shorter list of
            // the same instance would leave past the end.
            dgPayments.DataSource = new List<PaymentLine>(paymentLines);
            // Width 0 hides the numeric method code, leaving the PaymentMode text to show the
            // method.
            dgPayments.Columns["PaymentMethod"].Width = 0;
            decimal paid = 0;
            foreach (PaymentLine line in paymentLines)
            {
                // Summed in decimal, matching netPayable, so the remaining amount has no
                // floating-point drift.
                paid = paid + line.PaymentAmount;
            }
            lblPaid.Text = "Paid : ₹" + paid.ToString("0.00");
            // For a net of 500 with 300 paid, 200.00 is offered; once 500 or more is paid, the box
            // is cleared.
            if (netPayable - paid > 0)
            {
                txtPaymentAmount.Text = (netPayable - paid).ToString("0.00");
            }
            else
            {
                txtPaymentAmount.Text = "";
            }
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

        /// <summary>
        /// Adds the amount as a line of the chosen method; PaymentMethod is the code sent (1 Cash,
        /// 2 Card, 3 UPI).
        /// </summary>
        private void btnAddPayment_Click(object sender, EventArgs e)
        {
            decimal amount;
            // Rejects an empty, non-numeric, zero or negative amount.
            if (!decimal.TryParse(txtPaymentAmount.Text, out amount) || amount <= 0)
            {
                MessageBox.Show("Please enter the payment amount!");
                txtPaymentAmount.Focus();
                return;
            }
            PaymentLine line = new PaymentLine();
            // Serial numbers run from 1 in the order the lines were added;
            // dgPayments_RecordDeleting keeps them consecutive.
            line.SerialNumber = paymentLines.Count + 1;
            line.PaymentAmount = amount;
            // UPI is taken whenever neither Cash nor Card is checked.
            if (rbCash.Checked)
            {
                line.PaymentMethod = 1;
                line.PaymentMode = rbCash.Text;
            }
            else if (rbCard.Checked)
            {
                line.PaymentMethod = 2;
                line.PaymentMode = rbCard.Text;
            }
            else
            {
                line.PaymentMethod = 3;
                line.PaymentMode = rbUPI.Text;
            }
            paymentLines.Add(line);
            showPayments();
        }

        private void dgPayments_RecordDeleting(object sender, RecordDeletingEventArgs e)
        {
            paymentLines.Remove((PaymentLine)dgPayments.SelectedItem);
            for (int i = 0; i < paymentLines.Count; i++)
            {
                paymentLines[i].SerialNumber = i + 1;
            }
            showPayments();
        }

        private async void btnGenerateBill_Click(object sender, EventArgs e)
        {
            // The inputs are read again now and copied field by field into the final request.
            RequestTempGenerateBill inputs = readBillInputs();
            RequestGenerateBill request = new RequestGenerateBill();
            request.DiscountPercent = inputs.DiscountPercent;
            request.DiscountAmount = inputs.DiscountAmount;
            request.TipAmount = inputs.TipAmount;
            request.PointsRedeemed = inputs.PointsRedeemed;
            request.IsPackingCharge = inputs.IsPackingCharge;
            request.PackingQuantity = inputs.PackingQuantity;
            request.WaiterID = inputs.WaiterID;
            request.RestaurantID = inputs.RestaurantID;
            request.Data = inputs.Data;
            // Each line sends its serial number, method code and amount; the PaymentMode text is
            // for display only.
            request.PaymentData = new List<RequestPaymentData>();
            foreach (PaymentLine line in paymentLines)
            {
                RequestPaymentData payment = new RequestPaymentData();
                payment.SerialNumber = line.SerialNumber;
                payment.PaymentMethod = line.PaymentMethod;
                payment.PaymentAmount = line.PaymentAmount;
                request.PaymentData.Add(payment);
            }

            try
            {
                // Disabled for the call so the bill is not sent twice; a failed answer or an
                // exception turns it back on.
                btnGenerateBill.Enabled = false;
                var response = await _apiController.GenerateBillAsync(request);
                if (!response.Success)
                {
                    MessageBox.Show(response.Message);
                    btnGenerateBill.Enabled = true;
                    return;
                }
                MessageBox.Show("Bill No. " + response.BillNumber + " Generated Successfully!");

                // The bill already exists at this point; if its print data can't be fetched, a
                // message is shown and the form still closes.
                var bill = await _apiController.PrintSaleBillAsync(response.SaleBillID, APIController.loggedInRestaurantID);
                if (bill != null && bill.Success)
                {
                    // PrintTextFile returns the formatter's own StringBuilder, kept for the page
                    // handler.
                    printObject = new PrintFormatSaleBill().PrintTextFile(bill);
                    PrintDocument printDocument = new PrintDocument();
                    printDocument.PrintPage += printDocument_PrintPage;
                    PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                    printPreviewDialog.Document = printDocument;
                    // ShowDialog blocks until the preview is closed; only then are the dialog and
                    // document disposed.
                    printPreviewDialog.ShowDialog();
                    printPreviewDialog.Dispose();
                    printDocument.Dispose();
                }
                else
                {
                    MessageBox.Show("Unable to Generate Print Data!");
                }
                // Closed after any successful generation, whether or not the bill was printed.
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception shows its message and enables the button again.
                MessageBox.Show("Error: " + ex.Message);
                btnGenerateBill.Enabled = true;
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The page is drawn by CommonFunctions.printDocument from the bill text in printObject
            // and this resource image.
            Image image = Properties.Resources.edit_9_48;
            CommonFunctions.printDocument(ref sender, ref e, ref printObject, ref image);
        }
    }
}
