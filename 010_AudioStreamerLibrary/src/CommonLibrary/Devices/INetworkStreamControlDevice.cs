/*
 * Control device that also keeps a list of stream source strings and a maximum count for them;
 * UpdateStreamSourceList sets the sources from three URL arguments.
 */
using System.Collections.Generic;

namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface INetworkStreamControlDevice : INetworkControlDevice
    {
        List<string> StreamSourceList { get; }
        int MaximumStreamSourceCount { get; }

        void UpdateStreamSourceList(string url1, string url2, string url3);
        
    }
}
