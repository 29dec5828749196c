/*
 * An immutable snapshot of one service's name, its availability and its duplex subscription flag,
 * built by RenroVikManager.GetServicesInformation from a proxy's state and its configuration.
 */
namespace BradeZo.RenroVik
{
    public class ServiceInformation
    {
        private string name;
        private ServiceStatus status;
        private bool isSubscribed;

        #region Properties

        public string Name
        {
            get { return  name; }
            private set { name = value; }
        }

        public ServiceStatus Status
        {
            get { return status; }
            private set { status = value; }
        }

        public bool IsSubscribed
        {
            get { return isSubscribed; }
            private set { isSubscribed = value; }
        }

        #endregion

        /// <summary>
        /// Values are fixed at construction, so a later change in the proxy's state is not
        /// reflected here; call GetServicesInformation again for current values.
        /// </summary>
        public ServiceInformation(string name, ServiceStatus status, bool isSubscribed)
        {
            this.Name = name;
            this.Status = status;
            this.IsSubscribed = isSubscribed;
        }
    }
}
