// Stand-in for the camera and weapon-station server of BradeZo.RenroVik (001): keeps the
// subscribers of each service, a camera list with selection and zoom, and the tracker state, and
// calls the subscribers back when that state changes. No camera or weapon station is driven.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using BradeZo.RenroVik.Observation;
using BradeZo.RenroVik.CameraControl;
using BradeZo.RenroVik.Tracking;
using BradeZo.RenroVik.PanAndTilt;
using BradeZo.RenroVik.ErrorAndAlerting;
using BradeZo.RenroVik.FiringStatus;

namespace RenroVikServer
{
    /// <summary>Callback channels of the clients that called Subscribe, by session.</summary>
    public sealed class Subscribers<T> where T : class
    {
        private readonly Dictionary<string, T> callbacks = new Dictionary<string, T>();

        public int Count { get { lock (callbacks) return callbacks.Count; } }

        public void Add()
        {
            lock (callbacks)
                callbacks[OperationContext.Current.SessionId] = OperationContext.Current.GetCallbackChannel<T>();
        }

        public void Remove()
        {
            lock (callbacks)
                callbacks.Remove(OperationContext.Current.SessionId);
        }

        /// <summary>
        /// Calls every subscriber from within the current operation, so that on each session the
        /// callback and the reply are sent one after the other (Mono's net.tcp channel does not
        /// take two sends at once); a subscriber that fails is dropped.
        /// </summary>
        public void Raise(Action<T> call)
        {
            KeyValuePair<string, T>[] targets;
            lock (callbacks)
                targets = new List<KeyValuePair<string, T>>(callbacks).ToArray();
            foreach (KeyValuePair<string, T> target in targets)
            {
                try { call(target.Value); }
                catch (Exception) { lock (callbacks) callbacks.Remove(target.Key); }
            }
        }
    }

    /// <summary>
    /// The six services in one instance: Mono's net.tcp transport gives every ServiceHost its own
    /// listening socket, so the six endpoints share one host and one listen address, and the
    /// messages' To address picks the service.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, AddressFilterMode = AddressFilterMode.Exact)]
    public sealed class RenroVikServices : IObservationServer, ICameraControlServer, ITrackingServer, IPanAndTiltServer, IErrorAndAlertingServer, IFiringStatusServer
    {
        public static readonly CameraDescription[] Cameras =
        {
            new CameraDescription { CameraId = "TVCZ-1", Name = "TV colour zoom", Type = CameraType.TvColorZoom },
            new CameraDescription { CameraId = "IR-1", Name = "Infrared", Type = CameraType.Infrared },
        };

        public readonly Subscribers<IObservationServiceCallback> Observation = new Subscribers<IObservationServiceCallback>();
        public readonly Subscribers<ICameraControlServiceCallback> CameraControl = new Subscribers<ICameraControlServiceCallback>();
        public readonly Subscribers<ITrackingServiceCallback> Tracking = new Subscribers<ITrackingServiceCallback>();
        public readonly Subscribers<IPanAndTiltServiceCallback> PanAndTilt = new Subscribers<IPanAndTiltServiceCallback>();
        public readonly Subscribers<IErrorAndAlertingServiceCallback> ErrorAndAlerting = new Subscribers<IErrorAndAlertingServiceCallback>();
        public readonly Subscribers<IFiringStatusServiceCallback> FiringStatus = new Subscribers<IFiringStatusServiceCallback>();

        private readonly Dictionary<string, CameraSettings> settings = new Dictionary<string, CameraSettings>();
        private string selectedCameraId;
        private int selections;
        private TrackerState trackerState = TrackerState.OPERATIONAL;

        public RenroVikServices()
        {
            foreach (CameraDescription camera in Cameras)
                settings[camera.CameraId] = new CameraSettings { ZoomAngle = 30, MinimumZoomAngle = 1, MaximumZoomAngle = 60 };
        }

        public void Heartbeat() { }

        /// <summary>A typed fault whose code carries its SOAP 1.2 namespace, which Mono's client needs to read it.</summary>
        private static FaultException<TDetail> Fault<TDetail>(TDetail detail) where TDetail : class
        {
            string message = (string)detail.GetType().GetProperty("Message").GetValue(detail, null);
            return new FaultException<TDetail>(detail, new FaultReason(message), new FaultCode("Sender", "http://www.w3.org/2003/05/soap-envelope"));
        }

        void IObservationServer.Subscribe() { Observation.Add(); }
        void IObservationServer.Unsubscribe() { Observation.Remove(); }
        void ICameraControlServer.Subscribe() { CameraControl.Add(); }
        void ICameraControlServer.Unsubscribe() { CameraControl.Remove(); }
        void ITrackingServer.Subscribe() { Tracking.Add(); }
        void ITrackingServer.Unsubscribe() { Tracking.Remove(); }
        void IPanAndTiltServer.Subscribe() { PanAndTilt.Add(); }
        void IPanAndTiltServer.Unsubscribe() { PanAndTilt.Remove(); }
        void IErrorAndAlertingServer.Subscribe() { ErrorAndAlerting.Add(); }
        void IErrorAndAlertingServer.Unsubscribe() { ErrorAndAlerting.Remove(); }
        void IFiringStatusServer.Subscribe() { FiringStatus.Add(); }
        void IFiringStatusServer.Unsubscribe() { FiringStatus.Remove(); }

        // Observation
        public CameraDescription[] GetAllCameraDescriptions() { return Cameras; }
        public string GetSelectedCamera() { return selectedCameraId; }

        public CameraSelectionDetails SelectCamera(string cameraId)
        {
            if (Array.Find(Cameras, c => c.CameraId == cameraId) == null)
                throw Fault(new BradeZo.RenroVik.Observation.CameraNotFoundFault { Message = "Unknown camera " + cameraId });
            selectedCameraId = cameraId;
            return new CameraSelectionDetails { CameraId = cameraId, WaitHandleId = "selection-" + Interlocked.Increment(ref selections) };
        }

        // CameraControl
        public CameraSettings GetCameraSettings(string cameraId)
        {
            return FindSettings(cameraId);
        }

        public void SetZoomAngle(string cameraId, int angle)
        {
            CameraSettings cameraSettings = FindSettings(cameraId);
            if (angle < cameraSettings.MinimumZoomAngle || angle > cameraSettings.MaximumZoomAngle)
                throw Fault(new BradeZo.RenroVik.CameraControl.ArgumentOutOfRangeFault { Message = "Zoom angle out of range" });
            lock (settings)
                cameraSettings.ZoomAngle = angle;
            CameraControl.Raise(c => c.OnCameraSettingsChanged(new CameraSettingsChangedEventArgs { CameraId = cameraId, Settings = cameraSettings }));
        }

        private CameraSettings FindSettings(string cameraId)
        {
            CameraSettings cameraSettings;
            lock (settings)
                if (cameraId != null && settings.TryGetValue(cameraId, out cameraSettings))
                    return cameraSettings;
            throw Fault(new BradeZo.RenroVik.CameraControl.CameraNotFoundFault { Message = "Unknown camera " + cameraId });
        }

        // Tracking
        public TrackerState GetTrackerStatus() { return trackerState; }

        public void EnterTrackerState(TrackerState state)
        {
            trackerState = state;
            Tracking.Raise(c => c.OnTrackerStatusUpdate(new TrackerStatusChangedEventArgs { State = state }));
        }
    }
}
