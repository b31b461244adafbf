using System;
using System.Windows.Forms;

namespace GarvoBex
{
    public partial class DVTstatusDialog
    {
        public void setMode(GarvoBex.DVTmodeType m)
        {
            mode = m;
            // RefreshTestSetButton is shown only in Gang mode.
            gangMode = (m == GarvoBex.DVTmodeType.Gang);
            RefreshTestSetButton.Visible = gangMode;
        }

        // start or stop a test: while it runs, the clock counts and modules gone quiet are marked stale
        private void onStartTestClick(System.Object sender, System.EventArgs e)
        {
            testRunning = !testRunning;
            StartTestButton.Text = testRunning ? "Stop Test" : "Start Test";
            if (testRunning)
            {
                // Reset only on start, so the elapsed time stays on screen after a stop.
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

        // a module's DVT report: its row, added on first sight, then kept up to date
        public void onDVTreport(byte sa, byte[] d)
        {
            // Serial number is big-endian in d[0..3], e.g. bytes 00 00 01 02 give "258". It is
            // kept as a string because rows are matched by their cell text.
            string sn = ((uint)(d[0] << 24 | d[1] << 16 | d[2] << 8 | d[3])).ToString();
            // Little-endian word: the low 10 bits are the outputs faulty now, and the bits above
            // them are the outputs faulty at any time. E.g. 0x00000401 gives now 0x001 and seen
            // 0x001.
            uint cur = (uint)(d[4] | d[5] << 8 | d[6] << 16 | d[7] << 24), cum = cur >> 10;
            int row = 0;
            // Only the first nRows rows are in use. The grid may hold more (nTableRows), and those
            // are filled before any new row is added.
            while (row < nRows && (string)statusTable.Rows[row].Cells[1].Value != sn)
            {
                row++;
            }
            if (row == nRows)
            {
                if (nRows == nTableRows)
                {
                    statusTable.Rows.Add();
                    nTableRows++;
                    resize(nTableRows);
                }
                nRows++;
                // S/N is written only when the row is created. SA is rewritten on every report
                // because a module's SA can change.
                setStatusTableTextCell(row, 1, sn);
            }
            latestSN = sn;
            statusTable.Rows[row].Cells[0].Value = Module1.now();
            setStatusTableTextCell(row, 2, sa.ToString());
            // Low nibbles of d[8] and d[9] are faults now, high nibbles are faults seen. Status: 1
            // now, 2 seen only, 0 none. checkStale sets 3 until the next report.
            bool faultNow = (cur & 0x3FF) != 0 || (d[8] & 15) != 0 || (d[9] & 15) != 0;
            bool faultSeen = (cum & 0x3FF) != 0 || (d[8] >> 4) != 0 || (d[9] >> 4) != 0;
            setStatusTableStatusCell(row, faultNow ? 1 : (faultSeen ? 2 : 0));
            string outputs = statusString(cur, cum, 0, 5) + " " + statusString(cur, cum, 5, 5);
            // Compared before column 4 is overwritten, so a line is logged only when the outputs
            // change.
            if ((string)statusTable.Rows[row].Cells[4].Value != outputs)
            {
                log(row, string.Format("outputs {0:X3} (seen {1:X3})", cur & 0x3FFu, cum & 0x3FFu));
            }
            setStatusTableTextCell(row, 4, outputs);
            setStatusTableTextCell(row, 5, statusString(d[8], (uint)d[8] >> 4, 0, 4));
            for (int k = 0; k < 4; k++)
            {
                // Bit k of d[9] pairs with its seen bit k+4.
                setStatusTableTextCell(row, 6 + k, statusString((uint)d[9] >> k, (uint)d[9] >> (4 + k), 0, 1));
            }
            setStatusTableTextCell(row, 10, (d[10] | d[11] << 8).ToString());
            uint t = (uint)(d[12] | d[13] << 8 | d[14] << 16 | d[15] << 24);
            // Hours do not wrap: 90061 s shows as "25:01:01".
            setStatusTableTextCell(row, 11, string.Format("{0:D2}:{1:D2}:{2:D2}", t / 3600u, t / 60u % 60u, t % 60u));
        }

        // a module's additional detail of a new fault, to the screen log and the log file
        public unsafe void onDVTdetail(byte sa, byte[] d)
        {
            int cycle, stage;
            string s = string.Format("SA {0}: output {1} (channel {2}) {3}, cycle {4}, stage {5}, loads {6} (expected {7})",
                sa, d[0], mapIndex2Chan(d[0]), OutputFaultText(d[0], d[1]), mapMask2Cycle(d[2], &cycle), mapMask2Stage(d[3], &stage),
                weight(d[4]), expectedLoads_x2(cycle, stage) / 2.0);
            log2screen(s);
            log(-1, s);
        }

        // Mono's ShowDialog disables every open form, this one too when it was shown before (EMC, then Gang)
        private void onVisibleChanged(System.Object sender, System.EventArgs e)
        {
            Enabled = true;
        }

        // a module whose reports stopped gets the stale (blue) dot
        private void checkStale()
        {
            for (int row = 0; row < nRows; row++)
            {
                // Unsigned subtraction still gives the elapsed count after now() wraps. Over 3000
                // gives the stale status.
                if (Module1.now() - (uint)statusTable.Rows[row].Cells[0].Value > 3000u)
                {
                    setStatusTableStatusCell(row, 3);
                }
            }
        }
    }
}
