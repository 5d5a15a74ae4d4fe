/*
 * Loads a day's product summary: when the date picker loses focus, the chosen date is sent with
 * the logged-in restaurant's ID to the sale summary call, and the result is bound to the grid. The
 * grand total label is then recalculated from the grid.
 */
using System;
using System.Windows.Forms;

namespace CyteZo
{
    public partial class frmProductSummary : Form
    {
        private APIController _apiController;
        public frmProductSummary()
        {
            InitializeComponent();
            _apiController = new APIController();
        }


        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void dtpSaleDate_Leave(object sender, EventArgs e)
        {
            // Get the user-input date from dtpSaleDate
            string saleDate = dtpSaleDate.Value.ToString("dd/MM/yyyy");
            // The picker value is first rendered as dd/MM/yyyy and then passed through
            // ConvertDateFormat before being sent.
            saleDate = CommonFunctions.ConvertDateFormat(saleDate);

            // Call the API with the user-selected sale date
            try
            {
                var response = await _apiController.SaleSummaryAsync(APIController.loggedInRestaurantID, saleDate);

                if (response != null && response.Success)
                {
                    dgReport.DataSource = response.Data;

                }
                else
                {
                    MessageBox.Show("Selected date has no Product Summary Data!");
                    // Clearing the grid keeps rows from an earlier date from being shown or
                    // summed.
                    dgReport.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error: {ex.Message}");
                dgReport.DataSource = null;
            }
            // Runs after every path, including the error path, so the total always matches what
            // the grid holds, even when it is empty.
            CommonFunctions.CalculateAndDisplaySum(ref sender, ref e, ref dgReport,ref txtGrandTotal);
        }
    }
}
