/*
 * Declares the network device user control contract, adding a read-write Spotlight property that
 * holds the spotlight device.
 */
using System.Runtime.InteropServices;
using CommonLibrary.UserControls;
using SpotlightLibrary.Devices;

namespace SpotlightLibrary.UserControls
{
    [ComVisibleAttribute(false)]
    public interface ISpotlightUserControl : INetworkDeviceUserControl
    {
        MaxaBeamDevice Spotlight
        {
            get;
            set;
        }
    }
}
