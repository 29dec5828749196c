/*
 *  Description:    Takes in float values and finds min and max
*/
using System;
using System.Diagnostics;

namespace CommonLibrary
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SampleAggregatorType
    {
        #region Constants

        private const string className = "SampleAggregatorType";
        private const int DEFAULT_NOTIFICATION_TIME_MSEC = 250;
        public const int DEFAULT_NOTIFICATION_TIME = 4;

        #endregion

        #region Event stuff

        //restart event
        public event EventHandler Restart;

        /// <summary>
        /// The method is public, so any holder can raise Restart. Nothing is sent when no handler
        /// is attached.
        /// </summary>
        public void OnRestart()
        {
            const string methodName = "::OnRestart";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (Restart != null)
            {
                Restart(this, EventArgs.Empty);
            }            
        }

        //max calculated event
        public event EventHandler<MaxSampleEventArgs> MaximumCalculated;

        #endregion


        #region Fields

        /// <summary>
        /// These hold the running extremes and the sample count for the current window. reset
        /// returns all three to zero between windows.
        /// </summary>
        private float maxValue;
        private float minValue;
        private int count;

        #endregion

        #region Properties

        // number of samples between processing/notifications
        public int NotificationCount
        {
            get;
            set;
        }

        #endregion

        #region Constructors

        public SampleAggregatorType()
        {
            const string methodName = "::SampleAggregatorType";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            //samples
            this.NotificationCount = 0;

            
        }
        #endregion

        #region Methods

        //add sample
        public void Add(float value)
        {
            const string methodName = "::Add";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Because each window starts from zero, max is never below 0 and min is never above 0.
            // Example: samples 0.2, 0.5 and 0.3 report a max of 0.5 and a min of 0.
            maxValue = Math.Max(maxValue, value);
            minValue = Math.Min(minValue, value);

            count++;
            // With NotificationCount at its constructor default of 0, the event never fires and
            // count keeps growing. With a value of 4, the fourth Add raises MaximumCalculated and
            // then starts a new window.
            if (count >= NotificationCount && NotificationCount > 0)
            {
                onMaximumCalculated();

                reset();
            }
        }

        //zero the min and max and notify
        public void Clear()
        {
            const string methodName = "::Clear";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Clear always raises the event, reporting 0 and 0, and discards any partial window.
            // reset repeats the zeroing done here.
            maxValue = 0;
            minValue = 0;

            onMaximumCalculated();

            reset();
        }

        //reset the count, min and max
        private void reset()
        {
            const string methodName = "::reset";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            count = 0;
            maxValue = minValue = 0;
        }

        //call event
        private void onMaximumCalculated()
        {
            const string methodName = "::onMaximumCalculated";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // An exception from a handler is logged as a warning and swallowed, so Add and Clear
            // still reach reset afterwards.
            try
            {
                //launch event
                if (MaximumCalculated != null)
                {
                    MaximumCalculated(this, new MaxSampleEventArgs(minValue, maxValue));
                }
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": " + e.ToString());
            }
        }

        #endregion
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class MaxSampleEventArgs : EventArgs
    {
        #region Constants

        private const string className = "SampleAggregatorType";

        #endregion

        #region Properties

        //max
        public float MaxSample
        {
            get;
            private set;
        }

        //min
        public float MinSample
        {
            get;
            private set;
        }

        #endregion

        /// <summary>
        /// The arguments arrive as min then max, the reverse of the property order.
        /// </summary>
        public MaxSampleEventArgs(float minValue, float maxValue)
        {
            const string methodName = "::SampleAggregatorType";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            this.MaxSample = maxValue;
            this.MinSample = minValue;
        }
    }
}
