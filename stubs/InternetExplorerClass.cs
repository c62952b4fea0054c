// Stand-in for Internet Explorer, which this machine lacks: it shows no page. It prints one line
// for each thing the rotation tells it, is never busy, and once quit throws COMException from
// every member, as a disconnected COM server does.
using System;
using System.Runtime.InteropServices;

namespace SHDocVw
{
    public class InternetExplorerClass : InternetExplorer
    {
        private volatile bool quit;
        private bool visible, statusBar, fullScreen, theaterMode;

        private void Tell(string what)
        {
            Check();
            Console.WriteLine("InternetExplorer: " + what);
        }

        private void Check()
        {
            if (quit) throw new COMException("The object invoked has disconnected from its clients.", unchecked((int)0x80010108));
        }

        public string Name { get { Check(); return "Internet Explorer"; } }
        public bool Busy { get { Check(); return false; } }
        public bool Visible { get { Check(); return visible; } set { Tell("Visible = " + value); visible = value; } }
        public bool StatusBar { get { Check(); return statusBar; } set { Tell("StatusBar = " + value); statusBar = value; } }
        public bool FullScreen { get { Check(); return fullScreen; } set { Tell("FullScreen = " + value); fullScreen = value; } }
        public bool TheaterMode { get { Check(); return theaterMode; } set { Tell("TheaterMode = " + value); theaterMode = value; } }

        public void Stop()
        {
            Tell("Stop");
        }

        public void Navigate2(ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            Tell("Navigate2 " + URL);
        }

        public void Quit()
        {
            Tell("Quit");
            quit = true;
        }
    }
}
