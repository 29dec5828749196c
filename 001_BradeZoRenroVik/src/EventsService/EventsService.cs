/*
 * Groups the .NET events of each service area into its own interface, so a consumer can depend
 * only on the events it handles. For firing status and error-and-alerting, the event argument
 * types are the same types the shown callback contracts deliver. A callback's info can therefore
 * be raised as the event's args without conversion. ISubscribed exposes a single settable flag
 * recording whether a subscription is in place.
 */
using System;

namespace BradeZo.RenroVik.EventsService
{

    public interface IPanAndTiltEvents
    {
        event EventHandler<PanAndTilt.StabilizationModeChangedEventArgs> StabilizationModeChanged;
    }

    public interface ITrackingEvents
    {
        event EventHandler<Tracking.TrackerStatusChangedEventArgs> TrackerStatusChanged;
        event EventHandler<Tracking.TrackDataEventArgs> TrackDataChanged;
        event EventHandler<Tracking.ServoStatusChangedEventArgs> ServoStatusChanged;
    }

    public interface IFiringStatusEvents
    {
        /// <summary>
        /// These four events match the four one-way operations of IFiringStatusServiceCallback
        /// argument type for argument type.
        /// </summary>
        event EventHandler<FiringStatus.GunPluggedEventArgs> GunPlugged;
        event EventHandler<FiringStatus.GunUnpluggedEventArgs> GunUnplugged;
        event EventHandler<FiringStatus.GunStatusChangedEventArgs> GunStatusChanged;
        event EventHandler<FiringStatus.FireAuthorizationChangedEventArgs> FireAuthorizationChanged;
    }

    public interface ICameraControlEvents
    {
        event EventHandler<CameraControl.CameraStatusChangedEventArgs> CameraStatusUpdated;
        event EventHandler<CameraControl.CameraSettingsChangedEventArgs> CameraSettingsUpdated;
    }

    public interface IObservationEvents
    {
        event EventHandler<Observation.CameraPluggedEventArgs> CameraPlugged;
        event EventHandler<Observation.CameraUnpluggedEventArgs> CameraUnplugged;
        event EventHandler<Observation.JoystickModeChangedEventArgs> JoystickModeChanged;
        event EventHandler<Observation.JoystickDeflectionUpdateEventArgs> JoystickDeflectionUpdated;
        event EventHandler<Observation.JoystickButtonUpdateEventArgs> JoystickButtonUpdated;
        event EventHandler<Observation.RecordingStatusUpdateEventArgs> RecordingStatusUpdate;
        event EventHandler<Observation.RecordingCompletedEventArgs> RecordingCompleted;
    }

    public interface IErrorAndAlertingEvents
    {
        /// <summary>
        /// Carries the same ErrorAndAlertingEventArgs that IErrorAndAlertingServiceCallback.OnAlert
        /// receives.
        /// </summary>
        event EventHandler<ErrorAndAlerting.ErrorAndAlertingEventArgs> ErrorAndAlertingEvent;
    }

    /// <summary>
    /// Internal, so only this assembly sees it; because the setter is part of the interface, any
    /// holder of an ISubscribed can change the flag.
    /// </summary>
    internal interface ISubscribed
    {
        bool Subscribed { get; set; }
    }
}
