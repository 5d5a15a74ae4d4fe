namespace CyteZo
{
    // Placeholder until the screen is written.
    public partial class frmPunchPartnerOrder : Form
    {
    }
}
