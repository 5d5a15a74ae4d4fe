/*
 * Lists the logged-in restaurant's pending kitchen order tickets and passes a chosen set of them
 * to a new frmBilling form. On load it fetches the tickets through APIController, binds them to
 * the grid and hides three columns. Selecting rows enables Submit. On submit it checks that every
 * selected row has the same CustomerID, then stores the ticket IDs, the customer and the summed
 * TotalValue in static APIController fields before it opens frmBilling and closes itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;

namespace CyteZo
{
    public partial class frmGenerateBill : Form
    {
        private readonly APIController _apiController;
        /// <summary>
        /// Collects one detail per selected ticket. Its list becomes the one published through
        /// APIController.gGenerateBillDataList.
        /// </summary>
        private RequestGenerateBill GenerateBillDataList = new RequestGenerateBill();

        public frmGenerateBill()
        {
            InitializeComponent();
            _apiController = new APIController();
            GenerateBillDataList.Data = new List<RequestGenerateBillDetail>();
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void frmGenerateBill_Load(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
            // Submit stays disabled until the grid selection has at least one row, as set in
            // dgPendingKOTList_SelectionChanged.
            btnGenerateBill.Enabled = false;

            try
            {
                var response = await _apiController.GetPendingKOTAsync(APIController.loggedInRestaurantID);

                // A null response, a failed call and a null Data list all get the same "no pending
                // KOT" message, and the grid is left unbound.
                if (response != null && response.Success && response.Data != null)
                {
                    lblLoading.Visible = false;
                    dgPendingKOTList.DataSource = response.Data;
                    setGridColumns();
                }
                else
                {
                    lblLoading.Visible = false;
                    MessageBox.Show("Currently, there are no pending KOT(s)!");
                }
            }
            catch (Exception ex)
            {
                lblLoading.Visible = false;
                MessageBox.Show($"Error: {ex.Message}");
            }
        }

        /// <summary>
        /// Sets the width of the CustomerOrderID, KitchenOrderTicketID and TicketDate columns to 0
        /// so they drop out of view. Their values can still be read from the bound records.
        /// </summary>
        private void setGridColumns()
        {
            foreach (GridColumn column in dgPendingKOTList.Columns)
            {
                var targetColumnCustomerOrderID = dgPendingKOTList.Columns["CustomerOrderID"];
                var targetColumnKitchenOrderTicketID = dgPendingKOTList.Columns["KitchenOrderTicketID"];
                var targetColumnTicketDate = dgPendingKOTList.Columns["TicketDate"];

                if (column == targetColumnCustomerOrderID ||
                    column == targetColumnKitchenOrderTicketID ||
                    column == targetColumnTicketDate)
                {
                    column.Width = 0; // Hide the target columns
                }
            }
        }

        private void btnGenerateBill_Click(object sender, EventArgs e)
        {
            bool valResult = validateSelection();
            if (!valResult)
            {
                MessageBox.Show("Please select same customer!!");
                return;
            }
            else
            {
                APIController.gGenerateBillDataList.Data = new List<RequestGenerateBillDetail>();
                // Resets the shared total so an earlier submission's sum does not carry over.
                APIController.gGenerateBillTotalValue = 0;

                foreach (var selectedRecord in dgPendingKOTList.SelectedItems)
                {
                    var recData = new RequestGenerateBillDetail();
                    var sfObject = dgPendingKOTList.View.GetPropertyAccessProvider().GetValue(selectedRecord, "KitchenOrderTicketID");
                    recData.KitchenOrderTicketID = Convert.ToInt32(sfObject);

                    var sfObject1 = dgPendingKOTList.View.GetPropertyAccessProvider().GetValue(selectedRecord, "CustomerID");
                    // Each pass overwrites this value. validateSelection has already made all
                    // selected rows share one CustomerID, so the last value is the same as the
                    // first.
                    APIController.gGenerateBillCustomerID = Convert.ToInt32(sfObject1);

                    var sfObject2 = dgPendingKOTList.View.GetPropertyAccessProvider().GetValue(selectedRecord, "TotalValue");
                    // Sums TotalValue over the selected rows. For example, tickets worth 120.50
                    // and 79.50 give 200.00.
                    APIController.gGenerateBillTotalValue = APIController.gGenerateBillTotalValue + Convert.ToDecimal(sfObject2);

                    GenerateBillDataList.Data.Add(recData);
                }
                // Assigns the same list object rather than a copy, so the static field and this
                // form's field refer to one list.
                APIController.gGenerateBillDataList.Data = GenerateBillDataList.Data;

                var formOrder = new frmBilling();
                formOrder.Show();
                // The billing form opens first, so it is already shown when this form closes.
                this.Visible = false;
                this.Close();
            }
        }

        private void dgPendingKOTList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgPendingKOTList.SelectedItems.Count > 0)
            {
                btnGenerateBill.Enabled = true;
            }
            else
            {
                btnGenerateBill.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true for an empty selection or a single row. Otherwise it returns false as soon
        /// as a row's CustomerID differs from the first row's.
        /// </summary>
        private bool validateSelection()
        {
            //validation for selecting only one customer
            int prevCustomerID = -1;
            foreach (var selectedRecord in dgPendingKOTList.SelectedItems)
            {
                var sfObject = dgPendingKOTList.View.GetPropertyAccessProvider().GetValue(selectedRecord, "CustomerID");
                int currCustomerID = Convert.ToInt32(sfObject);
                // A value of -1 marks that no row has been seen yet. For customers 5, 5, 7, the
                // first row sets 5 and the third row returns false.
                if (prevCustomerID == -1)
                    prevCustomerID = currCustomerID;
                else if (prevCustomerID != currCustomerID)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
