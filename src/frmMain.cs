/*
 * Main menu form: each button's click handler creates a new instance of one task form and opens
 * it, so repeated clicks open separate windows. Most open modelessly with Show; the unbilled KOT
 * form opens modally and is disposed afterwards, and one button ends the application.
 */
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Windows.Forms;

namespace CyteZo
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            // Builds the menu buttons and wires each Click to the handlers below.
            InitializeComponent();
        }

        private void sfButton11_Click(object sender, EventArgs e)
        {
            // Closes every open form and ends the message loop, not just this menu.
            Application.Exit();
        }

        private void sfButton1_Click(object sender, EventArgs e)
        {
            frmPunchOrder frm = new frmPunchOrder();
            frm.Show();
        }

        private void sfButton2_Click(object sender, EventArgs e)
        {
            frmPunchPartnerOrder frm = new frmPunchPartnerOrder();
            frm.Show();
        }

        private void sfButton3_Click(object sender, EventArgs e)
        {
            frmCancelOrder frm = new frmCancelOrder();
            frm.Show();
        }

        private void sfButton4_Click_1(object sender, EventArgs e)
        {
            frmMakeKOT frm = new frmMakeKOT();
            frm.Show();
        }

        private void sfButton5_Click(object sender, EventArgs e)
        {
            frmGenerateUnbilledKOT frm = new frmGenerateUnbilledKOT();
            // Blocks the menu until this form closes; a form shown with ShowDialog is not disposed
            // on close, so Dispose is called explicitly.
            frm.ShowDialog();
            frm.Dispose();
        }

        private void sfButton6_Click(object sender, EventArgs e)
        {
            frmCancelKOT frm = new frmCancelKOT();
            frm.Show();
        }

        private void sfButton7_Click(object sender, EventArgs e)
        {
            frmGenerateBill frm = new frmGenerateBill();
            frm.Show();
        }

        private void sfButton8_Click(object sender, EventArgs e)
        {
            frmMarkDelivery frm = new frmMarkDelivery();
            frm.Show();
        }

        private void sfButton9_Click(object sender, EventArgs e)
        {
            frmReports frm = new frmReports();
            frm.Show();
        }

        private void sfButton10_Click(object sender, EventArgs e)
        {
            frmSettings frm = new frmSettings();
            frm.Show();
        }
    }
}
