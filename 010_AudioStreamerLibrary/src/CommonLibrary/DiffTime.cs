using System;

using System.Runtime.InteropServices;


namespace CommonLibrary
{
    [ComVisibleAttribute(false)] 
    public sealed class DiffTime
    {
        private const string className = "DiffTime";

        long t0;
        
        public DiffTime()
        {
            // The start mark is set on construction, so Init is needed only to restart timing.
            t0 = DateTime.Now.Ticks;
        }

        /// <summary>
        /// Description: Initialize the DiffTime object to the current time.
        /// </summary>
        public void Init()
        {
            t0 = DateTime.Now.Ticks;
        }

        /// <summary>
        /// Description: Returns the number of milliseconds that have passed since Init method was called.
        /// </summary>
        public int Get()
        {
            var now = DateTime.Now;
            long t;

            t = now.Ticks ;
            // One tick is 100 ns, so 10000 ticks make 1 ms. The result is truncated, and the int
            // cast overflows after about 24.8 days. DateTime.Now is wall-clock time, so clock
            // changes can make the result jump or go negative.
            return (int)((t - t0)/10000);   // convert ticks to milliseconds.            
        }

        /// <summary>
        /// Description: Returns true if msec milliseconds have past since initStartTime. Measured and stored with DiffTime object.
        /// </summary>
        public bool IsElapseTimeGreaterThan(int msec)
        {
            var time_t = DateTime.Now;
            long current_time = time_t.Ticks;
            long delta_t = current_time - t0;
 
            // 10000L forces long arithmetic so that large msec values do not overflow int. The
            // comparison is strict, so exactly msec elapsed returns false here and false from
            // IsElapseTimeLessThan as well.
            return (delta_t > msec * 10000L);
        } // IsElapseTimeGreaterThan

        /// <summary>
        /// Description: Returns true if msec milliseconds have NOT past since initStartTime. Measured and stored with DiffTime object.
        /// </summary>
        public bool IsElapseTimeLessThan(int msec)
        {
            var time_t = DateTime.Now;
            long current_time = time_t.Ticks;
            long delta_t = current_time - t0;

            return (delta_t < msec * 10000L);
        } // IsElapseTimeLessThan
    } // DiffTime
}
