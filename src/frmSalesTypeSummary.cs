/*
 * Shows one day's sales type summary: leaving the date picker formats its date, asks the API
 * controller for the logged-in restaurant's summary, and binds the result to the grid, clearing
 * the grid on no data or error, then refreshes the grand total label.
 */
using System;
using System.Windows.Forms;

namespace CyteZo
{
    public partial class frmSalesTypeSummary : Form
    {
        private APIController _apiController;

        public frmSalesTypeSummary()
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
            // The date is first written as dd/MM/yyyy and then passed through ConvertDateFormat
            // before the request.
            string saleDate = dtpSaleDate.Value.ToString("dd/MM/yyyy");
            saleDate = CommonFunctions.ConvertDateFormat(saleDate);
            try
            {
                SaleTypeSummaryResponse response = await _apiController.SaleTypeSummaryAsync(APIController.loggedInRestaurantID, saleDate);

                if (response != null && response.Success)
                {
                    dgReport.DataSource = response.Data; 
                }
                else
                {
                    MessageBox.Show("Selected date has no Sales Type Summary data!");
                    // Clearing keeps the previous date's rows from staying on screen.
                    dgReport.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error: {ex.Message}");
                dgReport.DataSource = null;
            }
            // This runs after every outcome, errors included, so the total always follows the
            // grid's current contents.
            CommonFunctions.CalculateAndDisplaySum(ref sender, ref e, ref dgReport, ref txtGrandTotal);
        }

    }
}
