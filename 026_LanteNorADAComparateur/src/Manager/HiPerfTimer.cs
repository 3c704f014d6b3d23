/*
 * Measures elapsed time in seconds with the Windows high-resolution performance counter. The
 * constructor reads the counter frequency once and throws Win32Exception if the call fails. Start
 * and Stop record raw counts, and Duration divides their difference by that frequency; for
 * example, 3,000,000 counts at 10,000,000 per second gives 0.3 s.
 */
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel;

namespace LanteNor.ADAComparateur.Manager
{
    internal class HiPerfTimer
    {
        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);

        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);

        private long startTime, stopTime;
        private long freq;

        public HiPerfTimer()
        {
            startTime = 0;
            stopTime = 0;

            if (QueryPerformanceFrequency(out freq) == false)
            {
                // Timer de haute fréquence Low-Level non supporté.
                throw new Win32Exception();
            }
        }

        public void Start()
        {
            // Passe au thread suivant
            Thread.Sleep(0);
            QueryPerformanceCounter(out startTime);
        }

        public void Stop()
        {
            QueryPerformanceCounter(out stopTime);
        }

        public double Duration
        {
            get
            {
                // stopTime starts at 0, so reading Duration after Start but before Stop gives a
                // negative number. Calling Stop twice measures up to the later call.
                return (double)(stopTime - startTime) / (double)freq;
            }
        }
    }
}
