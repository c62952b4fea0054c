/*
 * Exercises the rotator through its real form and settings. Each test gets a fresh temporary URL
 * file set as Settings.Default.FilePath, and a capture of Console.Out, where the browser prints
 * one line per property set or call. Assertions read that capture, mostly its Navigate2 lines. The
 * constructor and Dispose both reload the settings, so values a test sets do not carry over.
 * Window tests click buttons with PerformClick and pump messages with WaitFor while the rotation
 * thread runs.
 */
using Dashboard_Rotator;
using Dashboard_Rotator.Properties;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Dashboard_Rotator.Tests
{
    // One class, so that the tests that share the settings and Console.Out run one at a time.
    // No test closes a window: closing saves the settings to the machine's file.
    public class RotatorTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName also creates the empty file; Dispose deletes it.
        /// </summary>
        private readonly string urlFile = Path.GetTempFileName();
        private readonly StringWriter output = new StringWriter();
        /// <summary>
        /// Field initializers run before the constructor redirects Console.Out, so this holds the
        /// original writer for Dispose.
        /// </summary>
        private readonly TextWriter console = Console.Out;

        public RotatorTests()
        {
            Settings.Default.Reload();
            Settings.Default.FilePath = urlFile;
            // Synchronized because the rotation thread writes while the test thread reads.
            Console.SetOut(TextWriter.Synchronized(output));
        }

        public void Dispose()
        {
            Console.SetOut(console);
            // Discards in-memory changes such as FullScreen or MainFormLocation.
            Settings.Default.Reload();
            File.Delete(urlFile);
        }

        /// <summary>
        /// Polls every 20 ms until done holds or the time runs out. DoEvents lets processCheck
        /// ticks and cross-thread Invoke calls run on this thread. It returns a final check, so a
        /// condition met right at the deadline still passes.
        /// </summary>
        private static bool WaitFor(Func<bool> done, int seconds = 10)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        private string[] Navigated()
        {
            return output.ToString().Split('\n').Where(l => l.Contains("Navigate2")).Select(l => l.Trim()).ToArray();
        }

        private frmRotator StartRotation(params string[] lines)
        {
            // Start reads this file through Tools.urlList, the same way
            // UrlList_KeepsOrderAndFirstLine_SkipsBlanks does.
            File.WriteAllLines(urlFile, lines);
            var form = new frmRotator();
            form.Show();
            ((Button)form.Controls["btnStart"]).PerformClick();
            return form;
        }

        private static bool Reset(frmRotator form)
        {
            // The idle state that Stop leaves: Start enabled, Stop disabled.
            return form.Controls["btnStart"].Enabled && !form.Controls["btnStop"].Enabled;
        }

        [Fact]
        public void IntervalIsSecondsInMilliseconds_OrTheDefault()
        {
            // "30" gives 30000 ms, and "1.5" is not accepted, so the 45000 default comes back.
            Assert.Equal(30000, Tools.getIntervalTime("30", 45000));
            Assert.Equal(45000, Tools.getIntervalTime("1.5", 45000));
        }

        [Fact]
        public void UrlList_KeepsOrderAndFirstLine_SkipsBlanks()
        {
            File.WriteAllLines(urlFile, new[] { "http://a|5", "http://b", "", "http://a|9", "http://c|x" });
            var list = Tools.urlList(45000).ToList();
            Assert.Equal(new[] { "http://a", "http://b", "http://c" }, list.Select(u => u.Url));
            Assert.Equal(new[] { 5000, 45000, 45000 }, list.Select(u => u.interval));
        }

        [Fact]
        public void Window_ComesUpFromTheSettings()
        {
            // Set before construction, because InitializeComponent copies the bound settings into
            // Location and the controls.
            Settings.Default.MainFormLocation = new Point(123, 77);
            using (var form = new frmRotator())
            {
                Assert.Equal(new Point(123, 77), form.Location);
                Assert.Equal(urlFile, form.Controls["txtFilePath"].Text);
            }
        }

        [Fact]
        public void Start_RotatesTheUrlsInOrder_StopQuitsAndResets()
        {
            // chkFullScreen takes this value when the form is built, so it has to be set before
            // StartRotation.
            Settings.Default.FullScreen = true;
            using (var form = StartRotation("http://a|0", "http://b|0"))
            {
                Assert.True(WaitFor(() => Navigated().Length >= 4));
                // The rotation wraps from b back to a.
                Assert.Equal(new[] { "http://a", "http://b", "http://a", "http://b" }, Navigated().Take(4).Select(l => l.Split(' ').Last()));
                Assert.Contains("FullScreen = True", output.ToString());
                Assert.Contains("TheaterMode = True", output.ToString());
                Assert.False(form.Controls["btnStart"].Enabled);

                ((Button)form.Controls["btnStop"]).PerformClick();
                Assert.True(Reset(form));
                // Quit is the last line the browser prints after Stop.
                Assert.EndsWith("Quit", output.ToString().Trim());
            }
        }

        [Fact]
        public void ProcessCheck_StopsWhenTheBrowserEndsByItself()
        {
            using (var form = StartRotation("http://a|1"))
            {
                Assert.True(WaitFor(() => Navigated().Length > 0));
                // The browser window is closed: the rotator's browser quits.
                var rotator = typeof(frmRotator).GetField("rotator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var browser = typeof(RotateInternetExplorer).GetField("IE").GetValue(rotator);
                // After Quit, every browser member throws COMException. The rotation thread then
                // ends, and processCheck's next tick resets the form.
                browser.GetType().GetMethod("Quit").Invoke(browser, null);
                Assert.True(WaitFor(() => Reset(form)));
            }
        }

        [Fact]
        public void DemoMode_QuitsAfterFivePasses_AndResets()
        {
            using (var form = StartRotation("http://a|0"))
            {
                // The extra window is found by its caption, leaving out the main form, which has
                // the same title.
                Func<Form> box = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Dashboard Rotator" && !(f is frmRotator));
                Assert.True(WaitFor(() => box() != null, 15));
                // With one URL, five passes mean exactly five navigations before the quit.
                Assert.Equal(5, Navigated().Length);
                Assert.EndsWith("Quit", output.ToString().Trim());
                // Close runs through Invoke on the thread that owns the box.
                box().Invoke((MethodInvoker)(() => box().Close()));
                Assert.True(WaitFor(() => Reset(form)));
            }
        }

        [Fact]
        public void Setup_WritesBfcacheForIexplore()
        {
            const string key = @"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BFCACHE";
            using (var existing = Registry.LocalMachine.OpenSubKey(key, true))
                existing?.DeleteValue("iexplore.exe", false);
            using (var form = new frmRotator())
                Assert.True(new RotateInternetExplorer(form, new RotateConfig()).IsReady);
            using (var written = Registry.LocalMachine.OpenSubKey(key))
                Assert.Equal(0, written.GetValue("iexplore.exe"));
        }

        [Fact]
        public void SetupError_StopsTheFormAndOpensNoBrowser()
        {
            File.WriteAllLines(urlFile, new[] { "http://a|0" });
            using (var form = new frmRotator())
            {
                form.Show();
                // As setup() leaves it when the registry value can't be written.
                var rotator = new RotateInternetExplorer(form, new RotateConfig { urlList = Tools.urlList(1000) }) { IsReady = false };
                var thread = new Thread(rotator.start) { IsBackground = true };
                thread.Start();
                // start should return within three seconds and leave IE null, showing that no
                // browser was created.
                Assert.True(WaitFor(() => !thread.IsAlive, 3));
                Assert.Null(rotator.IE);
            }
        }
    }
}
