/*
 * Lets the user turn a pending customer order into a kitchen order ticket and print it. The
 * pending grid fills on load. Picking a row stores customerOrderID and shows that order's details,
 * which enables Generate KOT. Generating sends the minutes in txtFPT with that order, keeps the
 * returned kitchenOrderTicketID, enables Print KOT and reloads the list. Printing fetches the
 * ticket, builds its text into printObject and opens a preview whose page handler draws that text.
 */
using System.Drawing.Printing;
using System.Text;

namespace CyteZo
{
    public partial class frmMakeKOT : Form
    {
        private APIController _apiController;
        /// <summary>
        /// ID of the order last picked in dgPendingOrders; it is set before its details load and is
        /// sent when a ticket is generated.
        /// </summary>
        private int customerOrderID;
        /// <summary>
        /// Set only by a successful generate and kept through reloads, so Print KOT prints the last
        /// ticket made on this screen.
        /// </summary>
        private int kitchenOrderTicketID;
        /// <summary>
        /// Ticket text built in btnPrintKOT_Click and read by printDocument_PrintPage when the
        /// preview draws the page.
        /// </summary>
        private StringBuilder printObject = new StringBuilder();

        public frmMakeKOT()
        {
            InitializeComponent();
            _apiController = new APIController();
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMakeKOT_Load(object sender, EventArgs e)
        {
            // Both buttons start off: a ticket needs a picked order, and printing needs a ticket
            // generated here.
            btnGenerateKOT.Enabled = false;
            btnPrintKOT.Enabled = false;
            getPendingOrders();
        }

        /// <summary>
        /// Clears the shown order and reloads the orders still without a KOT. Print KOT is left as
        /// it is, so the ticket just made can still be printed.
        /// </summary>
        private async void getPendingOrders()
        {
            lblLoading.Visible = true;
            btnGenerateKOT.Enabled = false;
            dgOrderDetail.DataSource = null;
            lblOrderNumber.Text = "N/A";
            lblCustomerName.Text = "N/A";
            lblMobileNumber.Text = "N/A";
            lblTotalAmount.Text = "0.00";
            // Puts the preparation time back to the designer's value of 5 for the next order.
            txtFPT.Text = "5";

            try
            {
                var response = await _apiController.GetPendingCustomerOrderAsync(APIController.loggedInRestaurantID, 1);
                lblLoading.Visible = false;
                if (response != null && response.Success)
                {
                    dgPendingOrders.DataSource = response.Data;
                    setGridColumns();
                }
                else
                {
                    MessageBox.Show("There are no pending orders!");
                    dgPendingOrders.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                lblLoading.Visible = false;
                MessageBox.Show("Error: " + ex.Message);
                dgPendingOrders.DataSource = null;
            }
        }

        /// <summary>
        /// A width of 0 hides a column while its value stays in the row, so
        /// dgPendingOrders_SelectionChanged can still read CustomerOrderID.
        /// </summary>
        private void setGridColumns()
        {
            // IDs, and as frmCancelOrder hides them, the instance, mobile and partner number.
            dgPendingOrders.Columns["CustomerOrderID"].Width = 0;
            dgPendingOrders.Columns["CustomerID"].Width = 0;
            dgPendingOrders.Columns["KitchenOrderTicketID"].Width = 0;
            dgPendingOrders.Columns["OrderInstance"].Width = 0;
            dgPendingOrders.Columns["CustomerMobile"].Width = 0;
            dgPendingOrders.Columns["PartnerOrderNumber"].Width = 0;
        }

        private async void dgPendingOrders_SelectionChanged(object sender, Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventArgs e)
        {
            if (dgPendingOrders.SelectedIndex == -1)
            {
                return;
            }

            var record = dgPendingOrders.SelectedItem;
            // The selected row is the bound item, so the ID is read by property name through the
            // view's accessor.
            customerOrderID = Convert.ToInt32(dgPendingOrders.View.GetPropertyAccessProvider().GetValue(record, "CustomerOrderID"));
            // Kept off while the details load, so a ticket is made only for an order whose details
            // are shown; it is turned on only on a successful response.
            btnGenerateKOT.Enabled = false;

            try
            {
                var response = await _apiController.GetCustomerOrderDetailAsync(APIController.loggedInRestaurantID, customerOrderID);
                if (response != null && response.Success)
                {
                    lblOrderNumber.Text = response.TicketNumber;
                    lblCustomerName.Text = response.CustomerName;
                    lblMobileNumber.Text = response.CustomerMobile;
                    dgOrderDetail.DataSource = response.Data;
                    lblTotalAmount.Text = response.TotalValue.ToString();
                    btnGenerateKOT.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Unable to load the order details!");
                    dgOrderDetail.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
                dgOrderDetail.DataSource = null;
            }
        }

        private async void btnGenerateKOT_Click(object sender, EventArgs e)
        {
            try
            {
                // If txtFPT's text is not a whole number, Convert.ToInt32 throws and the catch
                // below shows the message.
                var response = await _apiController.GenerateKOTAsync(APIController.loggedInRestaurantID, Convert.ToInt32(txtFPT.Text), customerOrderID);
                if (response != null && response.Success)
                {
                    kitchenOrderTicketID = response.KitchenOrderTicketID;
                    MessageBox.Show("KOT " + response.TicketNumber + " Generated Successfully!");
                    btnPrintKOT.Enabled = true;
                    // The reload turns Generate KOT off, so it stays off until another row is
                    // picked.
                    getPendingOrders();
                }
                else
                {
                    MessageBox.Show("Failed to Generate KOT!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private async void btnPrintKOT_Click(object sender, EventArgs e)
        {
            try
            {
                var response = await _apiController.PrintKOTAsync(APIController.loggedInRestaurantID, kitchenOrderTicketID);
                if (response != null && response.Success)
                {
                    // These are set on the class itself before the ticket text is built.
                    PrintFormatUnbilledKOT.kotNumber = response.TicketNumber;
                    PrintFormatUnbilledKOT.kotDate = response.TicketInstance;
                    PrintFormatUnbilledKOT.kotCustomerName = response.CustomerName;
                    // The result replaces printObject, so the page handler draws this ticket and
                    // not an earlier one.
                    printObject = new PrintFormatUnbilledKOT().PrintTextFile(response.Data, true);

                    PrintDocument printDocument = new PrintDocument();
                    printDocument.PrintPage += printDocument_PrintPage;
                    PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                    printPreviewDialog.Document = printDocument;
                    // The preview renders by raising PrintPage on printDocument; both objects are
                    // disposed once the dialog closes.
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
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Image image = Properties.Resources.edit_9_48;
            // Hands the page event, the built text and the image resource to the shared print
            // routine.
            CommonFunctions.printDocument(ref sender, ref e, ref printObject, ref image);
        }

        private void btnIncreaseFPT_Click(object sender, EventArgs e)
        {
            // The plus and minus buttons and both text box handlers change and check txtFPT
            // through shared CommonFunctions routines, not in this form.
            CommonFunctions.IncreaseFPT(ref sender, ref e, ref btnIncreaseFPT, ref txtFPT);
        }

        private void btnDecreaseFPT_Click(object sender, EventArgs e)
        {
            CommonFunctions.DecreaseFPT(ref sender, ref e, ref btnDecreaseFPT, ref txtFPT);
        }

        private void txtFPT_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonFunctions.validateInteger(ref sender, ref e);
        }

        private void txtFPT_TextChanged(object sender, EventArgs e)
        {
            CommonFunctions.ValidateFPT(ref sender, ref e, ref txtFPT);
        }
    }
}
