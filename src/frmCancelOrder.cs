/*
 * Lists an account's pending customer orders, shows the selected order's details and cancels it
 * through the API controller. Loading the form fetches pending orders into the left grid.
 * Selecting a row fetches that order's items and header fields into the right panel and enables
 * the cancel button. The customerOrderID field links the selection to the cancel request, and a
 * successful cancel reloads the pending list.
 */
using Syncfusion.WinForms.DataGrid.Events;

namespace CyteZo
{
    public partial class frmCancelOrder : Form
    {
        private APIController _apiController;
        /// <summary>
        /// Written by the selection handler and read by the cancel click, so a cancel always
        /// targets the last selected row.
        /// </summary>
        private int customerOrderID;

        public frmCancelOrder()
        {
            InitializeComponent();
            _apiController = new APIController();
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also called after a successful cancel. It clears the detail panel and disables cancel
        /// first, so no earlier order's data stays actionable.
        /// </summary>
        private async void frmCancelOrder_Load(object sender, EventArgs e)
        {

            lblLoading.Visible = true;

            int pendingStatus = 1;

            btnCancelOrder.Enabled = false;
            dgOrderDetail.DataSource = null;
            lblOrderNumber.Text = "N/A";
            lblCustomerName.Text = "N/A";
            lblMobileNumber.Text = "N/A";
            lblTotalAmount.Text = "0.00";

            try
            {
                // Both failure paths below, a null or unsuccessful response and a thrown
                // exception, hide the loading label and empty the pending grid.
                var response = await _apiController.GetPendingCustomerOrderAsync(APIController.loggedInRestaurantID, pendingStatus);

                if (response != null && response.Success)
                {
                    lblLoading.Visible = false;
                    dgPendingOrders.DataSource = response.Data;
                    // Runs after the DataSource is set, because the grid's columns are only
                    // generated from the bound data.
                    setGridColumns();                    
                }
                else
                {
                    lblLoading.Visible = false;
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
        /// Every column is kept, but five are given zero width so they don't show.
        /// </summary>
        private void setGridColumns()
        {
            foreach (var column in dgPendingOrders.Columns)
            {
                var orderID = dgPendingOrders.Columns["CustomerOrderID"];
                var customerID = dgPendingOrders.Columns["CustomerID"];
                var instance = dgPendingOrders.Columns["OrderInstance"];
                var customerMobile = dgPendingOrders.Columns["CustomerMobile"];
                var partnerOrderNum = dgPendingOrders.Columns["PartnerOrderNumber"];

                // The negated conjunction is true when the column is CustomerOrderID,
                // OrderInstance, CustomerMobile or PartnerOrderNumber. The right-hand test adds
                // CustomerID, so those five columns are the ones hidden.
                if (!(column != orderID && column != instance && column != customerMobile && column != partnerOrderNum) || column == customerID)
                {
                    column.Width = 0;
                }
            }
        }
        private async void dgPendingOrders_SelectionChanged(object sender, Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventArgs e)
        {

            // A SelectedIndex of -1 means no row is selected, for example after the grid is
            // rebound, so there is no order to look up.
            if (dgPendingOrders.SelectedIndex == -1) return;

            var record = dgPendingOrders.SelectedItem;

            // The ID is read by property name from the bound record, so it works even though that
            // column has been hidden.
            var value = dgPendingOrders.View.GetPropertyAccessProvider().GetValue(record, "CustomerOrderID");
            customerOrderID = Convert.ToInt32(value);
            // Stays disabled until the detail request succeeds, so a failed lookup can't be
            // followed by a cancel.
            btnCancelOrder.Enabled = false;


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
                    btnCancelOrder.Enabled = true;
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
        private async void btnCancelOrder_Click(object sender, EventArgs e)
        {
            DialogResult confirmResult = MessageBox.Show("Are you sure you want to cancel order?", "Confirm Cancel Order!!", MessageBoxButtons.YesNo);
            if (confirmResult == DialogResult.Yes)
            {
                try
                {
                    var response = await _apiController.CancelCustomerOrderAsync(APIController.loggedInRestaurantID, customerOrderID);

                    // License status 0 proceeds silently and 1 proceeds after a warning. Any other
                    // value ends the session below.
                    if (response.LicenseStatus == 0 || response.LicenseStatus == 1)
                    {

                        if (response.LicenseStatus == 1)
                        {
                            MessageBox.Show(response.LicenseMessage, "Warning");

                        }

                        if (response != null && response.Success)
                        {
                            MessageBox.Show("Order Cancelled Successfully!");

                            // Reloads the pending list and resets the detail panel, so the
                            // cancelled order no longer appears.
                            frmCancelOrder_Load(sender, e);

                        }
                        else
                        {
                            MessageBox.Show("Unable to cancel the order");
                        }
                    }
                    else
                    {
                        // Shows the license message, hides and closes this form, then runs a new
                        // login form with Application.Run.
                        MessageBox.Show(response.LicenseMessage, "Error");

                        this.Visible = false;
                        this.Close();

                        frmLogin login = new frmLogin();
                        Application.Run(login);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
            else
            {
                return;
            }
        }
    }
}
