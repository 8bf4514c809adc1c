/*
 * Wires four buttons to one CashDrawer object created with the form. Loading and unloading its
 * library update the library-status label. Opening the drawer and asking for its status each write
 * a colored message to the read-only status box. The form imposes no order between the calls and
 * leaves the sequence to the user.
 */
using System;
using System.Windows.Forms;
using CashDrawerLib;

namespace CashDrawerLibDemo
{
    public partial class Form1 : Form
    {
        CashDrawer cashDrawer;
        public Form1()
        {
            InitializeComponent();
            // This one instance is shared by all four click handlers.
            cashDrawer = new CashDrawer();
        }

        bool bLoadLibOk = false;

        private void LoadLibBtn_Click(object sender, EventArgs e)
        {
            // The boolean from LoadLib picks green success text or red failure text for the label.
            bLoadLibOk = cashDrawer.LoadLib();
            if (bLoadLibOk)
            {
                LibStatusLabel.Text = "Load lib OK";
                LibStatusLabel.ForeColor = System.Drawing.Color.Green;
            } else
            {
                LibStatusLabel.Text = "Load lib failed";
                LibStatusLabel.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void UnLoadLibBtn_Click(object sender, EventArgs e)
        {
            // No result from UnLoadLib is checked here, so the label always reports completion in
            // red.
            cashDrawer.UnLoadLib();
            LibStatusLabel.Text = "UnLoad lib finish";
            LibStatusLabel.ForeColor = System.Drawing.Color.Red;
            bLoadLibOk = false;
        }

        private void OpenCashDrawerBtn_Click(object sender, EventArgs e)
        {
            if(cashDrawer.OpenDrawer())
            {
                StatusTxt.Text = "Open cash Drawer successfully";
                StatusTxt.ForeColor = System.Drawing.Color.DarkGreen;
            } else
            {
                StatusTxt.Text = "Open cash Drawer failed";
                StatusTxt.ForeColor = System.Drawing.Color.DarkRed;
            }
        }

        private void CashDrawerStatusBtn_Click(object sender, EventArgs e)
        {
            CashDrawerStatus cashDrawerStatus = cashDrawer.GetCashDrawerStatus();
            // Each of the three listed statuses gets its own message and color; any other value
            // leaves the text box unchanged.
            switch (cashDrawerStatus)
            {
            case CashDrawerStatus.DrawerClose:
                    StatusTxt.Text = "Cash Drawer is close";
                    StatusTxt.ForeColor = System.Drawing.Color.DarkGreen;
                    break;
            case CashDrawerStatus.DrawerOpen:
                    StatusTxt.Text = "Cash Drawer is open";
                    StatusTxt.ForeColor = System.Drawing.Color.DarkRed;
                    break;
            case CashDrawerStatus.Unknown:
                    StatusTxt.Text = "Cash Drawer status unknown";
                    StatusTxt.ForeColor = System.Drawing.Color.DarkRed;
                    break;
            }        
        }
    }
}
