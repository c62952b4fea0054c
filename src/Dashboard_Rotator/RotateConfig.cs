/*
 * Bundles the URL cycles and mode flags that frmRotator hands its rotator.
 */
using System.Collections.Generic;

namespace Dashboard_Rotator
{
    public class RotateConfig
    {
        public IEnumerable<URLCycle> urlList;
        public bool fullScreen;
        public bool demoMode;
        public bool debug;
    }
}
