/*
 * Startup and shutdown settings dialog whose public controls the caller sets and reads back.
 * Ticking Sleep on CAN idle or Output fail-safe enables that row's delay, PGN and master-specific
 * controls. The shared titles and master SA box stay enabled while either box is ticked. Delays
 * are cut down to a multiple of 10 when validated.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace GarvoBex
{
    public partial class StartupShutdownConfigDialog : Form
    {
        // Item details access
        public CheckBox startupShutdownChkBox1, startupShutdownChkBox2, startupShutdownChkBox3, startupShutdownChkBox4, outputFailSafeChkBox,
                        sleepOnCANmasterSpecificCheckBox, failSafeMasterSpecificCheckBox;
        public Button SendButton;
        public NumericUpDown SleepOnCANdelay, FailSafeDelay;
        public TextBox B16_sleepOnCAN_PGN, B16_failSafePGN, B08_masterSAtextBox;
        public Label delayTitle, PGNtitle, masterSAtitle, sleepOnCANlabel, failSafeLabel;

        public StartupShutdownConfigDialog()
        {
            InitializeComponent();
        }

        private void isValid(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UInt32 temp = 0;
            Module1.validateNumericTextBox(ref temp, sender, e);
        }

        /// <summary>
        /// Called for its write-back side effect; the result is ignored and validation is never
        /// cancelled.
        /// </summary>
        private void isDelayValid(object sender, System.ComponentModel.CancelEventArgs e)
        {
            getDelay(sender);
        }

        public void onSleepOnCANclick(object sender, EventArgs e)
        {
            bool enabled = startupShutdownChkBox3.Checked;

            SleepOnCANdelay.Enabled = enabled;
            B16_sleepOnCAN_PGN.Enabled = enabled;
            sleepOnCANmasterSpecificCheckBox.Enabled = enabled;
            sleepOnCANlabel.Enabled = enabled;

            enableTitles();
        }

        public void onFailsafeClick(object sender, EventArgs e)
        {
            const int defDelay = 500;
            bool enabled = outputFailSafeChkBox.Checked;

            // Only a real click (non-null sender) with a zero delay sets 500; a null sender just
            // updates the enabled states.
            if (enabled && (sender != null) && (getDelay(FailSafeDelay) == 0))
                FailSafeDelay.Value = defDelay;

            FailSafeDelay.Enabled = enabled;
            B16_failSafePGN.Enabled = enabled;
            failSafeMasterSpecificCheckBox.Enabled = enabled;
            failSafeLabel.Enabled = enabled;

            enableTitles();
        }
      
        public void enableTitles()
        {
            // Shared by both rows, so it runs after either checkbox changes; unticking one leaves
            // titles enabled while the other stays ticked.
            bool enabled = (startupShutdownChkBox3.Checked || outputFailSafeChkBox.Checked);

            delayTitle.Enabled = enabled;
            PGNtitle.Enabled = enabled;
            masterSAtitle.Enabled = enabled;
            B08_masterSAtextBox.Enabled = enabled;
        }

        /// <summary>
        /// Truncates the spinner value to a multiple of 10 and writes it back only if it changed,
        /// e.g. 1234 becomes 1230. The cast throws unless sender is a NumericUpDown.
        /// </summary>
        public UInt32 getDelay(Object sender) 
        {
            UInt32 delay = Decimal.ToUInt32(((NumericUpDown)sender).Value);
            UInt32 temp = (delay / 10) * 10;

            if ((delay - temp) > 0)
            {
                delay = temp;

                ((NumericUpDown)sender).Value = delay;
            }


            return delay;
        }
    }
}
