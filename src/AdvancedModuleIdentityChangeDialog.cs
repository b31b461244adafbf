/*
 * Dialog whose public controls the caller fills and reads; both text boxes share one numeric check
 * on Validating, and Send closes it with OK.
 */
using System;
using System.Windows.Forms;

namespace GarvoBex
{
    public partial class AdvancedModuleIdentityChangeDialog : Form
    {
        // Module details access
        public TextBox ItemValueTextBox, VerTextBox;
        public Label ItemName, VerLabel;
        public Label ItemDesc;
        public Button SendButton;

        public AdvancedModuleIdentityChangeDialog()
        {
            InitializeComponent();
        }

        private void isValid(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UInt32 temp = 0;
            // The parsed number lands in a local and is discarded here.
            Module1.validateNumericTextBox(ref temp, sender, e);
        }

        private void ItemValueTextBox_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
