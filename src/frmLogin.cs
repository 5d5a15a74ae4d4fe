/*
 * Signs an operator in for the restaurant held in APIController.loggedInRestaurantID, opening the
 * settings dialog first when that ID is 0. On load, the operators for that restaurant fill the
 * combo box. The login button sends the chosen operator's value and the typed password. On success
 * it opens the main menu and hides this form, which then closes when frmMain_FormClosed runs.
 */
namespace CyteZo
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// Created in the constructor and shared by the load and login handlers.
        /// </summary>
        private APIController _apiController;

        public frmLogin()
        {
            InitializeComponent();
            _apiController = new APIController();
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void frmLogin_Load(object sender, EventArgs e)
        {
            // No restaurant kept yet: the key is asked for first, so the operators below are
            // those of the restaurant just set.
            if (APIController.loggedInRestaurantID == 0)
            {
                frmSettings frm = new frmSettings();
                frm.ShowDialog();
                frm.Dispose();
            }

            // Hidden again on both paths after the fetch: right after the await returns, or in the
            // catch.
            lblLoading.Visible = true;
            try
            {
                var response = await _apiController.GetOperatorsAsync(APIController.loggedInRestaurantID);
                lblLoading.Visible = false;

                if (response != null && response.Success)
                {
                    cmbOperator.DataSource = response.Data;
                    // Bound with no row picked, so the SelectedIndex check in btnLogin_Click makes
                    // the user choose an operator.
                    cmbOperator.SelectedIndex = -1;
                }
                else
                {
                    MessageBox.Show("There are no operators!");
                }
            }
            catch (Exception ex)
            {
                lblLoading.Visible = false;
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private async void btnLogin_Click(object sender, EventArgs e)
        {
            if (cmbOperator.SelectedIndex == -1)
            {
                MessageBox.Show("Please select the operator!");
                return;
            }
            // Only an empty box is refused; text made of spaces is sent as typed.
            if (txtPassword.Text == "")
            {
                MessageBox.Show("Please enter the password!");
                return;
            }

            try
            {
                // SelectedValue is the bound item's OperatorID, the combo box's ValueMember,
                // converted to int for the call.
                var response = await _apiController.GetOperatorsLoginAsync(APIController.loggedInRestaurantID, Convert.ToInt32(cmbOperator.SelectedValue), txtPassword.Text);

                if (response != null && response.Success)
                {
                    txtPassword.Text = "";
                    frmMain frm = new frmMain();
                    // This screen is the one Application.Run waits on, so it is hidden, not
                    // closed, and closes when the main menu does.
                    frm.FormClosed += new FormClosedEventHandler(this.frmMain_FormClosed);
                    frm.Show();
                    this.Hide();
                }
                else
                {
                    MessageBox.Show("Invalid password!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }
    }
}
