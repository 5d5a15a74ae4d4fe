namespace CyteZo
{
    // Placeholder until the screen is written.
    public partial class frmPunchOrder : Form
    {
    }
}
