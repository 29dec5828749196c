using System;

namespace BradeZo.RenroVik
{
    /// <summary>
    /// Carries the new aggregate status when RenroVikManager raises ServiceStatusChanged.
    /// </summary>
    public class ServiceStatusChangedEventArgs : EventArgs
    {
        private ServiceStatus status;

        #region Properties

        public ServiceStatus Status
        {
            get { return status; }
            private set { status = value; }
        }

        #endregion

        public ServiceStatusChangedEventArgs(ServiceStatus status)
        {
            this.Status = status;
        }
    }
}
