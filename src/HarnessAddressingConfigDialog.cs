/*
 * Edits a packed harness address word that holds the input choice in the top byte and a two-bit
 * code for each of ten outputs, output 1 in the lowest bits. setHarnessAddress unpacks a word into
 * the combo box, check boxes and radio buttons, and getHarnessAddress packs the controls back.
 * Controls are found by name, so the designer names must keep the groupBoxN, cbN and rbNNn
 * pattern. Checking an output shows its radio buttons, but output 1 enables its buttons instead.
 */
using System;
using System.Windows.Forms;

namespace GarvoBex
{
    public partial class HarnessAddressingConfigDialog : Form
    {

        private string[] AINformat;
        private int currentInputListBoxIndex;

		/// <summary>
		/// Radio choice of output 1 kept while its check box is cleared, restored in the order 0,
		/// 1, 2 when it is checked again.
		/// </summary>
		private Boolean save0;
		private Boolean save1;
		private Boolean save2;

        public HarnessAddressingConfigDialog()
        {
            InitializeComponent();
        }

        private void onAllNotUsedClick(object sender, EventArgs e)
        {
            for (int i = 1; i <= 10; ++i)
            {
                CheckBox cb = checkBox(i);    
                if (cb.Checked)
                {
                    cb.Checked = false;
                    // Setting Checked from code does not raise Click, so the handler is called
                    // directly to hide or disable the radio buttons.
                    onOutputSelectClick(cb, null);
                }
            }
        }

        private string radioButtonName(int i, int n)
        {
            // Pads the output number to two digits: output 3 with choice 1 gives rb031, and output
            // 10 with choice 2 gives rb102.
            return "rb" + string.Format("{0:D2}", i) + n;
        }

        private string checkBoxName(int i)
        {
            return "cb" + string.Format("{0}", i);
        }

        private GroupBox groupBox(int i)
        {
            return (GroupBox)Controls["groupBox" + string.Format("{0}", i)];
        }

        private Control controlNamed(GroupBox g, string s)
        {
            return g.Controls[s];
        }

        private RadioButton radioButton(int i, int n)
        {
            return (RadioButton)controlNamed(groupBox(i),  radioButtonName(i, n));
        }

        private CheckBox checkBox(int i)
        {
            return (CheckBox)controlNamed(groupBox(i),  checkBoxName(i));
        }

		private void onOutputSelectClick(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // Check box names are cb followed by the output number, so cb10 gives 10.
            int i = Convert.ToInt32(cb.Name.Substring(2));
            bool v = cb.Checked;

			if (i > 1)
			{
				radioButton(i, 0).Visible = v;
				radioButton(i, 1).Visible = v;
				radioButton(i, 2).Visible = v;
			}
			else
			{
				rb010.Enabled = v;
				rb011.Enabled = v;
				rb012.Enabled = v;

				if (v)
				{
					if ( save0 )
						rb010.Checked = true;
					else if ( save1 )
						rb011.Checked = true;
					else if ( save2 )
						rb012.Checked = true;
				}
				else
				{
					save0 = rb010.Checked;
					save1 = rb011.Checked;
					save2 = rb012.Checked;
					
					rb010.Checked = false;
					rb011.Checked = false;
					rb012.Checked = false;
				}
			}
		}

		private void onPotentialChangeSelectedInput(object sender, EventArgs e)
		{
			currentInputListBoxIndex = InputListBox.SelectedIndex;
		}

		// show the addresses that getHarnessAddress makes
		public void setHarnessAddress(uint addresses)
		{
			// The top byte holds the combo index minus one, and adding one wraps 0xFF back to 0,
			// the None entry.
			int input = (int)((addresses >> 24) + 1) & 0xFF;
			InputListBox.SelectedIndex = (input < InputListBox.Items.Count) ? input : 0;   // an input beyond the list shows as none
			currentInputListBoxIndex = InputListBox.SelectedIndex;
			for (int i = 1; i <= 10; ++i, addresses >>= 2)
			{
				uint address = addresses & 3;
				CheckBox checkb = checkBox(i);
				// Code 1 means off, while codes 0, 2 and 3 select radio buttons 0, 1 and 2.
				checkb.Checked = (address != 1);
				onOutputSelectClick(checkb, null);
				if (address != 1)
					radioButton(i, (address == 0) ? 0 : (int)address - 1).Checked = true;
			}
		}

		public uint getHarnessAddress()
		{
			uint addresses = 0;
			for (int i = 10; i >= 1; --i)
			{
				addresses <<= 2;
				uint address = 1; // default (off)
				CheckBox checkb = checkBox(i);
				if (checkb.Checked)
				{
					uint iRadb = 0;
					for (; iRadb < 3 && !radioButton(i, (int)iRadb).Checked; ++iRadb)
						;
					// A checked output with no radio button chosen is stored as 1, the same as
					// off.
					address = (iRadb == 3) ? 1 : ((iRadb == 0) ? 0 : iRadb+1);
				}

				addresses |= address;
			}
			// Index 0 (None) minus one is 0xFFFFFFFF, so the top byte becomes 0xFF.
			return ((uint)InputListBox.SelectedIndex-1 << 24) | addresses;
		}
    }
}
