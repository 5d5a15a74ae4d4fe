/*
 * Takes a restaurant key, checks it through APIController.GetRestaurantIdAsync, and on success
 * stores the key, restaurant ID and name in APIController's static fields and a key file, then
 * closes; otherwise it shows a message and stays open.
 */
namespace CyteZo
{
    public partial class frmSettings : Form
    {
        private APIController _apiController;

        public frmSettings()
        {
            InitializeComponent();
            _apiController = new APIController();
            // Shows the statically held name from an earlier save, or N/A when none is set.
            lblRestaurantName.Text = APIController.RestaurantName ?? "N/A";
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            string restaurantKey = txtRestaurantKey.Text.Trim();
            if (restaurantKey == "")
            {
                MessageBox.Show("Please enter the restaurant key!");
                return;
            }

            // Hidden again on both paths: right after the call returns, or in the catch.
            lblLoading.Visible = true;
            try
            {
                var response = await _apiController.GetRestaurantIdAsync(restaurantKey);
                lblLoading.Visible = false;

                if (response != null && response.Success)
                {
                    // The static fields change before the file is written, so if WriteKeyFile
                    // throws they already hold the new key.
                    APIController.RestaurantKey = restaurantKey;
                    APIController.loggedInRestaurantID = response.RestaurantID;
                    APIController.RestaurantName = response.RestaurantName;
                    CommonFunctions.WriteKeyFile(restaurantKey, response.RestaurantID, response.RestaurantName);
                    MessageBox.Show("Restaurant key saved!");
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Invalid restaurant key!");
                }
            }
            catch (Exception ex)
            {
                lblLoading.Visible = false;
                MessageBox.Show("Error: " + ex.Message);
            }
        }
    }
}
