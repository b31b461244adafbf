using System;
using System.Windows.Forms;

namespace GarvoBex
{
    public partial class DVTstatusDialog
    {
        public void setMode(GarvoBex.DVTmodeType m)
        {
            mode = m;
            gangMode = (m == GarvoBex.DVTmodeType.Gang);
        }

        // start or stop a test: while it runs, the clock counts and modules gone quiet are marked stale
        private void onStartTestClick(System.Object sender, System.EventArgs e)
        {
            testRunning = !testRunning;
            StartTestButton.Text = testRunning ? "Stop Test" : "Start Test";
            if (testRunning)
            {
                elapsedTime = 0;
                updateElapsedTimeWidget();
                DVTstaleTimer.Start();
            }
            else
            {
                DVTstaleTimer.Stop();
            }
            log(-1, testRunning ? "Test started" : "Test stopped");
        }

        // a line to the log file while one is open; row -1 is not a module's
        public void log(int row, string s)
        {
            if (LogWriter != null)
            {
                string who = (row < 0) ? "" : string.Format("S/N {0} SA {1}: ", statusTable.Rows[row].Cells[1].Value, statusTable.Rows[row].Cells[2].Value);
                LogWriter.WriteLine(DateTime.Now.ToString("MMM d, HH.mm.ss ") + who + s);
            }
        }

        // a module whose reports stopped gets the stale (blue) dot
        private void checkStale()
        {
            for (int row = 0; row < nRows; row++)
            {
                if (Module1.now() - (uint)statusTable.Rows[row].Cells[0].Value > 3000u)
                {
                    setStatusTableStatusCell(row, 3);
                }
            }
        }
    }
}
