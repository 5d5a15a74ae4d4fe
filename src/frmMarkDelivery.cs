/*
 * Lets staff act on pending online-partner kitchen tickets for the logged-in restaurant: mark one
 * delivered, cancel it, or print it. On load the pending list is fetched into the left grid.
 * Selecting a row copies its ids and customer fields into private fields, then fetches the order
 * detail for the right panel and enables the action buttons. The deliver, cancel and print
 * handlers all act on the ticket id kept from the last selection. A successful delivery or cancel
 * fetches the list again, and a license status other than 0 or 1 closes the form and starts the
 * login form.
 */
using Syncfusion.WinForms.DataGrid;
using System.Drawing.Printing;
using System.Text;

namespace CyteZo
{
    public partial class frmMarkDelivery : Form
    {
        #region Local Variables and Object
        private APIController _apiController;

        /// <summary>
        /// Set by the selection handler from the selected row's CustomerOrderID and used to request
        /// that order's detail.
        /// </summary>
        private int customerOrderID;
        private string customerName;
        private string phoneNumber;
        /// <summary>
        /// Ticket id of the last selected row, shared by the deliver, cancel and print handlers; it
        /// is not cleared when the form resets.
        /// </summary>
        private int KotID;
        /// <summary>
        /// Read from the row's IsDelay column and passed unchanged to the cancel request.
        /// </summary>
        private bool isDelay;

        /// <summary>
        /// Set only when the print request succeeds; it decides whether the print preview opens.
        /// </summary>
        private bool IsPrintSuccess = false;
        /// <summary>
        /// Holds the ticket text built by GeneratePrintData, which printDocument_PrintPage then
        /// hands to the shared print routine.
        /// </summary>
        private StringBuilder printObject = new StringBuilder();
        #endregion

        public frmMarkDelivery()
        {
            InitializeComponent();
            _apiController = new APIController();

            // Actions and customer fields stay disabled until a row's order detail has loaded.
            btnCancelKOT.Enabled = false;
            btnMarkDelivery.Enabled = false;
            btnPrintKOT.Enabled = false;
            txtCustomerName.Enabled = false;
            txtPhoneNumber.Enabled = false;
        }
        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private async void frmMarkDelivery_Load(object sender, EventArgs e)
        {
            // Clears the detail panel back to its placeholder values before the list is fetched
            // again, so no stale order is shown.
            lblLoading.Visible = true;

            dgOrderDetails.DataSource = null;
            lblKOTNumber.Text = "N/A";
            lblOrderNumber.Text = "N/A";
            lblOnlinePartnerName.Text = "N/A";
            lblTotalAmount.Text = "0.00";
            txtCustomerName.Text = null;
            txtPhoneNumber.Text = null;

            getPendingPartnerKOT();
        }
        /// <summary>
        /// The loading label is hidden on every outcome. A null or unsuccessful response is treated
        /// as an empty list: a message is shown and the grid is cleared.
        /// </summary>
        private async void getPendingPartnerKOT()
        {
            try
            {
                var response = await _apiController.GetPendingPartnerKOTAsync(APIController.loggedInRestaurantID);
                if (response != null && response.Success)
                {
                    lblLoading.Visible = false;
                    dgPendingPartnerKOTList.DataSource = response.Data;
                    // Column widths can only be set after the DataSource assignment has generated
                    // the columns.
                    setGridColumns();
                }
                else
                {
                    lblLoading.Visible = false;
                    MessageBox.Show("There are no Pending KOTs for Partner orders!");
                    dgPendingPartnerKOTList.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                lblLoading.Visible = false;
                MessageBox.Show($"Error: {ex.Message}");
                dgPendingPartnerKOTList.DataSource = null;
            }
        }
        /// <summary>
        /// Hides four columns by setting their width to 0: CustomerOrderID, KitchenOrderTicketID
        /// and PartnerOrderNumber through the negated test, and TicketDate through the second test.
        /// For example, a CustomerOrderID column fails the inner inequality test, so the negation
        /// is true and its width becomes 0. A CustomerName column passes all three inequality tests
        /// and is not TicketDate, so it keeps its width.
        /// </summary>
        private void setGridColumns()
        {
            foreach (GridColumn column in dgPendingPartnerKOTList.Columns)
            {
                var customerOrderIDColumn = dgPendingPartnerKOTList.Columns["CustomerOrderID"];
                var kotIdColumn = dgPendingPartnerKOTList.Columns["KitchenOrderTicketID"];
                var dateColumn = dgPendingPartnerKOTList.Columns["TicketDate"];
                var orderNumberColumn = dgPendingPartnerKOTList.Columns["PartnerOrderNumber"];
                if (!(column != customerOrderIDColumn && column != kotIdColumn && column != orderNumberColumn) || column == dateColumn)
                    column.Width = 0;
            }
        }
        private async void dgPendingPartnerKOTList_SelectionChanged(object sender, Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, and there is then no row to read.
            if (dgPendingPartnerKOTList.SelectedIndex == -1) return;

            txtCustomerName.ReadOnly = false;
            txtPhoneNumber.ReadOnly = false;

            var record = dgPendingPartnerKOTList.SelectedItem;

            // Values are read by column name through the view's property accessor. Convert.ToInt32
            // and Convert.ToBoolean turn a null into 0 or false.
            var value = dgPendingPartnerKOTList.View.GetPropertyAccessProvider().GetValue(record, "CustomerOrderID");
            customerOrderID = Convert.ToInt32(value);

            var tempCustomerName = dgPendingPartnerKOTList.View.GetPropertyAccessProvider().GetValue(record, "CustomerName");
            customerName = tempCustomerName == null ? "" : tempCustomerName.ToString();

            var tempMobileNumber = dgPendingPartnerKOTList.View.GetPropertyAccessProvider().GetValue(record, "MobileNumber");
            phoneNumber = tempMobileNumber == null ? "" : tempMobileNumber.ToString();

            var tempKotID = dgPendingPartnerKOTList.View.GetPropertyAccessProvider().GetValue(record, "KitchenOrderTicketID");
            KotID = Convert.ToInt32(tempKotID);

            var valueIsDelay = dgPendingPartnerKOTList.View.GetPropertyAccessProvider().GetValue(record, "IsDelay");
            isDelay = Convert.ToBoolean(valueIsDelay);
            // Actions stay disabled while the detail request runs, and are enabled again only if
            // it succeeds.
            btnPrintKOT.Enabled = false;
            btnCancelKOT.Enabled = false;
            btnMarkDelivery.Enabled = false;

            try
            {
                var response = await _apiController.GetCustomerOrderDetailAsync(APIController.loggedInRestaurantID, customerOrderID);
                if (response != null && response.Success)
                {
                    lblKOTNumber.Text = response.TicketNumber;
                    lblOrderNumber.Text = response.PartnerOrderNumber;
                    lblOnlinePartnerName.Text = response.PartnerName;
                    txtCustomerName.Text = customerName;
                    txtPhoneNumber.Text = phoneNumber;
                    dgOrderDetails.DataSource = response.Data;
                    lblTotalAmount.Text = response.TotalValue.ToString();

                    btnPrintKOT.Enabled = true;
                    btnCancelKOT.Enabled = true;
                    btnMarkDelivery.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Unable to load the order details!");
                    dgOrderDetails.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error: {ex.Message}");
                dgOrderDetails.DataSource = null;
            }

            // A customer field that already holds a value is made read-only. An empty field is
            // enabled so the operator can type a name or number before marking the order
            // delivered.
            if (txtCustomerName.Text.Length > 0) txtCustomerName.ReadOnly = true;
            else txtCustomerName.Enabled = true;

            if (txtPhoneNumber.Text.Length > 0) txtPhoneNumber.ReadOnly = true;
            else txtPhoneNumber.Enabled = true;
        }
        /// <summary>
        /// Requires a non-empty customer name and a phone number accepted by
        /// CommonFunctions.IsValidPhoneNumber before sending the values typed in the boxes along
        /// with the ticket id.
        /// </summary>
        private async void btnMarkDelivery_Click(object sender, EventArgs e)
        {
            if (txtCustomerName.Text.Length == 0)
            {
                MessageBox.Show("Please enter Customer Name!");
                txtCustomerName.Focus();
                return;
            }

            var mobileNumber = txtPhoneNumber.Text;
            if (!CommonFunctions.IsValidPhoneNumber(mobileNumber))
            {
                MessageBox.Show("Enter a valid phone number.");
                txtPhoneNumber.Focus();
                return;
            }

            try
            {
                var response = await _apiController.DeliveredPartnerKOTAsync(KotID, txtCustomerName.Text, mobileNumber, APIController.loggedInRestaurantID);
                // License status 0 continues silently and 1 continues after a warning. Any other
                // value shows the license message, hides and closes this form, and runs a new
                // message loop on a login form.
                if (response.LicenseStatus == 0 || response.LicenseStatus == 1)
                {
                    if (response.LicenseStatus == 1)
                        MessageBox.Show(response.LicenseMessage, "Warning");

                    if (response != null && response.Success)
                    {
                        MessageBox.Show("Delivery Marked Successfully!");
                        btnMarkDelivery.Enabled = false;
                        btnCancelKOT.Enabled = false;
                        // Refreshes the pending list so the delivered ticket can drop off it.
                        getPendingPartnerKOT();
                    }
                    else
                    {
                        MessageBox.Show("Unable to Mark Delivered!");
                        dgOrderDetails.DataSource = null;
                    }
                }
                else
                {
                    MessageBox.Show(response.LicenseMessage, "Error");
                    this.Visible = false;
                    this.Close();
                    frmLogin f1 = new frmLogin();
                    Application.Run(f1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error: {ex.Message}");
                dgOrderDetails.DataSource = null;
            }
        }
        /// <summary>
        /// GeneratePrintData is not awaited, so the reset below runs as soon as the print request
        /// is pending. The preview opens later, when that request returns.
        /// </summary>
        private async void btnPrintKOT_Click(object sender, EventArgs e)
        {
            GeneratePrintData();
            frmMarkDelivery_Load(sender, e);
        }
        private async void btnCancelKOT_Click(object sender, EventArgs e)
        {
            // The ticket id is copied before the await, so the request uses the ticket that was
            // selected when the button was clicked.
            var kotID = KotID;
            try
            {
                var response = await _apiController.CancelKOTAsync(APIController.loggedInRestaurantID, kotID, isDelay);
                if (response.LicenseStatus == 0 || response.LicenseStatus == 1)
                {
                    if (response.LicenseStatus == 1)
                        MessageBox.Show(response.LicenseMessage, "Warning");

                    if (response != null && response.Success)
                    {
                        MessageBox.Show("KOT Cancelled Successfully!");
                        btnMarkDelivery.Enabled = false;
                        btnPrintKOT.Enabled = false;
                        btnCancelKOT.Enabled = false;

                        getPendingPartnerKOT();
                    }
                    else
                    {
                        MessageBox.Show("Failed to Cancel KOT");
                    }
                }
                else
                {
                    MessageBox.Show(response.LicenseMessage, "Error");
                    this.Visible = false;
                    this.Close();
                    frmLogin f1 = new frmLogin();
                    Application.Run(f1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error: {ex.Message}");
            }
        }
        #region Print KOT
        /// <summary>
        /// Fired once per page by the PrintDocument. Drawing is left to
        /// CommonFunctions.printDocument, which gets the built ticket text and an image by
        /// reference.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Image resource = Properties.Resources.edit_9_48;
            CommonFunctions.printDocument(ref sender, ref e, ref printObject, ref resource);
        }
        private async void GeneratePrintData()
        {
            // Starts as an empty list so the null check below passes even when the request fails;
            // only a null Data on a successful response skips it.
            List<PrintKOT> printList = new List<PrintKOT>();
            IsPrintSuccess = false;

            try
            {
                var response = await _apiController.PrintKOTAsync(APIController.loggedInRestaurantID, KotID);
                if (response != null && response.Success)
                {
                    MessageBox.Show(response.Message);

                    printList = response.Data;
                    IsPrintSuccess = true;

                    // Header values from the response are stored in static members of
                    // PrintFormatPartnerKOT before the ticket text is built below.
                    PrintFormatPartnerKOT.kotNumber = response.TicketNumber;
                    PrintFormatPartnerKOT.kotDate = response.TicketInstance;
                    PrintFormatPartnerKOT.partnerName = response.PartnerName;
                    PrintFormatPartnerKOT.partnerOrderNumber = response.PartnerOrderNumber;
                    PrintFormatPartnerKOT.saleType = response.TicketType;
                    PrintFormatPartnerKOT.isNoSpoon = response.IsNoSpoon;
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

            if (printList != null)
            {
                PrintFormatPartnerKOT partnerOrderPrintFormat = new PrintFormatPartnerKOT();
                // Text is rebuilt and the buttons are disabled even after a failed request. The
                // preview is then skipped because IsPrintSuccess is still false.
                printObject = partnerOrderPrintFormat.PrintTextFile(printList, true);
                btnCancelKOT.Enabled = false;
                btnPrintKOT.Enabled = false;
                btnMarkDelivery.Enabled = false;

                if (IsPrintSuccess)
                {
                    PrintDocument printDocument = new PrintDocument();
                    printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
                    PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                    printPreviewDialog.Document = printDocument;
                    // ShowDialog blocks until the preview closes, so both objects can be disposed
                    // right after it.
                    printPreviewDialog.ShowDialog();
                    printPreviewDialog.Dispose();
                    printDocument.Dispose();
                }

            }
        }
        #endregion

        /// <summary>
        /// Keystroke filtering is handed to CommonFunctions.validateInteger. The designer's
        /// MaxLength of 10 separately limits the length.
        /// </summary>
        private void txtPhoneNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonFunctions.validateInteger(ref sender, ref e);
        }
    }
}
