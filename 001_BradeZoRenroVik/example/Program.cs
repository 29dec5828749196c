// Example of BradeZo.RenroVik: connects to the six services over net.tcp, prints their state,
// selects a camera, sets its zoom, prints the settings event that follows, and disposes.
using System;
using System.Threading;
using BradeZo.RenroVik;
using BradeZo.RenroVik.CameraControl;
using BradeZo.RenroVik.EventsService;
using BradeZo.RenroVik.Observation;

namespace RenroVikExample
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Under Mono every open duplex proxy keeps a pool thread for its receive loop, beside the
            // manager's two loops; a pool that grows slowly leaves replies unread until they time out.
            ThreadPool.SetMinThreads(32, 32);

            using (RenroVikManager manager = new RenroVikManager(BindingType.NetTcp, 5000, 1000, 1000))
            {
                manager.ServiceStatusChanged += (s, e) => Console.WriteLine("Service status: {0}", e.Status);

                foreach (ServiceInformation info in manager.GetServicesInformation())
                    Console.WriteLine("{0,-17} {1,-12} subscribed={2}", info.Name, info.Status, info.IsSubscribed);

                using (ManualResetEvent settingsChanged = new ManualResetEvent(false))
                {
                    manager.GetEvents<ICameraControlEvents>().CameraSettingsUpdated += (s, e) =>
                    {
                        Console.WriteLine("Event CameraSettingsUpdated: camera {0}, zoom angle {1}", e.CameraId, e.Settings.ZoomAngle);
                        settingsChanged.Set();
                    };

                    // Each call holds the proxy's lock, as the manager's heartbeat does: under Mono a
                    // duplex proxy must not carry two calls at once.
                    try
                    {
                        IObservationService observation = manager.GetClient<IObservationService>();
                        CameraSelectionDetails selection;
                        lock (observation)
                            selection = observation.SelectCamera("TVCZ-1");
                        Console.WriteLine("Selected camera {0} ({1})", selection.CameraId, selection.WaitHandleId);

                        ICameraControlService cameraControl = manager.GetClient<ICameraControlService>();
                        lock (cameraControl)
                        {
                            cameraControl.SetZoomAngle(selection.CameraId, 12);
                            Console.WriteLine("Zoom angle now {0}", cameraControl.GetCameraSettings(selection.CameraId).ZoomAngle);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Call failed: {0}", ex.Message);
                        return 1;
                    }

                    if (!settingsChanged.WaitOne(5000))
                    {
                        Console.WriteLine("No CameraSettingsUpdated event received");
                        return 1;
                    }
                }
            }
            return 0;
        }
    }
}
