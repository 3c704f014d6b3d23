using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel;

namespace CreateExcel
{
    class HiPerfTimer
    {
        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);

        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);

        /// <summary>
        /// The same counter where Kernel32 or its functions are missing (Mono on Linux): Stopwatch reads the
        /// system's high-resolution counter (on Windows, QueryPerformanceCounter itself).
        /// </summary>
        private static bool Counter(out long lpPerformanceCount)
        {
            try { return QueryPerformanceCounter(out lpPerformanceCount); }
            catch (TypeLoadException) { lpPerformanceCount = Stopwatch.GetTimestamp(); return Stopwatch.IsHighResolution; }
        }

        private static bool Frequency(out long lpFrequency)
        {
            try { return QueryPerformanceFrequency(out lpFrequency); }
            catch (TypeLoadException) { lpFrequency = Stopwatch.Frequency; return Stopwatch.IsHighResolution; }
        }

        private long startTime, stopTime;
        private long freq;

        // Constructor
        public HiPerfTimer()
        {
            startTime = 0;
            stopTime = 0;

            // Without a high-resolution counter the timer cannot work, so construction fails at
            // once.
            if (Frequency(out freq) == false)
            {
                // high-performance counter not supported
                throw new Win32Exception();
            }
        }

        // Start the timer
        public void Start()
        {
            // Yields the rest of the time slice so the start reading is less likely to be cut off
            // by a thread switch.
            Thread.Sleep(0);
            Counter(out startTime);
        }

        // Stop the timer
        public void Stop()
        {
            Counter(out stopTime);
        }
        public double Duration
        {
            // Counter ticks divided by ticks per second gives seconds; 3,000,000 ticks at
            // 10,000,000 per second is 0.3 s. It holds only after Start and Stop have both been
            // called.
            get { return (double)(stopTime - startTime) / (double)freq; }
        }
    }
}
