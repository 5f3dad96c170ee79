namespace RENNOTIA.Foundation
{
    /// <summary>
    /// Framework utilities
    /// </summary>
    public static class PhantomUtil
    {
        /// <summary> Steady clock, started when the framework's time is first read </summary>
        private static readonly System.Diagnostics.Stopwatch pClock = System.Diagnostics.Stopwatch.StartNew();

        /// <summary>
        /// Gets the time on the framework's steady clock
        /// </summary>
        /// <returns> Milliseconds since the clock started </returns>
        public static float PhantomGetTimeMS()
        {
            return (float)pClock.Elapsed.TotalMilliseconds;
        }
    }
}
