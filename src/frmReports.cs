/*
 * Drives the reports screen. Each left-panel button fetches one report from APIController for the
 * logged-in restaurant and passes it to showReport, which binds dgReport, hides ID columns and
 * resets the bottom bar. The payment and unbilled summaries send the picker date and then total
 * the grid into txtGrandTotal; the bill and KOT lists ignore the date. The sales type and product
 * summaries open their own forms instead. Reprint and Cancel Bill read SaleBillID from the
 * selected row, and Reprint shares printObject with the PrintPage handler.
 */
using System.Drawing.Printing;
using System.Text;

namespace CyteZo
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// One controller instance, created in the constructor, serves every request this form
        /// makes.
        /// </summary>
        private APIController _apiController;
        /// <summary>
        /// Bill text built by btnReprint_Click and read by printDocument_PrintPage. It must be set
        /// before the preview is shown, because the preview raises PrintPage while it renders.
        /// </summary>
        private StringBuilder printObject = new StringBuilder();

        public frmReports()
        {
            InitializeComponent();
            _apiController = new APIController();
            // Reprint and Cancel Bill work on the sale bill list only.
            btnReprint.Enabled = false;
            btnCancelBill.Enabled = false;
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private string saleDate()
        {
            // The picker value is first written as day/month/year text with a two-digit day and
            // month. That string goes to CommonFunctions.ConvertDateFormat, and its result is what
            // the summary API calls receive.
            return CommonFunctions.ConvertDateFormat(dtpSaleDate.Value.ToString("dd/MM/yyyy"));
        }

        /// <summary>
        /// Binds a report's rows, or clears the grid with the message when there are none. Only the
        /// summaries, whose rows carry Amount, show the grand total; their handlers compute it.
        /// </summary>
        private void showReport(string title, bool success, object data, string emptyMessage, bool showTotal)
        {
            // Hidden here on both the success and failure paths, because every caller shows it
            // before awaiting.
            lblLoading.Visible = false;
            label1.Text = title;
            if (success)
            {
                dgReport.DataSource = data;
                // Runs after the new DataSource is assigned, so it sees that report's columns.
                setGridColumns();
            }
            else
            {
                MessageBox.Show(emptyMessage);
                // Clearing the source keeps the previous report from staying on screen under the
                // new title.
                dgReport.DataSource = null;
            }
            label3.Visible = showTotal;
            txtGrandTotal.Visible = showTotal;
            // Every report load disables the bill buttons; btnSaleBills_Click turns them back on
            // after this call returns.
            btnReprint.Enabled = false;
            btnCancelBill.Enabled = false;
        }

        private void setGridColumns()
        {
            // Each report carries a different subset of these names, hence the null check for each
            // one. Width 0 hides a column, while the row objects keep the value that
            // selectedSaleBillID still reads.
            string[] idColumns = { "SaleBillID", "CustomerID", "CustomerOrderID", "KitchenOrderTicketID" };
            foreach (string name in idColumns)
            {
                if (dgReport.Columns[name] != null)
                {
                    dgReport.Columns[name].Width = 0;
                }
            }
        }

        private void btnSalesTypeSummary_Click(object sender, EventArgs e)
        {
            // These two summaries open separate forms and leave this grid, title and buttons
            // untouched.
            frmSalesTypeSummary frm = new frmSalesTypeSummary();
            frm.Show();
        }

        private void btnProductSummary_Click(object sender, EventArgs e)
        {
            frmProductSummary frm = new frmProductSummary();
            frm.Show();
        }

        private async void btnPaymentSummary_Click(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
            try
            {
                var response = await _apiController.PaymentSummaryAsync(APIController.loggedInRestaurantID, saleDate());
                // A null response and a response with Success false both take the empty-data path
                // with the date-specific message.
                showReport("PAYMENT SUMMARY", response != null && response.Success, response?.Data, "Selected date has no Payment Summary data!", true);
            }
            catch (Exception ex)
            {
                // Exceptions take the same path, so the grid is cleared and the error text
                // replaces the empty message.
                showReport("PAYMENT SUMMARY", false, null, $"Error: {ex.Message}", true);
            }
            // Runs on every outcome, so a cleared grid totals 0.
            CommonFunctions.CalculateAndDisplaySum(ref sender, ref e, ref dgReport, ref txtGrandTotal);
        }

        private async void btnUnbilledSummary_Click(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
            try
            {
                var response = await _apiController.UnBilledSummaryAsync(APIController.loggedInRestaurantID, saleDate());
                showReport("UNBILLED SUMMARY", response != null && response.Success, response?.Data, "Selected date has no Unbilled Summary data!", true);
            }
            catch (Exception ex)
            {
                showReport("UNBILLED SUMMARY", false, null, $"Error: {ex.Message}", true);
            }
            // Runs on every outcome, so a cleared grid totals 0.
            CommonFunctions.CalculateAndDisplaySum(ref sender, ref e, ref dgReport, ref txtGrandTotal);
        }

        private async void btnUnbilledProductSummary_Click(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
            try
            {
                var response = await _apiController.UnBilledProductSummaryAsync(APIController.loggedInRestaurantID, saleDate());
                showReport("UNBILLED PRODUCT SUMMARY", response != null && response.Success, response?.Data, "Selected date has no Unbilled Product Summary data!", true);
            }
            catch (Exception ex)
            {
                showReport("UNBILLED PRODUCT SUMMARY", false, null, $"Error: {ex.Message}", true);
            }
            // Runs on every outcome, so a cleared grid totals 0.
            CommonFunctions.CalculateAndDisplaySum(ref sender, ref e, ref dgReport, ref txtGrandTotal);
        }

        private async void btnSaleBills_Click(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
            try
            {
                // Sale bills are fetched without the picker date, unlike the summaries.
                var response = await _apiController.GetSaleBillAsync(APIController.loggedInRestaurantID);
                showReport("SALE BILLS", response != null && response.Success, response?.Data, "There are no Sale Bills!", false);
            }
            catch (Exception ex)
            {
                showReport("SALE BILLS", false, null, $"Error: {ex.Message}", false);
            }
            // Reprint and Cancel Bill work on the sale bill list only.
            btnReprint.Enabled = true;
            btnCancelBill.Enabled = true;
        }

        private async void btnUnbilledKOTs_Click(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
            try
            {
                var response = await _apiController.GetUnBilledKOTAsync(APIController.loggedInRestaurantID);
                showReport("UNBILLED KOTS", response != null && response.Success, response?.Data, "There are no Unbilled KOTs!", false);
            }
            catch (Exception ex)
            {
                showReport("UNBILLED KOTS", false, null, $"Error: {ex.Message}", false);
            }
        }

        private async void btnDeliveredKOTs_Click(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
            try
            {
                var response = await _apiController.GetDiliverdKOTAsync(APIController.loggedInRestaurantID);
                showReport("DELIVERED KOTS", response != null && response.Success, response?.Data, "There are no Delivered KOTs!", false);
            }
            catch (Exception ex)
            {
                showReport("DELIVERED KOTS", false, null, $"Error: {ex.Message}", false);
            }
        }

        private int selectedSaleBillID()
        {
            // SelectedIndex -1 means no row is selected. The method then returns 0, which both
            // bill buttons treat as no selection.
            if (dgReport.SelectedIndex == -1)
            {
                return 0;
            }
            // Reads the SaleBillID property from the bound row object by name, so this works only
            // on reports whose rows have that property.
            return Convert.ToInt32(dgReport.View.GetPropertyAccessProvider().GetValue(dgReport.SelectedItem, "SaleBillID"));
        }

        private async void btnReprint_Click(object sender, EventArgs e)
        {
            int saleBillID = selectedSaleBillID();
            if (saleBillID == 0)
            {
                MessageBox.Show("Please select a Bill!");
                return;
            }
            try
            {
                var response = await _apiController.PrintSaleBillAsync(saleBillID, APIController.loggedInRestaurantID);
                if (response != null && response.Success)
                {
                    // The shared text is replaced before the document exists, so the preview's
                    // PrintPage calls render this bill.
                    printObject = new PrintFormatSaleBill().PrintTextFile(response);
                    PrintDocument printDocument = new PrintDocument();
                    printDocument.PrintPage += printDocument_PrintPage;
                    PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                    printPreviewDialog.Document = printDocument;
                    // ShowDialog blocks until the preview closes, and printing from the preview
                    // raises PrintPage again, so both objects are disposed only afterwards.
                    printPreviewDialog.ShowDialog();
                    printPreviewDialog.Dispose();
                    printDocument.Dispose();
                }
                else
                {
                    MessageBox.Show("Unable to Generate Print Data!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error: {ex.Message}");
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The resource image and the shared printObject are passed by reference to
            // CommonFunctions.printDocument, which draws the page.
            Image image = Properties.Resources.edit_9_48;
            CommonFunctions.printDocument(ref sender, ref e, ref printObject, ref image);
        }

        private async void btnCancelBill_Click(object sender, EventArgs e)
        {
            int saleBillID = selectedSaleBillID();
            if (saleBillID == 0)
            {
                MessageBox.Show("Please select a Bill!");
                return;
            }
            // A remark is required, and text made only of whitespace is rejected, with focus sent
            // back to the box.
            if (string.IsNullOrWhiteSpace(txtRemark.Text))
            {
                MessageBox.Show("Please enter a Remark!");
                txtRemark.Focus();
                return;
            }
            try
            {
                // The remark is sent exactly as typed, including any surrounding spaces.
                var response = await _apiController.CancelBillAsync(APIController.loggedInRestaurantID, saleBillID, txtRemark.Text);
                if (response != null && response.Success)
                {
                    MessageBox.Show("Bill Cancelled Successfully!");
                    txtRemark.Text = null;
                    // Reloads the sale bill list and turns the bill buttons back on. The handler
                    // is async void, so this call returns at its first await and is not awaited
                    // here.
                    btnSaleBills_Click(sender, e);
                }
                else
                {
                    MessageBox.Show("Failed to Cancel Bill");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error: {ex.Message}");
            }
        }
    }
}
