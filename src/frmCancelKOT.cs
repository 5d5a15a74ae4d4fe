/*
 * Lets staff pick an open kitchen order ticket for the logged-in restaurant, see its items and
 * total, and then either cancel it or add preparation minutes. The load handler fills
 * dgPendingKOT. Selecting a row stores that ticket's ID and delay flag in fields and fetches its
 * details, and the two action buttons are enabled only when that fetch succeeds. Both actions send
 * the stored fields to APIController and, on success, rerun the load handler to refresh the
 * screen. The minutes box is stepped and checked through CommonFunctions helpers.
 */
namespace CyteZo
{
    public partial class frmCancelKOT : Form
    {
        /// <summary>
        /// One instance, made in the constructor, serves every server call on this form.
        /// </summary>
        private APIController _apiController;
        /// <summary>
        /// Written by the selection handler and read by both actions; a reload does not clear it,
        /// so the disabled buttons are what stop an action on a stale ticket.
        /// </summary>
        private int kitchenOrderTicketID;
        /// <summary>
        /// Read from the selected row's IsDelay value and passed unchanged to both the cancel and
        /// the more-time calls.
        /// </summary>
        private bool isDelay;

        public frmCancelKOT()
        {
            InitializeComponent();
            _apiController = new APIController();
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also the reload after a cancel or more time: clears the shown ticket, disables the
        /// actions until another ticket's details load, and lists the open tickets again.
        /// </summary>
        private async void frmCancelKOT_Load(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
            btnCancelKOT.Enabled = false;
            btnIncreaseTime.Enabled = false;
            dgKOTDetail.DataSource = null;
            lblKOTNumber.Text = "N/A";
            lblCustomerName.Text = "N/A";
            lblMobileNumber.Text = "N/A";
            lblTotalAmount.Text = "0.00";
            // Matches the designer default, so each refresh starts again at 5 minutes.
            txtFPT.Text = "5";

            try
            {
                var response = await _apiController.GetDelayKOTTimeAsync(APIController.loggedInRestaurantID);
                lblLoading.Visible = false;
                // A null response and an unsuccessful one are both reported as having no pending
                // tickets.
                if (response != null && response.Success)
                {
                    dgPendingKOT.DataSource = response.Data;
                    // Called only after binding, because the width changes look up columns by name
                    // and need the new data's columns to exist.
                    setGridColumns();
                }
                else
                {
                    MessageBox.Show("There are no pending KOTs!");
                    dgPendingKOT.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                lblLoading.Visible = false;
                MessageBox.Show("Error: " + ex.Message);
                dgPendingKOT.DataSource = null;
            }
        }

        private void setGridColumns()
        {
            // IDs, and as frmMarkDelivery hides them, the date and partner number, so the delay has room.
            dgPendingKOT.Columns["CustomerOrderID"].Width = 0;
            dgPendingKOT.Columns["KitchenOrderTicketID"].Width = 0;
            dgPendingKOT.Columns["CustomerID"].Width = 0;
            dgPendingKOT.Columns["TicketDate"].Width = 0;
            dgPendingKOT.Columns["CustomerMobile"].Width = 0;
            dgPendingKOT.Columns["PartnerOrderNumber"].Width = 0;
            dgPendingKOT.Columns["IsCustomerApplication"].Width = 0;
        }

        private async void dgPendingKOT_SelectionChanged(object sender, Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventArgs e)
        {
            // The index is -1 when nothing is selected, for example after the list is rebound;
            // returning early leaves the detail panel as it was.
            if (dgPendingKOT.SelectedIndex == -1)
            {
                return;
            }

            var record = dgPendingKOT.SelectedItem;
            // Reads values by property name through the grid view, so this does not depend on the
            // row type the server returns.
            kitchenOrderTicketID = Convert.ToInt32(dgPendingKOT.View.GetPropertyAccessProvider().GetValue(record, "KitchenOrderTicketID"));
            isDelay = Convert.ToBoolean(dgPendingKOT.View.GetPropertyAccessProvider().GetValue(record, "IsDelay"));
            // The buttons stay off if the detail fetch fails, so neither action can run on a
            // ticket whose details did not load.
            btnCancelKOT.Enabled = false;
            btnIncreaseTime.Enabled = false;

            try
            {
                var response = await _apiController.GetKotDetailAsync(APIController.loggedInRestaurantID, kitchenOrderTicketID);
                if (response != null && response.Success)
                {
                    lblKOTNumber.Text = response.TicketNumber;
                    lblCustomerName.Text = response.CustomerName;
                    lblMobileNumber.Text = response.CustomerMobile;
                    dgKOTDetail.DataSource = response.Data;
                    // Uses the default number formatting, so the result may not have the two
                    // decimals of the "0.00" placeholder.
                    lblTotalAmount.Text = response.TotalValue.ToString();
                    btnCancelKOT.Enabled = true;
                    btnIncreaseTime.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Unable to load the KOT details!");
                    dgKOTDetail.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
                dgKOTDetail.DataSource = null;
            }
        }

        private async void btnCancelKOT_Click(object sender, EventArgs e)
        {
            DialogResult confirmResult = MessageBox.Show("Are you sure you want to cancel KOT?", "Confirm Cancel KOT!!", MessageBoxButtons.YesNo);
            // Any answer other than Yes, including closing the box, leaves the ticket untouched.
            if (confirmResult != DialogResult.Yes)
            {
                return;
            }

            try
            {
                var response = await _apiController.CancelKOTAsync(APIController.loggedInRestaurantID, kitchenOrderTicketID, isDelay);
                if (response != null && response.Success)
                {
                    MessageBox.Show("KOT Cancelled Successfully!");
                    // The async load is started but not awaited, so the refresh finishes after
                    // this handler returns.
                    frmCancelKOT_Load(sender, e);
                }
                else
                {
                    MessageBox.Show("Failed to Cancel KOT");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private async void btnIncreaseTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Text that is empty or not a whole number makes Convert.ToInt32 throw, and the
                // catch below shows it as an error. The restaurant ID is passed last here, while
                // the cancel call passes it first.
                var response = await _apiController.IncreasePreprationTimeAsync(kitchenOrderTicketID, Convert.ToInt32(txtFPT.Text), isDelay, APIController.loggedInRestaurantID);
                if (response != null && response.Success)
                {
                    MessageBox.Show("Preparation Time Increased Successfully!");
                    frmCancelKOT_Load(sender, e);
                }
                else
                {
                    MessageBox.Show("Failed to Increase Preparation Time");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void btnIncreaseFPT_Click(object sender, EventArgs e)
        {
            // The button and the text box are passed by reference so the shared helper can change
            // the minutes value.
            CommonFunctions.IncreaseFPT(ref sender, ref e, ref btnIncreaseFPT, ref txtFPT);
        }

        private void btnDecreaseFPT_Click(object sender, EventArgs e)
        {
            CommonFunctions.DecreaseFPT(ref sender, ref e, ref btnDecreaseFPT, ref txtFPT);
        }

        private void txtFPT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes are filtered by the shared integer check before they reach the box.
            CommonFunctions.validateInteger(ref sender, ref e);
        }

        private void txtFPT_TextChanged(object sender, EventArgs e)
        {
            // Every text change, including those from the plus and minus buttons and from the
            // reload, goes through the shared minutes check.
            CommonFunctions.ValidateFPT(ref sender, ref e, ref txtFPT);
        }
    }
}
