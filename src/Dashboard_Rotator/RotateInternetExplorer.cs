using Microsoft.Win32;
using SHDocVw;
using System;
using System.Windows.Forms;

namespace Dashboard_Rotator
{
    public class RotateInternetExplorer : IRotate
    {
        private frmRotator form;
        private RotateConfig config;
        private RegistryKey regKey;
        public InternetExplorer IE;
        public bool IsReady = false;

        public RotateInternetExplorer(frmRotator form, RotateConfig config)
        {
            this.form = form;
            this.config = config;
            IsReady = true;
            setup();
        }

        public void start()
        {
            // setup() clears IsReady when the registry step fails. The form is then told to stop
            // and no rotation starts.
            if (!IsReady)
            {
                stop();
                stopUI();
                return;
            }
            try
            {
                IE = new InternetExplorer();
                // Counts completed passes starting from 1. The check below passes 5 once five
                // passes of the list have finished.
                var demoMode = 1;
                if (config.fullScreen)
                {
                    IE.TheaterMode = config.fullScreen;
                    IE.FullScreen = config.fullScreen;
                }
                IE.StatusBar = false;
                IE.Visible = true;

                // Runs until an exception or stop() ends the browser. A COM call on a quit browser
                // throws and lands in the catch.
                while (true)
                {
                    foreach (var item in config.urlList)
                    {
                        // Cancels a page that is still loading so the next Navigate2 is not queued
                        // behind it. This polls every 100 ms.
                        while (IE.Busy)
                        {
                            IE.Stop();
                            System.Threading.Thread.Sleep(100);
                        }
                        IE.Navigate2(item.Url);
                        // item.interval is in milliseconds, already converted from seconds by
                        // Tools.getIntervalTime.
                        System.Threading.Thread.Sleep(item.interval); //wait for the interval to expire
                    }
                    if (config.demoMode)
                    {
                        demoMode++;
                        //kill the process if we're at the limit 
                        if (demoMode > 5)
                        {
                            stop();
                            // stopProcessCheck runs on the UI thread through Invoke because this
                            // loop runs off that thread.
                            form.Invoke((MethodInvoker)(() =>
                            {
                                form.stopProcessCheck();
                            }));
                            MessageBox.Show("Demo Mode Rotation Limit Reached (5 Rotations), Please Purchase From http://www.vendor.example To Remove This Restriction", "Dashboard Rotator");
                            stopUI();
                        }
                    }
                    System.Threading.Thread.Sleep(500); //allow the list to be manipulated without errors
                }
            }
            catch (Exception e)
            {
                if (config.debug) MessageBox.Show(e.Message, "Dashboard Rotator: Debug Error");
                // Any failure, including the browser window being closed, ends the rotation by
                // quitting the browser. Debug mode also shows the message.
                stop();
            }
        }

        public void stop()
        {
            try
            {
                // IE may already have exited or been killed, so Quit can throw.
                IE.Quit();
            }
            catch (Exception)
            {
                //swallow exceptions due to process being terminated
            }
        }

        public void stopUI()
        {
            // form.Stop must run on the UI thread. Invoke blocks this thread until it returns.
            form.Invoke((MethodInvoker)(() =>
            {
                form.Stop();
            }));
        }

        public void killAll()
        {
            // Kills every iexplore process on the machine, not only the one this object opened.
            // The kill runs in the background and may not have finished when this returns.
            Tools.killIEWindows();
        }

        //setup Internet Explorer if it is run as an administrator
        public void setup()
        {
            try
            {
                //need to ensure this has been run as an administrator to set the registry values
                //64bit
                if (Tools.is64bit())
                {
                    // Writes FEATURE_BFCACHE = 0 for iexplore.exe only when the value is missing,
                    // so later runs do not need write access to HKLM. On 64-bit Windows the key
                    // goes under Wow6432Node.
                    string appName = "iexplore.exe";

                    RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BFCACHE", false);
                    if (rk == null || rk.GetValue(appName) == null)
                    {
                        rk?.Close();
                        // CreateSubKey on HKLM needs administrator rights. Without them it throws
                        // and the catch clears IsReady.
                        rk = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BFCACHE");
                        rk.SetValue(appName, 0, RegistryValueKind.DWord);
                    }
                    rk?.Close();
                }
                //32bit
                else
                {
                    string appName = "iexplore.exe";

                    RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BFCACHE", false);
                    if (rk == null || rk.GetValue(appName) == null)
                    {
                        rk?.Close();
                        rk = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BFCACHE");
                        rk.SetValue(appName, 0, RegistryValueKind.DWord);
                    }
                    rk?.Close();
                }
            }
            catch (Exception e)
            {
                //if in debug mode show the error that got us here
                if (config.debug) MessageBox.Show(e.Message, "Dashboard Rotator: IE Setup Error");
                //otherwise just provide information that we need to run the program as an administrator the first time we run it with IE
                else
                {
                    // This may run from the constructor on a non-UI thread, so the message goes
                    // through the form.
                    form.Invoke((MethodInvoker)(() =>
                    {
                        MessageBox.Show("Please run Dashboard Rotator as Administrator initially when using Internet Explorer. This allows us to configure Internet Explorer to work properly otherwise there may be issues with the rotation", "Dashboard Rotator: IE Setup Error");
                    }));
                }
                IsReady = false;
            }


        }
    }
}
