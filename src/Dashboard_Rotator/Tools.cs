/*
 * Static helpers for the rotators. They turn per-URL interval text into milliseconds and load the
 * URL list from the file named in settings. They also read the registry and force-close browser
 * and driver processes. urlList feeds each line's interval through getIntervalTime, and
 * Thread.Sleep in RotateInternetExplorer.start waits on the result; that class also calls
 * killIEWindows and is64bit. The kill helpers queue their work on the thread pool and return at
 * once, so processes may still be alive when they return.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Dashboard_Rotator
{
    class Tools
    {
        //parse the interval input into an integer
        public static int getIntervalTime(string cycleTime, int defaultInterval)
        {
            int output;
            // Text is read as whole seconds and scaled to milliseconds, so "30" gives 30000.
            // Unparsable text such as "30s" or "" falls back to defaultInterval, which is returned
            // unscaled and so is treated as milliseconds already.
            if (Int32.TryParse(cycleTime, out output))
            {
                output = output * 1000; //set proper interval
            }
            else
            {
                output = defaultInterval;
            }
            return output;
        }

        //grab the URLs to rotate
        public static IEnumerable<URLCycle> urlList(int interval)
        {
            string line;
            List<URLCycle> urlList = new List<URLCycle>();

            string getPathSetting = Dashboard_Rotator.Properties.Settings.Default.FilePath;

            // An empty setting falls back to urls.txt, a relative path resolved against the
            // current working directory.
            var path = String.IsNullOrEmpty(getPathSetting) ? "urls.txt" : getPathSetting;

            try
            {

                StreamReader file = new StreamReader(path);
                while ((line = file.ReadLine()) != null)
                {
                    string[] output = line.Trim().Split('|');
                    int newInterval = (output.Length > 1) ? getIntervalTime(output[1], interval) : interval;
                    if (line.Trim() != "") urlList.Add(new URLCycle { Url = output[0], interval = newInterval });
                }

                file.Close();
                // Duplicates are dropped by exact, case-sensitive URL match, keeping the first
                // entry in first-seen order: lines A|10, B, A|20 give A at 10000 ms, then B.
                return urlList.GroupBy(u => u.Url)
                              .Select(u => u.First())
                              .ToList();
            }
            catch (Exception e)
            {
                // On any failure, such as a missing file, the message is shown and the entries
                // read so far are returned without duplicate removal, possibly an empty list.
                MessageBox.Show("Error: " + e.Message);
                return urlList;
            }
        }

        public static void killIEWindows()
        {
            //kill any IE windows currently open
            ThreadPool.QueueUserWorkItem(delegate
            {
                foreach (var process in Process.GetProcessesByName("iexplore"))
                {
                    try
                    {
                        // Each kill is caught on its own, so one process that has exited or
                        // refuses does not stop the rest.
                        process.Kill();
                    }
                    catch (Exception)
                    {
                        //swallow the error due to killing every instance of IE, some instances will not respond
                    }
                }
            });
        }

        public static void killFFWindows()
        {
            //kill any FF windows currently open
            ThreadPool.QueueUserWorkItem(delegate
            {
                foreach (var process in Process.GetProcessesByName("firefox"))
                {
                    try
                    {
                        process.Kill();
                    }
                    catch (Exception)
                    {
                        //swallow the error due to killing every instance of FF, some instances will not respond
                    }
                }
            });
        }

        public static void killGeckoDriver()
        {
            //kill any geckodriver windows currently open
            ThreadPool.QueueUserWorkItem(delegate
            {
                foreach (var process in Process.GetProcessesByName("geckodriver"))
                {
                    try
                    {
                        process.Kill();
                    }
                    catch (Exception)
                    {
                    }
                }
            });
        }

        public static void killIEServer()
        {
            try
            {
                // The try guards only the queuing; an error inside the work item is not caught
                // here. /F forces termination and the * matches any image name starting with
                // IEDriverServer.
                System.Threading.ThreadPool.QueueUserWorkItem(delegate
                {
                    //windows only to kill IEServer instances
                    using (Process taskkill = new Process())
                    {
                        taskkill.StartInfo.FileName = "taskkill.exe";
                        taskkill.StartInfo.Arguments = "/F /IM IEDriverServer*";
                        taskkill.Start();
                    }
                });
            }
            catch (Exception)
            {
                //swallow
            }
        }

        //checks if an application is currently running
        public static Boolean IsRunning(String name)
        {
            Process[] processes = Process.GetProcessesByName(name);
            return (processes.Length > 0);
        }

        //get an application path from the registry
        public static string GetApplicationPath(string ExeName)
        {
            try
            {
                RegistryKey folder = Registry.LocalMachine;
                folder = folder.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + ExeName, false);
                if (folder != null)
                {
                    // The key's unnamed default value holds the executable path; if it is absent,
                    // ToString throws and the catch returns "".
                    return folder.GetValue("").ToString();
                }

                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        //check if this is a 64bit operating system
        public static bool is64bit()
        {
            // A Wow6432Node key under HKLM is taken as the sign of 64-bit Windows.
            RegistryKey localKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node");
            return localKey != null;
        }
    }
    /// <summary>
    /// One rotation entry; interval is in milliseconds, as getIntervalTime produces it.
    /// </summary>
    public class URLCycle
    {
        public String Url;
        public int interval;
    }
}
