/*
 * Drives a rotation from a small settings form. Start builds a RotateConfig from the controls,
 * with the interval box turned from seconds into milliseconds as the default for each URL line,
 * and runs a RotateInternetExplorer's start on a background thread. A one-second timer polls that
 * thread and calls Stop once it has ended, so the buttons reset even when the rotation ends by
 * itself. Closing the form saves the bound settings.
 */
using Dashboard_Rotator.Properties;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Dashboard_Rotator
{
    public partial class frmRotator : Form
    {
        private IRotate rotator;
        private Thread rotateThread;

        public frmRotator()
        {
            InitializeComponent();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            var config = new RotateConfig
            {
                urlList = Tools.urlList((int)numInterval.Value * 1000),
                fullScreen = chkFullScreen.Checked,
                demoMode = true,
                debug = Environment.GetCommandLineArgs().Contains("-debug")
            };
            rotator = new RotateInternetExplorer(this, config);
            // Called on the UI thread, before the rotation thread exists.
            if (chkKillAllIE.Checked) rotator.killAll();
            // A background thread does not keep the process alive when the form closes.
            rotateThread = new Thread(rotator.start) { IsBackground = true };
            rotateThread.Start();
            processCheck.Start();
            btnStart.Enabled = false;
            btnStop.Enabled = true;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            Stop();
        }

        public void Stop()
        {
            stopProcessCheck();
            if (rotator != null) rotator.stop();
            btnStart.Enabled = true;
            btnStop.Enabled = false;
        }

        public void stopProcessCheck()
        {
            processCheck.Stop();
        }

        //the rotation has ended by itself when the browser was closed or failed
        private void processCheck_Tick(object sender, EventArgs e)
        {
            // The timer is started only after btnStart_Click assigns rotateThread, so it is set
            // here.
            if (!rotateThread.IsAlive) Stop();
        }

        private void frmRotator_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.Save();
        }
    }
}
