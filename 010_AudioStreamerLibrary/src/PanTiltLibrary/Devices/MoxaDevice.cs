/*
 * Drives a pan-tilt unit over TCP. Each public call becomes a command object on the base class's
 * transmit queue, and ProcessReceivedMessage updates the cached state from each acknowledged
 * reply, chosen by its command code. Startup runs as a chain: StartupQuery asks for the revision
 * and the limits, the revision reply sets the drive family, and that family decides whether
 * setpoints, soft limits and status are read one item at a time or in bulk; the soft-limit reply
 * marks startup complete. A status timer calls QueryStatus, while updateMoveStatus and
 * SignalNetworkDeviceMessageSent switch the poll interval between idle, moving and resetting
 * rates. Firmware upload and configuration deletion run on BackgroundWorkers behind modal dialogs,
 * using FTP and telnet, a reboot and a reconnect, and report through the shared
 * firmwareUpdateResult field.
 */
#region Namespace Inclusions
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Forms;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
using PanTiltLibrary.MoxaProtocol;
using PanTiltLibrary.Properties;
#endregion

namespace PanTiltLibrary.Devices
{
    /// <summary>
    /// Implements IDevice and provides an interface to the Moxa Pan-Tilt and anything else 
    /// which uses the Moxa Pan-Tilt protocol.
    /// </summary>
    [ComVisible(false)]
    public class MoxaDevice : 
        NetworkControlDevice, IPanTiltDevice, INetworkDevice, IDisposable
    {
        #region Constants

        /// <summary>
        /// Outcome codes shared by the firmware update worker and the configuration delete worker.
        /// Each run leaves one value in firmwareUpdateResult. The UI method that started the run
        /// reads it after the progress form returns and turns any value other than Success into the
        /// opening words of its failure message.
        /// </summary>
        private enum MoxaFirmwareUpdateResultType : int
        {
            FTP_failure,
            Telnet_failure,
            Reconnect_failure,
            Unknown_failure,
            Success,
        };

        /// <summary>
        /// Prefix for every trace message. Each method appends its own mName, so a log line starts
        /// with text such as "MoxaDevice::Close".
        /// </summary>
        private const string className = "MoxaDevice";

        /// <summary>
        /// Description assigned in InitializeProperties; LoadOptionSettings later replaces it with
        /// the stored default description.
        /// </summary>
        public const string DEFAULT_DEVICE_DESCRIPTION = "Moxa Pan-Tilt";

        /* TCP port 8060 is for web app */
        public const int MOXA_WEB_APP_PORT = 8060;
        /* TCP port 10100 is for driver command string */
        private const int MOXA_PAN_TILT_COMMAND_PORT = 10100;

        /// <summary>
        /// Standard FTP control port. It is the built-in value of FtpPort until LoadOptionSettings
        /// assigns the stored setting; the firmware worker uploads through FtpPort.
        /// </summary>
        private const int MOXA_FTP_PORT = 21;
        /// <summary>
        /// Standard telnet port, likewise replaced by the stored setting. Both background workers
        /// log in and reboot the unit through TelnetPort.
        /// </summary>
        private const int MOXA_TELNET_PORT = 23;

        /// <summary>
        /// Armed when polling switches to the moving rate. updateMoveStatus uses it to keep the
        /// fast rate for one more status reply after motion stops, so the final resting position is
        /// reported before the interval drops back to the idle rate.
        /// </summary>
        private bool waitForOneMoreGetPositionAndMoveStatusResponse;
        /// <summary>
        /// True from RestoreDefaults until the acknowledge for the move-to-machine-center command,
        /// the last command that method queues. ProcessReceivedMessage clears it there and logs
        /// that defaults are restored.
        /// </summary>
        private bool restoringDefaults;

        /// <summary>
        /// Built-in idle poll interval. At 6000 against the moving value of 750, status is asked
        /// for eight times less often while the unit is still.
        /// </summary>
        protected const double DEFAULT_STATUS_TIMER_INTERVAL = 6000;
        /// <summary>
        /// Idle poll interval in use. It starts at DEFAULT_STATUS_TIMER_INTERVAL and is replaced
        /// from settings in LoadOptionSettings; updateMoveStatus restores StatusTimerInterval to
        /// this value once motion has ended.
        /// </summary>
        private double moxaStatusTimerInterval;
        
        /// <summary>
        /// Built-in fast poll rate while moving. QueryStatus compares StatusTimerInterval with the
        /// field below, not with this constant, when it decides whether to add machine and drive
        /// status queries.
        /// </summary>
        private const double MOXA_STATUSTIMER_INTERVAL_WHILE_MOVING = 750.0;
        /// <summary>
        /// Moving poll interval in use, overwritten from settings in LoadOptionSettings.
        /// QueryStatus and SignalNetworkDeviceMessageSent treat StatusTimerInterval equal to this
        /// value as fast-poll mode.
        /// </summary>
        private double moxaStatusTimerIntervalWhileMoving;

        /// <summary>
        /// Poll rate while a reset is in progress. At 1500 it polls four times as often as the idle
        /// 6000 and half as often as the moving 750.
        /// </summary>
        private const double MOXA_STATUSTIMER_INTERVAL_WHILE_RESETING = 1500.0;
        private double moxaStatusTimerIntervalWhileReseting;

        /// <summary>
        /// Time allowed for the unit to reboot. Both workers sleep this long after rebooting the
        /// unit and before reconnecting, and InitializeProperties hands the same value to
        /// DeviceResetTimerInterval.
        /// </summary>
        private const int MOXA_BOOTUP_TIME = 25000; // millisec 

        private const int MOXA_STARTUP_TIME = 3000; // millisec

        private const int MOXA_FTP_TIME = 25000; // millisec

        /// <summary>
        /// Expected length of a firmware update. UpdateFirmware passes 53000 / 1000 + 1 to the
        /// progress form, which integer division makes 54.
        /// </summary>
        private const int DEFAULT_UPDATE_DURATION = 53000; // millisec
       
        /// <summary>
        /// Expected length of a configuration delete. DeleteConfigFile passes 28000 / 1000 + 1 = 29
        /// to the progress form.
        /// </summary>
        private const int DEFAULT_FILE_DELETE_DURATION = 28000; // millisec

        /// <summary>
        /// Jog values span the symmetric range -125..125. The minimum is derived by negating the
        /// maximum, so the two bounds always match.
        /// </summary>
        public const int MAXIMUM_MACHINE_JOG = 125;
        public const int MINIMUM_MACHINE_JOG = -MAXIMUM_MACHINE_JOG;

        /// <summary>
        /// Bounds for the speed and acceleration settings in machine units, matching the 000..250
        /// and 001..250 ranges given on the limit-setting methods below.
        /// </summary>
        public const int MAXIMUM_MACHINE_SPEED_AND_ACCELERATION = 250;
        public const int MINIMUM_SPEED_AND_ACCELERATION = 0;

        /// <summary>
        /// Angle bounds in degrees. Pan reaches further than tilt on each side, 327 against 190.
        /// </summary>
        public const float MAXIMUM_PAN_ANGLE = 327f;
        public const float MINIMUM_PAN_ANGLE = -327f;
        public const int MAXIMUM_PAN_SPEED = 60; // degrees per second
        public const int MAXIMUM_PAN_ACCELERATION = 120; // degrees per second²
        
        public const float MAXIMUM_TILT_ANGLE = 190f;
        public const float MINIMUM_TILT_ANGLE = -190f;
        public const int MAXIMUM_TILT_SPEED = 60; // degrees per second
        public const int MAXIMUM_TILT_ACCELERATION = 60; // degrees per second²

        /// <summary>
        /// Soft limits are in raw hundredths of a degree, which is why SaveEnteredValueToSoftLimit
        /// multiplies by 100. The tilt pair also bounds the initial OffsetAngleRaw, and both pairs
        /// are the bounds handed to ConstrainedFloatType in updateCoordinates.
        /// </summary>
        public const int DEFAULT_SOFTLIMIT_PAN_MAXIMUM = 21000;  // 21000: +210 degrees
        public const int DEFAULT_SOFTLIMIT_PAN_MINIMUM = -DEFAULT_SOFTLIMIT_PAN_MAXIMUM;  // -21000: -210 degrees
        public const int DEFAULT_SOFTLIMIT_TILT_MAXIMUM = 9500;  // 9500: +95 degrees
        public const int DEFAULT_SOFTLIMIT_TILT_MINIMUM = -DEFAULT_SOFTLIMIT_TILT_MAXIMUM;  // -9500: -95 degrees

        /// <summary>
        /// Stow position in degrees. StowCoordinates is built from these as (0, -90); it is the
        /// target of MoveToStow and of the optional move in Close.
        /// </summary>
        public const int DEFAULT_PAN_STOW = 0; // 0 degrees
        public const int DEFAULT_TILT_STOW = -90; // -90 degrees

        public const string ANGLE_UNITS = "°";

        /// <summary>
        /// Number of setpoints kept locally. Setpoints is created with this capacity and filled up
        /// to it, so indexes 0 to 31 are valid for the direct writes in ProcessReceivedMessage.
        /// </summary>
        public const int SETPOINT_COUNT = 32;

        /// <summary>
        /// File name stems for the two firmware flavours. They preset the open file dialog and
        /// become the remote file name during the upload; a case-insensitive Contains on them also
        /// helps pick the target directory.
        /// </summary>
        protected const string ELMO_OPEN_FILE_DIALOG_FILE = "atcd";
        protected const string AMC_OPEN_FILE_DIALOG_FILE = "rxd";
        private const string FILTER_SUPPORTED_FILES = "All supported firmware files |atcd*;rxd*";
        private const string FILTER_ELMO = "Elmo drive firmware files |atcd*";
        private const string FILTER_AMC = "AMC drive firmware files |rxd*";
        private const string FILTER_ALL_FILES = "All files |*";
        /// <summary>
        /// Four filter pairs joined with '|'. OpenFileDialog numbers filters from 1, so index 2
        /// selects the Elmo pair and index 3 the AMC pair; 1 is the combined pair and 4 the
        /// catch-all.
        /// </summary>
        protected const string DEFAULT_OPEN_FILE_DIALOG_FILTER = "All supported firmware files |atcd*;rxd*|Elmo drive firmware files |atcd*|AMC drive firmware files |rxd*|All files |*";
        protected const int ELMO_OPEN_FILE_DIALOG_FILTER_INDEX = 2;
        protected const int AMC_OPEN_FILE_DIALOG_FILTER_INDEX = 3;

        public const int SERIAL_NUMBER_LENGTH = 8;
        #endregion

        #region Types

        /// <summary>
        /// Bit flags combined in ErrorStatus. updateErrorStatus sets or clears each bit on its own,
        /// so several faults can show at once: a machine status error plus a pan drive error gives
        /// 0x10 | 0x40 = 0x50.
        /// </summary>
        [Flags()]
        public enum PanTiltErrorStatusType
        {
            None = 0x0,
            Zero_Speed_Fault = 0x1, 
            Soft_Limit_Fault = 0x2,
            Machine_Status_Error = 0x10,
            Internal_IP_Port_Ping_Response_Error = 0x20,
            Pan_Drive_Detail_Error = 0x40,
            Tilt_Drive_Detail_Error = 0x80,
        }

        #endregion

        #region Members

        /// <summary>
        /// Last jog reported by the device. The jog acknowledge updates it, and it is reset to a
        /// zero JogType whenever a status reply says the unit has stopped.
        /// </summary>
        public JogType Jog { get; private set; }

        /// <summary>
        /// Position in user coordinates, relative to the offset center, rebuilt from each position
        /// or status reply by updateCoordinates. MoveToCoordinates and Close compare against it to
        /// skip moves whose target is already reached.
        /// </summary>
        public CoordinatesFloatType OffsetCoordinates { get; private set; }

        public CoordinatesRawType OffsetCoordinatesRaw { get; private set; }

        /// <summary>
        /// Sum of OffsetCoordinates and OffsetAngle, recomputed in updateCoordinates.
        /// </summary>
        public CoordinatesFloatType AbsoluteCoordinates { get; private set; }

        /// <summary>
        /// One entry per setpoint, indexed directly by the setpoint number carried in read and save
        /// replies.
        /// </summary>
        public List<CoordinatesFloatType> Setpoints { get; private set; }

        /// <summary>
        /// Offset of the user coordinate origin, held here in degrees and in OffsetAngleRaw in raw
        /// units. Soft limit replies are decoded against the raw form.
        /// </summary>
        public CoordinatesFloatType OffsetAngle { get; private set; }

        public CoordinatesRawType OffsetAngleRaw { get; private set; }

        public Boolean InvertedStatus { get; private set; }

        /// <summary>
        /// True while the last position or status reply reported motion. It drives the poll
        /// interval and gates ImmediateStop.
        /// </summary>
        public Boolean MoveStatus { get; private set; }

        public MachineStatusType MachineStatus { get; private set; }
        /// <summary>
        /// Reads the serial number programmed into the non-volatile memory of the device when it was manufactured.
        /// </summary>
        public string SerialNumber { get; private set; }
        /// <summary>
        /// Reads the firmware revision programmed into the non-volatile memory of the device when it was manufactured.
        /// </summary>
        public string FirmwareRevision { get; private set; }
        /// <summary>
        /// Read machine name.
        /// Format: nnnnn where n = 1...32 ASCII characters, up to 32 characters
        /// </summary>
        public string MachineName { get; private set; }
 
        /// <summary>
        /// Drive detail status is replaced as a whole object by each drive detail or combined
        /// status reply, and it feeds the pan and tilt drive bits of ErrorStatus.
        /// </summary>
        public DriveDetailStatusType PanDriveDetailStatus { get; private set; }
        public DriveDetailStatusType TiltDriveDetailStatus { get; private set; }
        /// <summary>
        /// Limits as the user sees them, taken from the latest read or set reply. A zero pan or
        /// tilt speed raises Zero_Speed_Fault.
        /// </summary>
        public SpeedLimitsType SpeedLimits { get; private set; }
        public AccelerationLimitsType AccelerationLimits { get; private set; }
        public AccelerationLimitsType DecelerationLimits { get; private set; }
        
        /// <summary>
        /// Machine-level form of each limit, taken from the reply's PhysicsLimitProperty. The
        /// SetSpeedLimits, SetAccelerationLimits and SetDecelerationLimits overloads compare
        /// against these and send nothing when the requested value matches.
        /// </summary>
        protected PhysicsLimitType MachineSpeedLimits { get; private set; }
        protected PhysicsLimitType MachineAccelerationLimits { get; private set; }
        protected PhysicsLimitType MachineDecelerationLimits { get; private set; }

        /// <summary>
        /// Soft limits indexed by the integer value of AxisDirectionType. Entries are inserted as
        /// per-direction replies arrive, or the whole list is replaced by a bulk reply;
        /// updateCoordinates and the move responses receive it.
        /// </summary>
        public List<SoftLimitType> SoftLimits;

        /// <summary>
        /// Whether the internal port ping bits count. The firmware revision reply sets it, and
        /// while it is false updateErrorStatus never raises Internal_IP_Port_Ping_Response_Error.
        /// </summary>
        public bool InternalIpPortPingResponseIsValid { get; private set; }

        /// <summary>
        /// Current combination of PanTiltErrorStatusType flags, rebuilt bit by bit in
        /// updateErrorStatus.
        /// </summary>
        public PanTiltErrorStatusType ErrorStatus { get; private set; }
        public string ErrorText { get; private set; }

        /// <summary>
        /// Parameter is the ftp port number.
        /// </summary>
        public int FtpPort { get; set; }
        /// <summary>
        /// Parameter is the telnet port number.
        /// </summary>
        public int TelnetPort { get; set; }
        /// <summary>
        /// Moxa login user name to telnet and ftp.
        /// </summary>
        public string MoxaLoginUsername { get; set; }
        /// <summary>
        /// Moxa login password to telnet and ftp.
        /// </summary>
        public string MoxaLoginPassword { get; set; }
        
        /// <summary>
        /// Default user name for both FTP and telnet. InitializeProperties copies it into
        /// MoxaLoginUsername, and LoadOptionSettings then replaces it from stored settings.
        /// </summary>
        private string MOXA_LOGIN_USERNAME = "root"; // Moxa login username to telnet and ftp.
        private string MOXA_LOGIN_PASSWORD = "<password>"; // Moxa login password to telnet and ftp.

        /// <summary>
        /// Drive family, Unknown until the firmware revision reply. It chooses between per-item and
        /// bulk queries, the file dialog's filter and file name, and the remote paths the workers
        /// use.
        /// </summary>
        public PanTiltServoDriveType PanTiltServoDrive { get; private set; }

        public bool TourIsRunning { get; set; }

        public CoordinatesFloatType StowCoordinates { get; private set; }
        /// <summary>
        /// When true, Close queues a move to StowCoordinates before closing the socket, unless the
        /// unit already reports that position.
        /// </summary>
        public bool StowOnClose { get; set; }

        /// <summary>
        /// Worker and progress form used by UpdateFirmware. The form is shown modally while the
        /// worker runs on a thread-pool thread.
        /// </summary>
        private BackgroundWorker backgroundWorkerFirmwareUpdate;
        private FormProgress progressForm;

        /// <summary>
        /// Worker for DeleteConfigFile. It shares progressForm and firmwareUpdateResult with the
        /// firmware path, and each operation resets firmwareUpdateResult to Unknown_failure before
        /// it starts.
        /// </summary>
        private BackgroundWorker backgroundWorkerFileDelete;

        /// <summary>
        /// Outcome of the last firmware update or configuration delete. The UI method resets it
        /// before a run; failure paths write it directly and completion handlers copy a success
        /// into it; the UI method reads it after the progress form returns.
        /// </summary>
        private MoxaFirmwareUpdateResultType firmwareUpdateResult;
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new Moxa pan-tilt device.
        /// </summary>
        public MoxaDevice()
        {
            // All field setup lives in the InitializeProperties override; the constructor only
            // traces.
            string mName = "::MoxaDevice()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);
        }
        #endregion

        #region Device interface functions & Methods
        /// <summary>
        /// This function disconnects the IO resource used to establish communications with the device. 
        /// For LANs it is the socket, and for serial ports it is the port. 
        /// If requested, the device is moved to its stow position first.
        /// </summary>
        /// <param name="reason">String used to describe the reason for disconnecting.</param>
        public override void Close(string reason)
        {
            string mName = "::Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Stowing is attempted only while connected, because the stow move is a queued
            // command.
            if (!this.NotConnected)
            {
                if (this.StowOnClose)
                {
                    // The move is skipped when OffsetCoordinates already compares equal to the
                    // stow position.
                    if (this.OffsetCoordinates != this.StowCoordinates)
                    {
                        this.MoveToStow();
                    }
                }
            }

            /* Close TCP/IP socket connection. */
            base.Close(reason);

            // Cleared after the socket is closed, so a disconnected device never shows a tour as
            // running.
            TourIsRunning = false;
        }

        #region Device interface functions

        /// <summary>
        /// Uploads a firmware file selected by the user to the Moxa over FTP and reboots it over telnet.
        /// </summary>
        public void UpdateFirmware(Form parentForm)
        {
            string mName = "::UpdateFirmware";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            // One dialog instance serves every prompt and the final result. Message, caption, icon
            // and buttons are set again before each ShowDialog.
            MessageDialog messageDialog = new MessageDialog();
            messageDialog.Owner = parentForm;
            messageDialog.StartPosition = FormStartPosition.CenterParent;

            DialogResult dialogResult;

            // Proceeding while not connected only needs confirmation, because the upload and
            // reboot go over FTP and telnet; any answer other than Yes stops here.
            if (this.NotConnected)
            {
                messageDialog.Message = "The Moxa is not connected. Do you wish to proceed?";
                messageDialog.Caption = "Moxa Firmware Update";
                messageDialog.PictureBoxIcon = MessageBoxIcon.Exclamation;
                messageDialog.Buttons = MessageBoxButtons.YesNo;
                dialogResult = messageDialog.ShowDialog();
                if (dialogResult != DialogResult.Yes)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_USER_ACTION,
                        className + mName + ": Moxa not connected. User elected to quit.");
                    return;
                }
            }

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.FileName = "openMoxaFirmwareFileDialog";
            openFileDialog.CheckFileExists = true;
            openFileDialog.Multiselect = false;
            
            openFileDialog.Filter = DEFAULT_OPEN_FILE_DIALOG_FILTER;

            // The dialog opens on the filter and file stem of the detected drive; Elmo and Unknown
            // both take the Elmo branch.
            if (PanTiltServoDrive == PanTiltServoDriveType.Amc)
            {
                openFileDialog.FilterIndex = AMC_OPEN_FILE_DIALOG_FILTER_INDEX;
                openFileDialog.FileName = AMC_OPEN_FILE_DIALOG_FILE;
            }
            else
            {
                openFileDialog.FilterIndex = ELMO_OPEN_FILE_DIALOG_FILTER_INDEX;
                openFileDialog.FileName = ELMO_OPEN_FILE_DIALOG_FILE;
            }
            dialogResult = openFileDialog.ShowDialog();
            // A cancelled file choice returns before any remote action.
            if (dialogResult != DialogResult.OK)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_USER_ACTION,
                    className + mName + ": Open file dialog cancelled.");
                return;
            }

            // The version comes from the file's own bytes, not from its name. An empty result
            // marks the file as unknown and is shown as "unknown".
            string moxaFirmwareVersion = getVersionStringFromMoxaFirmwareFile(openFileDialog.FileName);
            bool isUnkownMoxaFirmwareFile = false;

            // A file counts as recognised only if the extracted text contains "rev_" or "rxd-",
            // compared in lower case; otherwise the user must confirm to continue.
            if (String.IsNullOrEmpty(moxaFirmwareVersion))
            {
                moxaFirmwareVersion = "unknown";
                isUnkownMoxaFirmwareFile = true;
            }
            else if (!((moxaFirmwareVersion.ToLower().Contains("rev_") || 
                (moxaFirmwareVersion.ToLower().Contains("rxd-")))))
            {
                isUnkownMoxaFirmwareFile = true;
            }

            if (isUnkownMoxaFirmwareFile)
            {
                messageDialog.Message = "The Moxa firmware file is not recognized. Do you wish to proceed?";
                messageDialog.Caption = "Moxa Firmware Update";
                messageDialog.PictureBoxIcon = MessageBoxIcon.Exclamation;
                messageDialog.Buttons = MessageBoxButtons.YesNo;
                dialogResult = messageDialog.ShowDialog();
                if (dialogResult != DialogResult.Yes)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_USER_ACTION,
                        className + mName + ": Moxa firmware file is not recognized. User elected to quit.");
                    return;
                }
            }

            // A mismatch is an Elmo-style "rev_" image for an AMC drive or an AMC-style "rxd-"
            // image for an Elmo drive. With an Unknown drive neither test fires, so no
            // compatibility warning is shown.
            bool moxaFirmwareVersionMatchesHardware = true;
            if ( ( moxaFirmwareVersion.ToLower().Contains("rev_") && (this.PanTiltServoDrive == PanTiltServoDriveType.Amc ))
                ||
                ( moxaFirmwareVersion.ToLower().Contains("rxd-") && (this.PanTiltServoDrive == PanTiltServoDriveType.Elmo ))
                )
            {
                moxaFirmwareVersionMatchesHardware = false;
            }


            if (!moxaFirmwareVersionMatchesHardware)
            {
                messageDialog.Message = "The Moxa firmware file is not compatible with the current hardware. Do you wish to proceed?";
                messageDialog.Caption = "Moxa Firmware Update";
                messageDialog.PictureBoxIcon = MessageBoxIcon.Exclamation;
                messageDialog.Buttons = MessageBoxButtons.YesNo;
                dialogResult = messageDialog.ShowDialog();
                if (dialogResult != DialogResult.Yes)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_USER_ACTION,
                        className + mName + ": Moxa firmware file is not compatible. User elected to quit.");
                    return;
                }
            }

            // DeviceVersion is set from the firmware revision reply. Before that reply arrives it
            // may be empty and is shown as "unknown".
            string moxaCurrentFirmwareVersion = this.DeviceVersion;
            if (String.IsNullOrEmpty(moxaCurrentFirmwareVersion))
            {
                moxaCurrentFirmwareVersion = "unknown";
            }
            messageDialog.Message = "Are you sure you want to overwrite Moxa firmware version " 
                + moxaCurrentFirmwareVersion + " with " + moxaFirmwareVersion + "? This is your last chance to quit "
                + "before the Moxa firmware is updated.";
            messageDialog.Caption = "Moxa Firmware Update";
            messageDialog.PictureBoxIcon = MessageBoxIcon.Question;
            messageDialog.Buttons = MessageBoxButtons.YesNo;
            dialogResult = messageDialog.ShowDialog();
            if (dialogResult != DialogResult.Yes)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_USER_ACTION,
                    className + mName + ": Last chance. User elected to quit.");
                return;
            }

            Debugging.TRACE_EVENT(TraceEventType.Start, Debugging.EVENT_ACT,
                className + mName + ": Moxa firmware update: old firmware=" + moxaCurrentFirmwareVersion
                + ", new firmware=" + moxaFirmwareVersion);

            // Reset before the worker starts, so a run that ends without writing a result still
            // reads as a failure.
            firmwareUpdateResult = MoxaFirmwareUpdateResultType.Unknown_failure;
            // The chosen path is the worker's argument. The worker runs on a thread-pool thread
            // while this method blocks in the modal progress form below.
            backgroundWorkerFirmwareUpdate.RunWorkerAsync(openFileDialog.FileName);

            progressForm = new FormProgress("Updating Moxa Firmware", false, DEFAULT_UPDATE_DURATION / 1000 + 1);
            progressForm.Owner = parentForm;
            progressForm.StartPosition = FormStartPosition.CenterParent;
            progressForm.TimerProgressStart();
            // ShowDialog runs a modal message loop. If the worker finishes while the form is open,
            // its RunWorkerCompleted event, raised through the synchronization context captured by
            // RunWorkerAsync, is handled before this method continues.
            progressForm.ShowDialog();

            // If the form returns while the worker is still running, cancellation is requested and
            // 500 ms allowed. The message then reflects whatever firmwareUpdateResult holds at
            // that moment.
            if (backgroundWorkerFirmwareUpdate.IsBusy)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_INTENTIONAL_EXCEPTION,
                    className + mName + ": backgroundWorkerFirmwareUpdate is not finished... cancelling.");
                backgroundWorkerFirmwareUpdate.CancelAsync();
                Thread.Sleep(500);
            }

            // The success text reads DeviceVersion again, which is the value from the latest
            // firmware revision reply.
            if (firmwareUpdateResult == MoxaFirmwareUpdateResultType.Success)
            {
                messageDialog.Caption = "Update Complete";
                messageDialog.PictureBoxIcon = MessageBoxIcon.Information;
                messageDialog.Message = "The Moxa firmware was successfully updated to version "
                    + this.DeviceVersion;
            }
            else
            {
                messageDialog.Caption = "Update Failed";
                messageDialog.PictureBoxIcon = MessageBoxIcon.Hand;
                string tempString = String.Empty;
                // Maps the outcome to the opening words of the failure sentence; for example,
                // Telnet_failure yields "A Telnet error occurred during the Moxa firmware update
                // process."
                switch (firmwareUpdateResult)
                {
                    case MoxaFirmwareUpdateResultType.FTP_failure:
                        tempString = "An FTP";
                        break;
                    case MoxaFirmwareUpdateResultType.Reconnect_failure:
                        tempString = "A connection";
                        break;
                    case MoxaFirmwareUpdateResultType.Success:
                        tempString = "A successful";
                        break;
                    case MoxaFirmwareUpdateResultType.Telnet_failure:
                        tempString = "A Telnet";
                        break;
                    case MoxaFirmwareUpdateResultType.Unknown_failure:
                        tempString = "An unknown";
                        break;
                    default:
                        tempString = "An unknown";
                        break;
                }
                messageDialog.Message = tempString + " error occurred during the Moxa firmware update process."
                        + " The Moxa firmware was probably not updated successfully."
                        + " Try resetting the Moxa or updating the firmware again to fix the problem.";
            }
            // The final text is also logged as the stop event, so the log holds exactly what the
            // user saw.
            Debugging.TRACE_EVENT(TraceEventType.Stop, Debugging.EVENT_UPDATE_STOP,
                className + mName + ": " + messageDialog.Message);
            messageDialog.Buttons = MessageBoxButtons.OK;
            messageDialog.ShowDialog();
        }
        
        #endregion

        /// <summary>
        /// This function starts a background job which causes the remote Moxa to delete its 
        /// local config file.
        /// </summary>
        public void DeleteConfigFile(Form parentForm)
        {
            string mName = "::DeleteConfigFile";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            MessageDialog messageDialog = new MessageDialog();
            messageDialog.Owner = parentForm;
            messageDialog.StartPosition = FormStartPosition.CenterParent;

            DialogResult dialogResult;

            // Same guard as UpdateFirmware. The delete runs over telnet, so a closed command
            // socket only needs confirmation.
            if (this.NotConnected)
            {
                messageDialog.Message = "The Moxa is not connected. Do you wish to proceed?";
                messageDialog.Caption = "Delete Configuration File";
                messageDialog.PictureBoxIcon = MessageBoxIcon.Exclamation;
                messageDialog.Buttons = MessageBoxButtons.YesNo;
                dialogResult = messageDialog.ShowDialog();
                if (dialogResult != DialogResult.Yes)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_USER_ACTION,
                        className + mName + ": Moxa not connected. User elected to quit.");
                    return;
                }
            }

            
            messageDialog.Message = "Are you sure you want to delete the Moxa configuration file? This is your last chance to quit "
                + "before the Moxa configuration file is deleted.";
            messageDialog.Caption = "Moxa Configuration File Delete";
            messageDialog.PictureBoxIcon = MessageBoxIcon.Question;
            messageDialog.Buttons = MessageBoxButtons.YesNo;
            dialogResult = messageDialog.ShowDialog();
            if (dialogResult != DialogResult.Yes)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_USER_ACTION,
                    className + mName + ": Last chance. User elected to quit.");
                return;
            }

            Debugging.TRACE_EVENT(TraceEventType.Start, Debugging.EVENT_ACT,
                className + mName + ": Deleting Moxa Configuration File");

            // The delete outcome reuses firmwareUpdateResult and its enum. It is reset here so
            // that a run which writes nothing still reads as a failure.
            firmwareUpdateResult = MoxaFirmwareUpdateResultType.Unknown_failure;
            // No argument is passed; the worker picks the remote file from PanTiltServoDrive.
            backgroundWorkerFileDelete.RunWorkerAsync();

            // The progress form is given 29, from 28000 / 1000 + 1.
            progressForm = new FormProgress("Deleting Moxa Configuration File", false, DEFAULT_FILE_DELETE_DURATION / 1000 + 1);
            progressForm.Owner = parentForm;
            progressForm.StartPosition = FormStartPosition.CenterParent;
            progressForm.TimerProgressStart();
            progressForm.ShowDialog();

            // Same cancellation handling as the firmware path: cancellation is requested and 500
            // ms allowed before the result is read.
            if (backgroundWorkerFileDelete.IsBusy)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_INTENTIONAL_EXCEPTION,
                    className + mName + ": backgroundWorkerFileDelete is not finished... cancelling.");
                backgroundWorkerFileDelete.CancelAsync();
                Thread.Sleep(500);
            }

            if (firmwareUpdateResult == MoxaFirmwareUpdateResultType.Success)
            {
                messageDialog.Caption = "Delete Complete";
                messageDialog.PictureBoxIcon = MessageBoxIcon.Information;
                messageDialog.Message = "The Moxa configuration file was successfully deleted";
            }
            else
            {
                messageDialog.Caption = "Delete Failed";
                messageDialog.PictureBoxIcon = MessageBoxIcon.Hand;
                string tempString = String.Empty;
                switch (firmwareUpdateResult)
                {
                    case MoxaFirmwareUpdateResultType.FTP_failure:
                        tempString = "An FTP";
                        break;
                    case MoxaFirmwareUpdateResultType.Reconnect_failure:
                        tempString = "A connection";
                        break;
                    case MoxaFirmwareUpdateResultType.Success:
                        tempString = "A successful";
                        break;
                    case MoxaFirmwareUpdateResultType.Telnet_failure:
                        tempString = "A Telnet";
                        break;
                    case MoxaFirmwareUpdateResultType.Unknown_failure:
                        tempString = "An unknown";
                        break;
                    default:
                        tempString = "An unknown";
                        break;
                }
                messageDialog.Message = tempString + " error occurred during the Moxa configuration file delete process."
                        + " The Moxa configuration file was probably not deleted successfully."
                        + " Try resetting the Moxa or deleting the configuration file again to fix the problem.";
            }
            Debugging.TRACE_EVENT(TraceEventType.Stop, Debugging.EVENT_UPDATE_STOP,
                className + mName + ": " + messageDialog.Message);
            messageDialog.Buttons = MessageBoxButtons.OK;
            messageDialog.ShowDialog();
        }

        /// <summary>
        /// Moves the Moxa to the stow position.
        /// </summary>
        public void MoveToStow()
        {
            string mName = "::MoveToStow";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            // Goes through the same check as any other move, so nothing is queued when the unit
            // already reports the stow position.
            MoveToCoordinates(StowCoordinates);
        }
        
        /// <summary>
        /// Reset Moxa to default values.
        /// Moves Moxa to 0,0.
        /// </summary>
        public void RestoreDefaults()
        {
            string mName = "::RestoreDefaults";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            // Raised first, so the machine-center acknowledge, from the command queued last below,
            // can mark the end of the sequence.
            restoringDefaults = true;

            Debugging.TRACE_EVENT(TraceEventType.Start, Debugging.EVENT_ACT,
                className + mName + ": restoring defaults.");

            // A stop is queued only if MoveStatus says the unit is moving.
            ImmediateStop();

            /* Set speed, acceleration and deceleration limits. */
            SetSpeedLimits(MAXIMUM_PAN_SPEED, MAXIMUM_TILT_SPEED);              // 60,60
            // Each limit setter sends nothing if the device already holds the same machine limit.
            // SetSpeedLimits also records the value as desiredSpeedLimits, which updateMoveStatus
            // reapplies when the unit is idle.
            SetAccelerationLimits(MAXIMUM_PAN_ACCELERATION, MAXIMUM_TILT_ACCELERATION);
            SetDecelerationLimits(MAXIMUM_PAN_ACCELERATION, MAXIMUM_TILT_ACCELERATION);

            // False restores normal axis direction; the acknowledge also queues a position query.
            SetPanAndTiltAxisInversion(false);

            // The acknowledges for these three clears each trigger follow-up work: the offset
            // clear rereads offset, soft limits, setpoints and position; the setpoint clear zeroes
            // Setpoints locally; the soft-limit clear empties and rereads SoftLimits.
            ClearOffsetCenter();
            ClearAllSetpoints();
            ClearAllSoftLimits();

            // A zero JogType is always sent, because SetJog only skips repeats of a nonzero jog.
            SetJog(new JogType());
            // Queued last; its acknowledge clears restoringDefaults.
            MoveToMachineCenter();
        }

        /// <summary>
        /// Sends the given text to the Moxa as a custom command.
        /// </summary>
        /// <param name="text"></param>
        public override void SendCustomCommand(string text)
        {
            string mName = "::SendCustomCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // The raw text is wrapped as a MoxaCommand. ProcessReceivedMessage logs replies to
            // custom commands and returns without touching cached state.
            MoxaCommand c = new MoxaCommand(text);
            AddCommandToTransmitQueue(c);
        }

        /// <summary>
        /// This function assigns the stored option settings to the instance properties
        /// and updates the IO resource data members. This version uses 
        /// a LAN port and IP parameters.
        /// </summary>
        public override void LoadOptionSettings()
        {
            string mName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.EVENT_INFORMATION,
                className + mName);

            try
            {
                // The device name is generally set in the Device Configuration dialog.
                if (String.IsNullOrEmpty(this.DeviceName))
                {
                    // A name already chosen is kept; only an empty name takes the stored default.
                    this.DeviceName = Settings.Default.SettingDefaultDeviceName;
                }
                this.DeviceDescription = Settings.Default.SettingDefaultDeviceDescription;

                this.RemotePort = Settings.Default.SettingDefaultPort;   // TCP port 10100
                this.ResponseTimeoutTimerInterval = Settings.Default.SettingDefaultResponseTimeout;
                this.ResponseTimeoutRetries = Settings.Default.SettingDefaultRetryAttempts;
                this.SendBufferSize = Settings.Default.SettingDefaultSendBufferSize; // device defines its own
                this.SocketTimeOut = Settings.Default.SettingDefaultSocketTimeout;

                // These stored values replace the ports and credentials that InitializeProperties
                // assigned just before calling this method.
                this.WebPagePort = Settings.Default.SettingDefaultWebPagePort;
                this.FtpPort = Settings.Default.SettingDefaultFtpPort;
                this.TelnetPort = Settings.Default.SettingDefaultTelnetPort;
                this.MoxaLoginPassword = Settings.Default.SettingDefaultPassword;
                this.MoxaLoginUsername = Settings.Default.SettingDefaultUserName;

                // Both poll intervals come from settings. The active StatusTimerInterval is then
                // picked by MoveStatus, so a reload while moving keeps the fast rate.
                this.moxaStatusTimerIntervalWhileMoving = Settings.Default.SettingDefaultMovingStatusTimerInterval;
                this.moxaStatusTimerInterval = Settings.Default.SettingDefaultStatusTimerInterval;
                if (this.MoveStatus)
                {
                    this.StatusTimerInterval = this.moxaStatusTimerIntervalWhileMoving;
                }
                else
                {
                    this.StatusTimerInterval = moxaStatusTimerInterval;
                }
                this.StowOnClose = Settings.Default.SettingDefaultStowOnClose;
            }
            catch (Exception e)
            {
                // A failure is only logged. Properties assigned before the failing setting keep
                // their new values, and the rest keep their earlier ones.
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.EVENT_ERROR,
                    className + mName + ": Error loading option settings: " + e.ToString());
            }
        }

        #region Functions that query Moxa for data

        public void SetJog(int panSpeed, int tiltSpeed)
        {
            string mName = "::SetJog(int, int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            JogType jogType = new JogType(panSpeed, tiltSpeed);
            SetJog(jogType);
        }

        public void SetJog(JogType jogSpeed)
        {
            string mName = "::SetJog(JogType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            // Skips a repeat of the current nonzero jog. A zero jog, which stops jogging, is
            // always sent, and so is any change.
            if (Jog == jogSpeed && ((int)jogSpeed.Pan != 0 || (int)jogSpeed.Tilt != 0))
            {
                return;
            }
            JogCommand c = new JogCommand(jogSpeed);
            // Jog is not changed here. It is updated when the device acknowledges, and that
            // acknowledge also queues a position query.
            AddCommandToTransmitQueue(c);
        }

        public void MoveToCoordinatesRaw(int rawPanAngle, int rawTiltAngle)
        {
            string mName = "::MoveToCoordinatesRaw";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Raw angles are converted with MoxaResponse.ConvertRawAngleToFloat and sent through
            // the float path, so the already-there check applies here too.
            MoveToCoordinates(MoxaResponse.ConvertRawAngleToFloat(rawPanAngle),
                MoxaResponse.ConvertRawAngleToFloat(rawTiltAngle));
        }

        public void MoveToCoordinates(float panAngle, float tiltAngle)
        {
            string mName = "::MoveToCoordinates(float, float)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            CoordinatesFloatType panAndTiltAngles =
                new CoordinatesFloatType(panAngle, tiltAngle);
            MoveToCoordinates(panAndTiltAngles);
        }

        public void MoveToCoordinates(CoordinatesFloatType panAndTiltAngles)
        {
            string mName = "::MoveToCoordinates(CoordinatesFloatType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Nothing is queued when the target compares equal to the last reported position,
            // which also avoids the acknowledge and the position query it would trigger.
            if (OffsetCoordinates == panAndTiltAngles)
            {
                return;
            }

            MoveToCoordinatesCommand c = new MoveToCoordinatesCommand(panAndTiltAngles);
            AddCommandToTransmitQueue(c);
        }

        public void MoveToSetpoint(int number)
        {
            string mName = "::MoveToSetpoint(int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            SetpointType setpoint = new SetpointType(number);
            MoveToSetpoint(setpoint);
        }

        public void MoveToSetpoint(SetpointType setpoint)
        {
            string mName = "::MoveToSetpoint(SetpointType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // The acknowledge queues a position and move status query. If that reply shows motion,
            // updateMoveStatus switches polling to the fast rate.
            MoveToSetpointCommand c = new MoveToSetpointCommand(setpoint);
            AddCommandToTransmitQueue(c);
        }

        public void MoveIncrementallyByAngles(float panAngle, float tiltAngle)
        {
            string mName = "::MoveIncrementallyByAngles(float, float)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            CoordinatesFloatType panAndTiltAngles = new CoordinatesFloatType(panAngle, tiltAngle);
            MoveIncrementallyByAngles(panAndTiltAngles);
        }

        public void MoveIncrementallyByAngles(CoordinatesFloatType panAndTiltAngles)
        {
            string mName = "::MoveIncrementallyByAngles(CoordinatesFloatType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // A relative move. Unlike MoveToCoordinates there is no early return, so a zero
            // increment is still sent.
            MoveIncrementallyByAnglesCommand c = new MoveIncrementallyByAnglesCommand(panAndTiltAngles);
            AddCommandToTransmitQueue(c);
        }

        public void MoveToSetpointHome()
        {
            string mName = "::MoveToSetpointHome";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            MoveToSetpointHomeCommand c = new MoveToSetpointHomeCommand();
            AddCommandToTransmitQueue(c);
        }

        public void MoveToMachineCenter()
        {
            string mName = "::MoveToMachineCenter";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            MoveToMachineCenterCommand c = new MoveToMachineCenterCommand();
            AddCommandToTransmitQueue(c);
        }

        public void SavePresentPositionToSetpoint(int number)
        {
            string mName = "::SavePresentPositionToSetpoint(int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            SetpointType setpoint = new SetpointType(number);
            SavePresentPositionToSetpoint(setpoint);
        }

        public void SavePresentPositionToSetpoint(SetpointType setpoint)
        {
            string mName = "::SavePresentPositionToSetpoint(SetpointType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // The acknowledge names the setpoint that was filled, and ProcessReceivedMessage reads
            // it back, so Setpoints holds what the device stored.
            SavePresentPositionToSetpointCommand c = new SavePresentPositionToSetpointCommand(setpoint);
            AddCommandToTransmitQueue(c);
        }

        public void SaveCoordinatesToSetpoint(int setpointNumber, float panAngle, float tiltAngle)
        {
            string mName = "::SaveCoordinatesToSetpoint(int, float, float)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            SetpointType setpoint = new SetpointType(setpointNumber);
            CoordinatesFloatType panAndTiltAngles = new CoordinatesFloatType(panAngle, tiltAngle);

            SaveCoordinatesToSetpoint(setpoint, panAndTiltAngles);
        }

        public void SaveCoordinatesToSetpoint(SetpointType setpoint, CoordinatesFloatType panAndTiltAngles)
        {
            string mName = "::SaveCoordinatesToSetpoint(SetpointType, CoordinatesFloatType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // The acknowledge carries the setpoint and coordinates, which ProcessReceivedMessage
            // writes straight into Setpoints without a read back.
            SaveCoordinatesToSetpointCommand c = new SaveCoordinatesToSetpointCommand(setpoint, panAndTiltAngles);
            AddCommandToTransmitQueue(c);
        }

        public void SavePresentPositionAsSoftLimit(AxisDirectionType softLimitAxisAndDirection)
        {
            string mName = "::SavePresentPositionAsSoftLimit";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // The acknowledge names the axis and direction, and that one soft limit is then read
            // back into SoftLimits.
            SavePresentPositionAsSoftLimitCommand c = new SavePresentPositionAsSoftLimitCommand(softLimitAxisAndDirection);
            AddCommandToTransmitQueue(c);
        }

        public void SavePresentPositionAsOffsetCenter()
        {
            string mName = "::SavePresentPositionAsOffsetCenter";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // A new offset center shifts every user coordinate. Its acknowledge therefore rereads
            // the offset angle, all soft limits, the position and all setpoints.
            SavePresentPositionAsOffsetCenterCommand c = new SavePresentPositionAsOffsetCenterCommand();
            AddCommandToTransmitQueue(c);
        }

        public void OffsetUserCoordinatesOriginByAngles(float panAngle, float tiltAngle)
        {
            string mName = "::OffsetUserCoordinatesOriginByAngles(float, float)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            CoordinatesFloatType panAndTiltAngles = new CoordinatesFloatType(panAngle, tiltAngle);
            OffsetUserCoordinatesOriginByAngles(panAndTiltAngles);
        }

        public void OffsetUserCoordinatesOriginByAngles(CoordinatesFloatType panAndTiltAngles)
        {
            string mName = "::OffsetUserCoordinatesOriginByAngles(CoordinatesFloatType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // The acknowledge updates OffsetAngle from the reply at once, then queues the same
            // full set of rereads as a new offset center.
            OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesCommand c
                = new OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesCommand(panAndTiltAngles);
            AddCommandToTransmitQueue(c);
        }

        public void SaveEnteredValueToSoftLimit(AxisDirectionType softLimitAxisAndDirection, float angle)
        {
            string mName = "::SaveEnteredValueToSoftLimit(AxisDirectionType, float)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            /* Convert to raw. It will be restored to float value in the response object. */

            ConstrainedFloatType panOrTiltAngle = null;

            // Clockwise and Counterclockwise are pan directions; every other AxisDirectionType is
            // treated as tilt.
            if (softLimitAxisAndDirection == AxisDirectionType.Clockwise ||
                softLimitAxisAndDirection == AxisDirectionType.Counterclockwise)
            {
                panOrTiltAngle = new PanAngleCoordinateFloatType(angle);
            }
            else
            {
                panOrTiltAngle = new TiltAngleCoordinateFloatType(angle);
            }

            // Degrees become raw hundredths by multiplying by 100 and casting to int, which
            // truncates toward zero: 45.5 becomes 4550 and -0.019 becomes -1.
            SaveEnteredValueToSoftLimit(softLimitAxisAndDirection, (int)(panOrTiltAngle.Value * 100F));
        }

        public void SaveEnteredValueToSoftLimit(AxisDirectionType softLimitAxisAndDirection, int rawAngle)
        {
            string mName = "::SaveEnteredValueToSoftLimit(AxisDirectionType, int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            ConstrainedIntegerType panOrTiltAngle = null;

            if (softLimitAxisAndDirection == AxisDirectionType.Clockwise ||
                softLimitAxisAndDirection == AxisDirectionType.Counterclockwise)
            {
                panOrTiltAngle = new PanAngleCoordinateRawType(rawAngle);
            }
            else
            {
                panOrTiltAngle = new TiltAngleCoordinateRawType(rawAngle);
            }

            // The acknowledge is decoded against OffsetAngleRaw, and the result replaces the entry
            // for that direction in SoftLimits.
            SaveEnteredValueToSoftLimitCommand c
                = new SaveEnteredValueToSoftLimitCommand(softLimitAxisAndDirection, panOrTiltAngle);
            AddCommandToTransmitQueue(c);
        }

        /// <summary>
        /// Requests the soft limit for the given axis and direction from the Moxa.
        /// </summary>
        /// <param name="softLimitAxisAndDirection"></param>
        public void ReadSoftLimit(AxisDirectionType softLimitAxisAndDirection)
        {
            string mName = "::ReadSoftLimit";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // The reply is stored at its direction's index in SoftLimits, and it also sets
            // StartupComplete.
            ReadSoftLimitCommand c = new ReadSoftLimitCommand(softLimitAxisAndDirection);
            AddCommandToTransmitQueue(c);
        }

        public void ReadSetpointCoordinates(int setpointNumber)
        {
            string mName = "::ReadSetpointCoordinates(int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            SetpointType setpoint = new SetpointType(setpointNumber);
            ReadSetpointCoordinates(setpoint);
        }

        public void ReadSetpointCoordinates(SetpointType setpoint)
        {
            string mName = "::ReadSetpointCoordinates(SetpointType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Used for each of the 32 setpoints in turn on Elmo drives, and after a save to
            // refresh one entry; the reply writes Setpoints at the number it returns.
            ReadSetpointCoordinatesCommand c = new ReadSetpointCoordinatesCommand(setpoint);
            AddCommandToTransmitQueue(c);
        }

        public void ReadOffsetAngle()
        {
            string mName = "::ReadOffsetAngle";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // The reply sets OffsetAngle and OffsetAngleRaw. Soft limit replies are decoded
            // against the raw value, so this read is queued ahead of them wherever both are
            // needed.
            ReadOffsetAngleCommand c = new ReadOffsetAngleCommand();
            AddCommandToTransmitQueue(c);
        }

        public void ReadInvertedStatus()
        {
            string mName = "::ReadInvertedStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            ReadInvertedStatusCommand c = new ReadInvertedStatusCommand();
            AddCommandToTransmitQueue(c);
         }

        public void GetPositionAndMoveStatus()
        {
            string mName = "::GetPositionAndMoveStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Besides the timer, this query is queued after most move, jog, stop and inversion
            // acknowledges. The send hook and the reply together decide the poll interval.
            GetPositionAndMoveStatusCommand c = new GetPositionAndMoveStatusCommand();
            AddCommandToTransmitQueue(c);
        }

        public void GetMachineStatus()
        {
            string mName = "::GetMachineStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Sent only on the Elmo polling path and after a reset; other drives get machine
            // status inside the combined GetStatus reply.
            GetMachineStatusCommand c = new GetMachineStatusCommand();
            AddCommandToTransmitQueue(c);
        }

        public void GetMachineSerialNumberAndFirmwareRevision()
        {
            string mName = "::GetMachineSerialNumberAndFirmwareRevision";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            // The reply sets SerialNumber, FirmwareRevision and DeviceVersion, and its revision
            // prefix sets PanTiltServoDrive.
            GetMachineSerialNumberAndFirmwareRevisionCommand c = new GetMachineSerialNumberAndFirmwareRevisionCommand();
            AddCommandToTransmitQueue(c);
        }

        public void SetMachineSerialNumber(string serialNumber)
        {
            string mName = "::SetMachineSerialNumber";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            SetMachineSerialNumberCommand c = new SetMachineSerialNumberCommand(serialNumber);
            AddCommandToTransmitQueue(c);
        }

        public void PerformResetAndSelfTest()
        {
            string mName = "::PerformResetAndSelfTest";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Pending commands are cleared from the transmit buffer before the reset is queued.
            // Sending the reset marks the device as resetting, and its acknowledge requests the
            // revision again.
            ClearTransmitBuffer();
            PerformResetAndSelfTestCommand c = new PerformResetAndSelfTestCommand();
            AddCommandToTransmitQueue(c);
        }

        /// <summary>
        /// Set machine speed limit.
        /// Format: aaa|bbb where aaa = jog speed (pan) and bbb = jog speed (tilt).
        /// Reading the machine speed limit shows a percentage of the maximum.
        /// Limit is from 001|001 to 250|250.
        /// Use the Moxa's protocol to set speed limits.
        /// </summary>
        public void SetSpeedLimitPercentages(int panSpeedLimitPercentage, int tiltSpeedLimitPercentage)
        {
            string mName = "::SetSpeedLimitPercentages(int, int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Percentages go through SpeedLimitsType.SetPercentages and then take the same
            // duplicate check and desired-value recording as absolute limits.
            SpeedLimitsType speedLimits = new SpeedLimitsType();
            speedLimits.SetPercentages(panSpeedLimitPercentage, tiltSpeedLimitPercentage);
            SetSpeedLimits(speedLimits);
        }

        public void SetSpeedLimits(float panSpeedLimit, float tiltSpeedLimit)
        {
            string mName = "::SetSpeedLimits(float, float)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            SpeedLimitsType speedLimits = new SpeedLimitsType(panSpeedLimit, tiltSpeedLimit);
            SetSpeedLimits(speedLimits);
        }

        public void SetSpeedLimits(PhysicsLimitType speedLimits)
        {
            string mName = "::SetSpeedLimits(PhysicsLimitType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // MachineSpeedLimits from the last reply decides whether anything is sent. A repeat of
            // the current setting is dropped, and desiredSpeedLimits then keeps its previous
            // value.
            if (MachineSpeedLimits == speedLimits)
            {
                return;
            }

            // Recorded before any acknowledge, so updateMoveStatus can send it again when a later
            // idle reply shows different limits after startup.
            desiredSpeedLimits = speedLimits;
            SetMachineSpeedLimitsCommand c = new SetMachineSpeedLimitsCommand(speedLimits);
            AddCommandToTransmitQueue(c);
        }

        /// <summary>
        /// Set machine acceleration limit.
        /// Format: aaa|bbb where aaa = acceleration speed (pan) and bbb = acceleration speed (tilt).
        /// Reading the machine acceleration limit shows a percentage of the maximum.
        /// Limit is 000|000 to 250|250.
        /// Use the Moxa's protocol to set acceleration limits.
        /// </summary>
        public void SetAccelerationLimitPercentages(int panAccelerationLimitPercentage, int tiltAccelerationLimitPercentage)
        {
            string mName = "::SetAccelerationLimitPercentages(int, int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            AccelerationLimitsType accelerationLimits = new AccelerationLimitsType();
            accelerationLimits.SetPercentages(panAccelerationLimitPercentage, tiltAccelerationLimitPercentage);
            SetAccelerationLimits(accelerationLimits);
        }

        public void SetAccelerationLimits(float panAccelerationLimit, float tiltAccelerationLimit)
        {
            string mName = "::SetAccelerationLimits(float, float)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            AccelerationLimitsType accelerationLimits 
                = new AccelerationLimitsType(panAccelerationLimit, tiltAccelerationLimit);
            SetAccelerationLimits(accelerationLimits);
        }

        public void SetAccelerationLimits(PhysicsLimitType accelerationLimits)
        {
            string mName = "::SetAccelerationLimits(PhysicsLimitType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Acceleration has no desired-value tracking; only the duplicate check against
            // MachineAccelerationLimits applies.
            if (MachineAccelerationLimits == accelerationLimits)
            {
                return;
            }

            SetMachineAccelerationLimitsCommand c = new SetMachineAccelerationLimitsCommand(accelerationLimits);
            AddCommandToTransmitQueue(c);
        }

        public void ReadMachineName()
        {
            string mName = "::ReadMachineName";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            ReadMachineNameCommand c = new ReadMachineNameCommand();
            AddCommandToTransmitQueue(c);
        }

        public void ReadMachineSpeedLimits()
        {
            string mName = "::ReadMachineSpeedLimits";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            /* The Moxa sends back the percentage equivalent to the setting. */
            ReadMachineSpeedLimitsCommand c = new ReadMachineSpeedLimitsCommand();
            AddCommandToTransmitQueue(c);
        }

        public void ReadMachineAccelerationLimits()
        {
            string mName = "::ReadMachineAccelerationLimits";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                    className + mName);

            /* The Moxa sends back the percentage equivalent to the setting. */
            ReadMachineAccelerationLimitsCommand c = new ReadMachineAccelerationLimitsCommand();
            AddCommandToTransmitQueue(c);
        }

        public void GetDriveDetailStatus()
        {
            string mName = "::GetDriveDetailStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // On Elmo this is polled only while the moving interval is not active and no reset is
            // in progress; the reply is decoded using PanTiltServoDrive.
            GetDriveDetailStatusCommand c = new GetDriveDetailStatusCommand();
            AddCommandToTransmitQueue(c);
        }

        public void ReadMachineDecelerationLimits()
        {
            string mName = "::ReadMachineDecelerationLimits";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                    className + mName);

            ReadMachineDecelerationLimitsCommand c = new ReadMachineDecelerationLimitsCommand();
            AddCommandToTransmitQueue(c);
        }

        public void SetDecelerationLimitPercentages(int panDecelerationLimitPercentage, int tiltDecelerationLimitPercentage)
        {
            string mName = "::SetDecelerationLimitPercentages(int, int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            AccelerationLimitsType decelerationLimits = new AccelerationLimitsType();
            decelerationLimits.SetPercentages(panDecelerationLimitPercentage, tiltDecelerationLimitPercentage);
            SetDecelerationLimits(decelerationLimits);
        }

        public void SetDecelerationLimits(float panDecelerationLimit, float tiltDecelerationLimit)
        {
            string mName = "::SetDecelerationLimits(float, float)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                    className + mName);

            AccelerationLimitsType decelerationLimits
                = new AccelerationLimitsType(panDecelerationLimit, tiltDecelerationLimit);
            SetDecelerationLimits(decelerationLimits);
        }

        public void SetDecelerationLimits(PhysicsLimitType decelerationLimits)
        {
            string mName = "::SetDecelerationLimits(PhysicsLimitType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            if (MachineDecelerationLimits == decelerationLimits)
            {
                return;
            }

            // Same duplicate check as acceleration, here against MachineDecelerationLimits.
            SetMachineDecelerationLimitsCommand c = new SetMachineDecelerationLimitsCommand(decelerationLimits);
            AddCommandToTransmitQueue(c);
        }

        /// <summary>
        /// Call this function using false for the parameter to restore the default behavior.
        /// </summary>
        /// <param name="inverted"></param>
        public void SetPanAndTiltAxisInversion(Boolean inverted)
        {
            string mName = "::SetPanAndTiltAxisInversion";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // The acknowledge stores the new InvertedStatus and queues a position query.
            SetPanAndTiltAxisInversionCommand c = new SetPanAndTiltAxisInversionCommand(inverted);
            AddCommandToTransmitQueue(c);
        }

        /// <summary>
        /// Call this function to restore the default center.
        /// </summary>
        public void ClearOffsetCenter()
        {
            string mName = "::ClearOffsetCenter";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // The acknowledge rereads offset angle, soft limits, setpoints and position.
            ClearOffsetCenterCommand c = new ClearOffsetCenterCommand();
            AddCommandToTransmitQueue(c);
        }

        /// <summary>
        /// This command sends a value from each of the Moxa setpoints to the response object.
        /// </summary>
        public void GetAllSetpoints()
        {
            string mName = "::GetAllSetpoints";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            // Elmo firmware does not support the bulk setpoint command, so this throws;
            // readAllSetpointCoordinates sends single reads on Elmo instead. Unknown and AMC
            // drives use the bulk command.
            if (this.PanTiltServoDrive == PanTiltServoDriveType.Elmo)
            {
                throw new NotImplementedException(className + mName +
                ": GetAllSetpointsCommand is not supported by Moxa firmware version " + this.FirmwareRevision);
            }

            GetAllSetpointsCommand c = new GetAllSetpointsCommand();
            AddCommandToTransmitQueue(c);
        }

        /// <summary>
        /// This command sends a value from each of the Moxa soft limits to the response object.
        /// </summary>
        public void GetAllSoftLimits()
        {
            string mName = "::GetAllSoftLimits";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            // Throws on Elmo for the same reason; ReadAllSoftLimits sends one read per direction
            // there instead.
            if (this.PanTiltServoDrive == PanTiltServoDriveType.Elmo)
            {
                throw new NotImplementedException(className + mName +
                ": GetAllSoftLimitsCommand is not supported by Moxa firmware version " + this.FirmwareRevision);
            }

            GetAllSoftLimitsCommand c = new GetAllSoftLimitsCommand();
            AddCommandToTransmitQueue(c);
        }

        public void GetStatus()
        {
            string mName = "::GetStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Combined position, machine and drive status. On Elmo, QueryStatus sends the separate
            // queries instead, so polling never reaches this throw.
            if (this.PanTiltServoDrive == PanTiltServoDriveType.Elmo)
            {
                throw new NotImplementedException(className + mName +
                ": GetStatusCommand is not supported by Moxa firmware version " + this.FirmwareRevision);
            }

            GetStatusCommand c = new GetStatusCommand();
            AddCommandToTransmitQueue(c);
        }

        /// <summary>
        /// This command clears the value in each of the Moxa setpoints.
        /// </summary>
        public void ClearAllSetpoints()
        {
            string mName = "::ClearAllSetpoints";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            // The acknowledge zeroes every local setpoint without a read back.
            ClearAllSetpointsCommand c = new ClearAllSetpointsCommand();
            AddCommandToTransmitQueue(c);
        }

        /// <summary>
        /// This command clears the value in each of the Moxa soft limits.
        /// </summary>
        public void ClearAllSoftLimits()
        {
            string mName = "::ClearAllSoftLimits";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                    className + mName);

            // The acknowledge empties SoftLimits and rereads them. On Elmo, the per-direction
            // Insert path then rebuilds the list from index 0.
            ClearAllSoftLimitsCommand c = new ClearAllSoftLimitsCommand();
            AddCommandToTransmitQueue(c);
        }

        public void ImmediateStop()
        {
            string mName = "::ImmediateStop";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                   className + mName);

            // A stop is queued only when MoveStatus says the unit is moving.
            if (!this.MoveStatus)
            {
                return;
            }
        
            ImmediateStopCommand c = new ImmediateStopCommand();
            AddCommandToTransmitQueue(c);
        }
        #endregion

        #endregion

        #region Initialization Methods
        /// <summary>
        /// Init properties
        /// </summary>
        protected override void InitializeProperties()
        {
            string mName = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            this.DeviceDescription = DEFAULT_DEVICE_DESCRIPTION;

            // Move and reset flags start clear, and the three poll intervals take their built-in
            // values; all of this happens before base.InitializeProperties runs.
            this.waitForOneMoreGetPositionAndMoveStatusResponse = false;
            this.restoringDefaults = false;
            this.ResponseTimeoutTimerInterval = DEFAULT_RESPONSE_TIMEOUT_TIMER_INTERVAL;
            this.moxaStatusTimerInterval = DEFAULT_STATUS_TIMER_INTERVAL;
            this.moxaStatusTimerIntervalWhileMoving = MOXA_STATUSTIMER_INTERVAL_WHILE_MOVING;
            this.moxaStatusTimerIntervalWhileReseting = MOXA_STATUSTIMER_INTERVAL_WHILE_RESETING;

            base.InitializeProperties();

            // Ports and credentials get built-in values here. LoadOptionSettings, called at the
            // end of this method, replaces them with stored settings.
            this.WebPagePort = MOXA_WEB_APP_PORT; 
            this.FtpPort = MOXA_FTP_PORT;
            this.TelnetPort = MOXA_TELNET_PORT;
            this.MoxaLoginUsername = MOXA_LOGIN_USERNAME;
            this.MoxaLoginPassword = MOXA_LOGIN_PASSWORD;

            this.WebPagePort = MOXA_WEB_APP_PORT;       // Port number is the web app port number = 8060.

            this.FtpPort = MOXA_FTP_PORT;
            this.TelnetPort = MOXA_TELNET_PORT;
            this.MoxaLoginUsername = MOXA_LOGIN_USERNAME;
            this.MoxaLoginPassword = MOXA_LOGIN_PASSWORD;
            
            // Other stuff
            this.Jog = new JogType();
            // Coordinate properties hold default-constructed values until the first position or
            // status reply.
            this.OffsetCoordinates = new CoordinatesFloatType();
            this.OffsetCoordinatesRaw = new CoordinatesRawType();
            this.AbsoluteCoordinates = new CoordinatesFloatType();
            // A capacity of 32 followed by clearSetpoints gives 32 zero entries, because
            // clearSetpoints fills up to Capacity rather than Count.
            this.Setpoints = new List<CoordinatesFloatType>(SETPOINT_COUNT);
            this.clearSetpoints();
             
            // SoftLimits starts empty with room for one entry per AxisDirectionType name; entries
            // arrive with the soft limit replies.
            string[] nameStrings = Enum.GetNames(typeof(AxisDirectionType));
            this.SoftLimits = new List<SoftLimitType>(nameStrings.Length);

            // The initial offset is zero, with pan bounded to ±10700 raw and tilt to ±9500 raw.
            // The float form converts the value and both bounds with the conversion used for
            // replies.
            this.OffsetAngleRaw = new CoordinatesRawType(
                (int)new ConstrainedIntegerType(0, -10700, 10700),
                (int)new ConstrainedIntegerType(0, 
                    DEFAULT_SOFTLIMIT_TILT_MINIMUM, DEFAULT_SOFTLIMIT_TILT_MAXIMUM));
            this.OffsetAngle = new CoordinatesFloatType(
                (float)new ConstrainedFloatType(MoxaResponse.ConvertRawAngleToFloat((int)OffsetAngleRaw.Pan),
                    MoxaResponse.ConvertRawAngleToFloat(OffsetAngleRaw.Pan.Minimum), 
                    MoxaResponse.ConvertRawAngleToFloat(OffsetAngleRaw.Pan.Maximum)),
                (float)new ConstrainedFloatType(MoxaResponse.ConvertRawAngleToFloat((int)OffsetAngleRaw.Tilt),
                MoxaResponse.ConvertRawAngleToFloat(OffsetAngleRaw.Tilt.Minimum), 
                MoxaResponse.ConvertRawAngleToFloat(OffsetAngleRaw.Tilt.Maximum)));

            this.InvertedStatus = false;
            this.MoveStatus = false;
            // Status objects start non-null, so updateErrorStatus can read them before the first
            // status reply.
            this.MachineStatus = new MachineStatusType();
            // "UNKNOWN" marks identity values not yet read from the device.
            this.SerialNumber = "UNKNOWN";
            this.FirmwareRevision = "UNKNOWN";
            this.MachineName = "UNKNOWN";
            this.PanDriveDetailStatus = new DriveDetailStatusType();
            this.TiltDriveDetailStatus = new DriveDetailStatusType();
            this.SpeedLimits = new SpeedLimitsType();
            // The desired speed starts as the same object as SpeedLimits, so updateMoveStatus sees
            // no difference until a read or set reply arrives.
            this.desiredSpeedLimits = SpeedLimits; 
            this.AccelerationLimits = new AccelerationLimitsType();
            this.DecelerationLimits = new AccelerationLimitsType();
            this.MachineSpeedLimits = new PhysicsLimitType();
            this.MachineAccelerationLimits = new PhysicsLimitType();
            this.MachineDecelerationLimits = new PhysicsLimitType();

            this.InternalIpPortPingResponseIsValid = false;

            this.ErrorStatus = PanTiltErrorStatusType.None;

            // Command socket port, set after the base initialisation; LoadOptionSettings then
            // assigns the stored port.
            RemotePort = MOXA_PAN_TILT_COMMAND_PORT;

            // Unknown until the revision reply. Until then, wherever the per-item and bulk paths
            // differ, the bulk commands are chosen.
            this.PanTiltServoDrive = PanTiltServoDriveType.Unknown;
            this.TourIsRunning = false;
            this.firmwareUpdateResult = MoxaFirmwareUpdateResultType.Unknown_failure;

            this.StowCoordinates = new CoordinatesFloatType(DEFAULT_PAN_STOW, DEFAULT_TILT_STOW);

            // Both workers accept cancellation requests and report no progress. Their completion
            // handlers copy a successful result into firmwareUpdateResult.
            this.backgroundWorkerFirmwareUpdate = new BackgroundWorker();
            this.backgroundWorkerFirmwareUpdate.WorkerReportsProgress = false;
            this.backgroundWorkerFirmwareUpdate.WorkerSupportsCancellation = true;
            this.backgroundWorkerFirmwareUpdate.DoWork
                += new DoWorkEventHandler(backgroundWorkerFirmwareUpdate_DoWork);
            this.backgroundWorkerFirmwareUpdate.RunWorkerCompleted 
                += new RunWorkerCompletedEventHandler(backgroundWorkerFirmwareUpdate_RunWorkerCompleted);

            this.backgroundWorkerFileDelete = new BackgroundWorker();
            this.backgroundWorkerFileDelete.WorkerReportsProgress = false;
            this.backgroundWorkerFileDelete.WorkerSupportsCancellation = true;
            this.backgroundWorkerFileDelete.DoWork
                += new DoWorkEventHandler(backgroundWorkerFileDelete_DoWork);
            this.backgroundWorkerFileDelete.RunWorkerCompleted
                += new RunWorkerCompletedEventHandler(backgroundWorkerFileDelete_RunWorkerCompleted);


            /* Set this line equal to or larger than the actual reset interval measured. */
            this.DeviceResetTimerInterval = MOXA_BOOTUP_TIME;

            // Stowing on close stays off unless stored settings turn it on in LoadOptionSettings.
            this.StowOnClose = false;

            // Runs last, so stored settings override the built-in values assigned above.
            this.LoadOptionSettings();
        }
        #endregion

        #region Network Device Methods

        protected override void StartupQuery()
        {
            string mName = "::StartupQuery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Base queries go first, then the identity and limit reads. The revision reply
            // continues the chain to setpoints, soft limits and status.
            base.StartupQuery();

            // Customize the commands and order to suit the device.
            this.GetMachineSerialNumberAndFirmwareRevision();
            this.ReadMachineName();
            // Limits are read before startup completes, so updateSpeedLimits copies the device's
            // speed limits into desiredSpeedLimits and later idle replies are not treated as
            // drift.
            this.ReadMachineSpeedLimits();
            this.ReadMachineAccelerationLimits();
            this.ReadMachineDecelerationLimits();
            // The offset angle is read here, ahead of the soft limit reads that the revision reply
            // queues, because soft limit replies are decoded against OffsetAngleRaw.
            this.ReadOffsetAngle();
            this.ReadInvertedStatus();
        }

        /// <summary>
        /// Selects which device query commands to use for the periodic status update.
        /// </summary>
        protected void QueryStatus()
        {
            string mName = "::QueryStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            // Elmo drives need separate position, machine and drive queries. Every other drive
            // type, Unknown included, uses the single GetStatus command.
            if (this.PanTiltServoDrive == PanTiltServoDriveType.Elmo)
            {
                this.GetPositionAndMoveStatus();

                /* Only query the machine and drive status when not moving, so the
                 * connection is not flooded each time the Moxa moves. */
                if (this.StatusTimerInterval != this.moxaStatusTimerIntervalWhileMoving
                    && !this.DeviceResetInProgress)
                {
                    this.GetMachineStatus();
                    this.GetDriveDetailStatus();
                }
                
            }
            else
            {
                this.GetStatus();
            }
        }
            
        protected void ReadAllSoftLimits()
        {
            string mName = "::ReadAllSoftLimits";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName);

            if (this.PanTiltServoDrive == PanTiltServoDriveType.Elmo)
            {
                // Enum.GetNames returns names sorted by their values, so the per-direction reads
                // go out in index order and, if the replies come back in that order, each one is
                // inserted at the end of SoftLimits.
                string[] nameStrings = Enum.GetNames(typeof(AxisDirectionType));
                foreach (string nameString in nameStrings)
                {
                    AxisDirectionType softLimit =
                        (AxisDirectionType)Enum.Parse(typeof(AxisDirectionType), nameString);

                    ReadSoftLimit(softLimit);
                }
            }
            else
            {
                // One bulk command; its reply replaces the whole list and also sets
                // StartupComplete.
                this.GetAllSoftLimits();
            }
        }
         
    #region Dedicated Network Device Messages
        #region SignalMessage functions
    protected override void SignalNetworkDeviceMessageReceived(INetworkDeviceMessage message)
    {
        string mName = "::SignalNetworkDeviceMessageReceived";
        Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName + ": " + message.Message);

        // Only traces here; the base class handles the notification.
        base.SignalNetworkDeviceMessageReceived(message);
    }

    protected override void SignalNetworkDeviceMessageSent(INetworkDeviceMessage message)
    {
        string mName = "::SignalNetworkDeviceMessageSent";
        Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
                className + mName + ": " + message.Message);

        // Sending a reset marks the device as resetting and calls ResetTimers. The reset flag is
        // cleared by updateMoveStatus when a position or status reply arrives.
        if (message is PerformResetAndSelfTestCommand)
        {
            this.DeviceResetInProgress = true;
            this.ResetTimers();
        }

        /* While the Moxa is moving, change the update interval to quick update
         * so the Forms application updates often compared to when the Moxa is not moving.
         * When the Moxa has stopped moving, the update interval goes
         * back to infrequent update.
         */
        else if (message is GetPositionAndMoveStatusCommand
            || message is GetStatusCommand)
        {
            // The reset rate is checked first: while resetting, the next status query sent
            // switches polling to the reset interval. The moving rate is applied only after
            // startup and while MoveStatus is true.
            if (this.StatusTimerInterval != this.moxaStatusTimerIntervalWhileReseting
                && this.DeviceResetInProgress)
            {
                this.StatusTimerInterval = this.moxaStatusTimerIntervalWhileReseting;
                this.ResetTimers();
            }
            else if (this.StatusTimerInterval != this.moxaStatusTimerIntervalWhileMoving
                && this.StartupComplete
                && this.MoveStatus)
            {
                this.StatusTimerInterval = this.moxaStatusTimerIntervalWhileMoving;

                /* Reset the timers in order to give the response message plenty of time
                 * to be received and avoid a timeout event caused by a signal too close to
                 * or overlapping the response.
                 */
                this.ResetTimers();

                /* Let one more status response through before returning to the
                 * infrequent update interval, so the user sees the final position.
                 */
                this.waitForOneMoreGetPositionAndMoveStatusResponse = true;
            }
        }


        // Base handling runs after the interval changes above.
        base.SignalNetworkDeviceMessageSent(message);
    }

    protected override void ProcessReceivedMessage(INetworkDeviceCommand command)

    {
        string mName = "::ProcessReceivedMessage";
        Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
            className + mName);

        string message = ": " + "Response = " + command.Response.Message;
        Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.EVENT_INFORMATION,
            className + mName + message);

        try
        {
            // A reply that is not a MoxaResponse becomes null; its first use below throws, and the
            // catch logs it.
            MoxaResponse response = command.Response as MoxaResponse;

            // Notify the GeneralInformation window that a message was received
            SignalNetworkDeviceMessageReceived(response);

            // Replies to custom commands are logged only; no cached state depends on them.
            if (command.IsCustomCommand)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.EVENT_INFORMATION,
                    className + mName + ": custom command response received.");
                return;
            }
            else
            if (!response.IsAcknowledge)
            {
                // A non-acknowledge leaves all cached state unchanged and queues no follow-up
                // queries.
                message = ": MOXA sent non-acknowledge response to the following command: " 
                    + command.ToString() + ", " + command.Message;
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_INTENTIONAL_EXCEPTION,
                    className + mName + message);
                return;
            }

            // PropertyChanged is set before dispatch and set back to false in the catch if
            // handling fails.
            this.PropertyChanged = true;
            byte commandCode = response.CommandCode;
            // Dispatch is on the command code echoed in the reply. Most move acknowledges only
            // queue a position query, while read and set replies overwrite the matching cached
            // property.
            switch (commandCode)
            {
                case MoxaCommand.JOG_COMMAND_CODE:
                    // The jog reply is decoded against MachineSpeedLimits; the position query that
                    // follows picks up the resulting motion.
                    JogResponse jogResponse = new JogResponse(response, MachineSpeedLimits);
                    this.Jog = ((JogResponse)jogResponse).Jog;
                    message = ": JogResponse: Jog: " + this.Jog.ToString();
                    // Get the new offsets = position.
                    this.GetPositionAndMoveStatus();
                    break;
                case MoxaCommand.MOVE_TO_COORDINATES_COMMAND_CODE:
                    // The response object is built with the current soft limits; only the position
                    // query that follows changes state here.
                    MoveToCoordinatesResponse moveToRawCoordintatesResponse 
                        = new MoveToCoordinatesResponse(response, SoftLimits);
                    this.GetPositionAndMoveStatus();
                    break;
                case MoxaCommand.MOVE_TO_SETPOINT_COMMAND_CODE:
                    this.GetPositionAndMoveStatus();
                    break;
                case MoxaCommand.MOVE_INCREMENTALLY_BY_ANGLES_COMMAND_CODE:
                    MoveIncrementallyByAnglesResponse moveIncrementallyByAnglesResponse 
                        = new MoveIncrementallyByAnglesResponse(response, SoftLimits);
                    this.GetPositionAndMoveStatus();
                    break;
                case MoxaCommand.MOVE_TO_SETPOINT_HOME_COMMAND_CODE:
                    this.GetPositionAndMoveStatus();
                    break;
                case MoxaCommand.MOVE_TO_MACHINE_CENTER_COMMAND_CODE:
                    this.GetPositionAndMoveStatus();
                    // Machine center is the last step of RestoreDefaults, so this acknowledge ends
                    // that sequence.
                    if (this.restoringDefaults)
                    {
                        this.restoringDefaults = false;
                        Debugging.TRACE_EVENT(TraceEventType.Stop, Debugging.EVENT_UPDATE_STOP,
                            className + mName + ": defaults restored.");
                    }
                    break;
                case MoxaCommand.SAVE_PRESENT_POSITION_TO_SETPOINT_COMMAND_CODE:
                    // The reply names the setpoint that was filled, and only that one is read
                    // back.
                    SavePresentPositionToSetpointResponse savePresentPositionToSetpointResponse 
                        = new SavePresentPositionToSetpointResponse(response);

                    ReadSetpointCoordinates(savePresentPositionToSetpointResponse.Setpoint);
                    break;
                case MoxaCommand.SAVE_COORDINATES_TO_SETPOINT_COMMAND_CODE:
                    SaveCoordinatesToSetpointResponse saveRawCoordinatesToSetpointResponse 
                        = new SaveCoordinatesToSetpointResponse(response);

                    // The setpoint number indexes Setpoints directly; a number outside the list
                    // throws, and the catch logs it.
                    this.Setpoints[(int)saveRawCoordinatesToSetpointResponse.Setpoint] 
                        = saveRawCoordinatesToSetpointResponse.CoordinatesFloat;
                    message = ": SaveCoordinatesToSetpointResponse: Setpoint: "
                        + this.Setpoints[(int)saveRawCoordinatesToSetpointResponse.Setpoint].ToString();
                    break;
                case MoxaCommand.SAVE_PRESENT_POSITION_AS_SOFT_LIMIT_COMMAND_CODE:
                    SavePresentPositionAsSoftLimitResponse savePresentPositionAsSoftLimitResponse 
                        = new SavePresentPositionAsSoftLimitResponse(response);
                    ReadSoftLimit(savePresentPositionAsSoftLimitResponse.SoftLimitAxisAndDirection);

                    break;
                case MoxaCommand.SAVE_PRESENT_POSITION_AS_OFFSET_CENTER_COMMAND_CODE:
                    // The offset read is queued before the soft limit reads, so the new offset is
                    // cached before those replies are decoded against it.
                    this.ReadOffsetAngle();
                    
                    this.ReadAllSoftLimits();

                    this.GetPositionAndMoveStatus();
                    this.readAllSetpointCoordinates();
                    break;
                case MoxaCommand.OFFSET_ORIGIN_OF_USER_COORDINATES_INCREMENTALLY_BY_ENTERED_ANGLES_COMMAND_CODE:
                    OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesResponse
                        offsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesResponse 
                        = new OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesResponse(response);
                    // OffsetAngle is taken from the acknowledge at once, then read again together
                    // with everything expressed relative to it.
                    this.OffsetAngle = offsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesResponse.CoordinatesFloat;
                    this.OffsetAngleRaw = offsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesResponse.CoordinatesRaw;
                    message = ": OffsetOriginOfUserCoordinatesIncrementallyByEnteredAnglesCommand: OffsetAngleRaw: "
                        + this.OffsetAngleRaw.ToString();
                    
                    ReadOffsetAngle();
                    ReadAllSoftLimits();
                    this.GetPositionAndMoveStatus();
                    this.readAllSetpointCoordinates();

                    break;
                case MoxaCommand.SAVE_ENTERED_VALUE_AS_SOFT_LIMIT_COMMAND_CODE:
                    SaveEnteredValueAsSoftLimitResponse saveEnteredValueAsSoftLimitResponse
                        = new SaveEnteredValueAsSoftLimitResponse(response, this.OffsetAngleRaw);

                    // The object casts make this a reference comparison, so the change is logged
                    // whenever the reply carries a different instance, even when its values match.
                    if ((object)this.SoftLimits[(int)saveEnteredValueAsSoftLimitResponse.SoftLimitAxisAndDirection]
                        != (object)saveEnteredValueAsSoftLimitResponse.SoftLimit)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                            className + mName + ": soft limit change: old="
                            + this.SoftLimits[(int)saveEnteredValueAsSoftLimitResponse.SoftLimitAxisAndDirection].ToString()
                            + ", new=" + saveEnteredValueAsSoftLimitResponse.SoftLimit.ToString());
                    }
                    this.SoftLimits[(int)saveEnteredValueAsSoftLimitResponse.SoftLimitAxisAndDirection]
                        = saveEnteredValueAsSoftLimitResponse.SoftLimit;
                    message = ": SaveEnteredValueAsSoftLimitResponse: soft limit direction: "
                        + saveEnteredValueAsSoftLimitResponse.SoftLimit.AxisDirection.ToString()
                        + ", value: "
                        + saveEnteredValueAsSoftLimitResponse.SoftLimit.AngleFloat.ToString();
                    break;
                case MoxaCommand.READ_SOFT_LIMIT_COMMAND_CODE:
                    ReadSoftLimitResponse readSoftLimitResponse 
                        = new ReadSoftLimitResponse(response, this.OffsetAngleRaw);

                    // An index at or past Count means this direction has not been seen since the
                    // list was last emptied. Insert succeeds only when the index equals Count, so
                    // this relies on replies arriving in index order; any other index throws into
                    // the catch.
                    if (this.SoftLimits.Count <= (int)readSoftLimitResponse.SoftLimit.AxisDirection)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                            className + mName + ": soft limit added: " 
                            + readSoftLimitResponse.SoftLimit.ToString());
                        this.SoftLimits.Insert((int)readSoftLimitResponse.SoftLimit.AxisDirection,
                            readSoftLimitResponse.SoftLimit);
                    }
                    else
                    {
                        // Reference comparison again, as in the save case, so any new reply object
                        // is logged as a change.
                        if ((object)this.SoftLimits[(int)readSoftLimitResponse.SoftLimit.AxisDirection]
                            != (object)readSoftLimitResponse.SoftLimit)
                        {
                            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                                className + mName + ": soft limit change: old="
                                + this.SoftLimits[(int)readSoftLimitResponse.SoftLimit.AxisDirection].ToString()
                                + ", new=" + readSoftLimitResponse.SoftLimit.ToString());
                        }
                        this.SoftLimits[(int)readSoftLimitResponse.SoftLimit.AxisDirection]
                        = readSoftLimitResponse.SoftLimit;
                    }
                    message = ": ReadSoftLimitResponse: SoftLimit: "
                        + readSoftLimitResponse.SoftLimit.ToString();

                    // The soft limit reads are the last commands of the startup sequence.
                    this.StartupComplete = true;
                    break;
                case MoxaCommand.READ_SETPOINT_COORDINATES_COMMAND_CODE:
                    ReadSetpointCoordinatesResponse readSetpointCoordinatesResponse
                        = new ReadSetpointCoordinatesResponse(response);
                    // The setpoint number in the reply indexes Setpoints directly.
                    this.Setpoints[readSetpointCoordinatesResponse.SetpointNumber]
                        = readSetpointCoordinatesResponse.CoordinatesFloat;
                    message = ": ReadSetpointCoordinatesResponse: Setpoints: "
                        + this.Setpoints[readSetpointCoordinatesResponse.SetpointNumber].ToString();
                    break;
                case MoxaCommand.READ_OFFSET_ANGLE_COMMAND_CODE:
                    ReadOffsetAngleResponse readOffsetAngleResponse
                        = new ReadOffsetAngleResponse(response);
                    this.OffsetAngle = readOffsetAngleResponse.CoordinatesFloat;
                    this.OffsetAngleRaw = readOffsetAngleResponse.CoordinatesRaw;
                    message = ": ReadOffsetAngleResponse: OffsetAngleRaw: " 
                        + this.OffsetAngleRaw.ToString();
                    break;
                case MoxaCommand.READ_INVERTED_STATUS_COMMAND_CODE:
                    ReadInvertedStatusResponse readInvertedStatusResponse
                        = new ReadInvertedStatusResponse(response);
                    this.InvertedStatus = readInvertedStatusResponse.InvertedStatus;
                    message = ": ReadInvertedStatusResponse: InvertedStatus: " 
                        + this.InvertedStatus.ToString();
                    break;
                case MoxaCommand.GET_POSITION_AND_MOVE_STATUS_COMMAND_CODE:
                    GetPositionAndMoveStatusResponse getPositionAndMoveStatusResponse
                        = new GetPositionAndMoveStatusResponse(response);
                    // Move status is updated before the coordinates, so the poll interval, reset
                    // flag and jog are settled before listeners hear about the new position.
                    this.updateMoveStatus(getPositionAndMoveStatusResponse.MoveStatus);
                    this.updateCoordinates(getPositionAndMoveStatusResponse.CoordinatesFloat,
                        getPositionAndMoveStatusResponse.CoordinatesRaw);
                    // Listeners are notified only for position replies and combined status
                    // replies.
                    this.SignalDevicePropertyChangedEvent();
                    break;
                case MoxaCommand.GET_MACHINE_STATUS_COMMAND_CODE:
                    GetMachineStatusResponse getMachineStatusResponse
                        = new GetMachineStatusResponse(response);
                    this.MachineStatus = getMachineStatusResponse.MachineStatus;
                    this.updateErrorStatus();
                    break;
                case MoxaCommand.GET_MACHINE_SERIAL_NUMBER_AND_FIRMWARE_REVISION_COMMAND_CODE:
                    GetMachineSerialNumberAndFirmwareRevisionResponse getMachineSerialNumberAndFirmwareRevisionResponse
                        = new GetMachineSerialNumberAndFirmwareRevisionResponse(response);
                    this.SerialNumber = getMachineSerialNumberAndFirmwareRevisionResponse.SerialNumber;
                    this.FirmwareRevision = getMachineSerialNumberAndFirmwareRevisionResponse.FirmwareRevision;
                    Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                        className + mName + ": Moxa firmware version=" + this.FirmwareRevision);

                    // DeviceVersion mirrors the revision, so UpdateFirmware can show the current
                    // version and, after a reconnect, the new one.
                    this.DeviceVersion = this.FirmwareRevision;

                    // The first four characters pick the drive family: "RXD-" is AMC, "Rev_" and
                    // "IAHD" are Elmo, anything else stays Unknown. A revision shorter than four
                    // characters throws IndexOutOfRangeException, which the catch logs, and the
                    // startup reads below are skipped.
                    if (this.FirmwareRevision[0] == 'R' && this.FirmwareRevision[1] == 'X'
                        && this.FirmwareRevision[2] == 'D' && this.FirmwareRevision[3] == '-')
                    {
                        this.PanTiltServoDrive = PanTiltServoDriveType.Amc;
                        this.InternalIpPortPingResponseIsValid = true;
                    }
                    else if (this.FirmwareRevision[0] == 'R' && this.FirmwareRevision[1] == 'e'
                        && this.FirmwareRevision[2] == 'v' && this.FirmwareRevision[3] == '_')
                    {
                        // Among "Rev_" revisions, only exactly "Rev_4.2C" has its ping bits
                        // counted. Other Elmo revisions keep Internal_IP_Port_Ping_Response_Error
                        // clear.
                        if (this.FirmwareRevision == "Rev_4.2C")
                        {
                            this.InternalIpPortPingResponseIsValid = true;
                        }
                        else
                        {
                            this.InternalIpPortPingResponseIsValid = false;
                        }
                        this.PanTiltServoDrive = PanTiltServoDriveType.Elmo;
                    }
                    else if (this.FirmwareRevision[0] == 'I' && this.FirmwareRevision[1] == 'A'
                        && this.FirmwareRevision[2] == 'H' && this.FirmwareRevision[3] == 'D')
                    {
                        this.InternalIpPortPingResponseIsValid = false;
                        this.PanTiltServoDrive = PanTiltServoDriveType.Elmo;
                    }
                    else
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_WARNING,
                            className + mName + message + ": Unknown Moxa firmware revision string: \"" 
                            + this.FirmwareRevision + "\". Defaulting to elmo drive.");
                        this.InternalIpPortPingResponseIsValid = false;
                        this.PanTiltServoDrive = PanTiltServoDriveType.Unknown;
                    }

                    // Revision replies that arrive while startup is incomplete start the setpoint,
                    // soft limit and status reads. A revision reply after startup, such as the one
                    // following a reset, does not.
                    if (!this.StartupComplete)
                    {
                        this.readAllSetpointCoordinates();
                        this.ReadAllSoftLimits();
                        this.QueryStatus();
                    }

                    break;
                case MoxaCommand.PERFORM_RESET_AND_SELF_TEST_COMMAND_CODE:
                    // After a reset acknowledge the revision is read again, which also identifies
                    // the drive family again.
                    this.GetMachineSerialNumberAndFirmwareRevision();
                    break;
                case MoxaCommand.SET_MACHINE_SERIAL_NUMBER_COMMAND_CODE:
                    this.QueryStatus();
                    break;
                case MoxaCommand.SET_MACHINE_SPEED_LIMITS_COMMAND_CODE:
                    SetMachineSpeedLimitsResponse setMachineSpeedLimitsResponse 
                        = new SetMachineSpeedLimitsResponse(response);                    
                    // Speed replies go through updateSpeedLimits, which also refreshes the error
                    // flags and, during startup, the desired limits.
                    this.updateSpeedLimits(setMachineSpeedLimitsResponse);
                    message = ": SetMachineSpeedLimitsResponse: SpeedLimits: "
                       + this.SpeedLimits.ToString() + ", " + command.Message;
                    break;
                case MoxaCommand.SET_MACHINE_ACCELERATION_LIMITS_COMMAND_CODE:
                    SetMachineAccelerationLimitsResponse setMachineAccelerationLimitsResponse 
                        = new SetMachineAccelerationLimitsResponse(response);
                    // Acceleration replies store both the machine form used by the duplicate check
                    // and the user form.
                    this.MachineAccelerationLimits = setMachineAccelerationLimitsResponse.PhysicsLimitProperty;
                    this.AccelerationLimits = setMachineAccelerationLimitsResponse.AccelerationLimits;
                    message = ": SetMachineAccelerationLimitsResponse: AccelerationLimits: "
                       + this.AccelerationLimits.ToString() + ", " + command.Message;
                    // Zero or negative acceleration is logged as critical but is not added to
                    // ErrorStatus.
                    if ((int)AccelerationLimits.Pan <= 0 || (int)AccelerationLimits.Tilt <= 0)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_FATAL_ERROR,
                            className + mName + ": ACCELERATION <= 0!!!!!!!!!!!!!!");
                    }
                    break;
                case MoxaCommand.READ_MACHINE_NAME_COMMAND_CODE:
                    ReadMachineNameResponse readMachineNameResponse = new ReadMachineNameResponse(response);
                    MachineName = readMachineNameResponse.MachineName;
                    break;
                case MoxaCommand.READ_MACHINE_SPEED_LIMITS_COMMAND_CODE:
                    // Per ReadMachineSpeedLimits the device answers with percentages. The reply
                    // takes the same update path as a set reply.
                    ReadMachineSpeedLimitsResponse readMachineSpeedLimitsResponse 
                        = new ReadMachineSpeedLimitsResponse(response);
                    this.updateSpeedLimits(readMachineSpeedLimitsResponse);
                    message = ": ReadMachineSpeedLimitsResponse: SpeedLimits: " 
                        + this.SpeedLimits.ToString() + ", " + command.Message;
                    break;
                case MoxaCommand.READ_MACHINE_ACCELERATION_LIMITS_COMMAND_CODE:
                    ReadMachineAccelerationLimitsResponse readMachineAccelerationLimitsResponse 
                        = new ReadMachineAccelerationLimitsResponse(response);
                    this.MachineAccelerationLimits = readMachineAccelerationLimitsResponse.PhysicsLimitProperty;
                    this.AccelerationLimits = readMachineAccelerationLimitsResponse.AccelerationLimits;
                    message = ": ReadMachineAccelerationLimitsResponse: AccelerationLimits: " 
                        + this.AccelerationLimits.ToString() + ", " + command.Message;
                    if ((int)AccelerationLimits.Pan <= 0 || (int)AccelerationLimits.Tilt <= 0)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_FATAL_ERROR,
                            className + mName + ": ACCELERATION <= 0!!!!!!!!!!!!!!");
                    }
                    break;
                case MoxaCommand.GET_DRIVE_DETAIL_STATUS_COMMAND_CODE:
                    GetDriveDetailStatusResponse getDriveDetailStatusResponse =
                        new GetDriveDetailStatusResponse(response, this.PanTiltServoDrive);
                    this.PanDriveDetailStatus = getDriveDetailStatusResponse.PanDriveDetailStatus;
                    this.TiltDriveDetailStatus = getDriveDetailStatusResponse.TiltDriveDetailStatus;
                    this.updateErrorStatus();
                    break;
                case MoxaCommand.READ_MACHINE_DECELERATION_LIMITS_COMMAND_CODE:
                    ReadMachineDecelerationLimitsResponse readMachineDecelerationLimitsResponse 
                        = new ReadMachineDecelerationLimitsResponse(response);
                    this.MachineDecelerationLimits = readMachineDecelerationLimitsResponse.PhysicsLimitProperty;
                    this.DecelerationLimits = readMachineDecelerationLimitsResponse.DecelerationLimits;
                    message = ": ReadMachineDecelerationLimitsResponse: DecelerationLimits: " 
                        + this.DecelerationLimits.ToString() + ", " + command.Message;
                    break;
                case MoxaCommand.SET_MACHINE_DECELERATION_LIMITS_COMMAND_CODE:
                    SetMachineDecelerationLimitsResponse setMachineDecelerationLimitsResponse 
                        = new SetMachineDecelerationLimitsResponse(response);
                    this.MachineDecelerationLimits = setMachineDecelerationLimitsResponse.PhysicsLimitProperty;
                    this.DecelerationLimits = setMachineDecelerationLimitsResponse.DecelerationLimits;
                    message = ": SetMachineDecelerationLimitsResponse: DecelerationLimits: " 
                        + this.DecelerationLimits.ToString() + ", " + command.Message;
                    break;
                case MoxaCommand.SET_PAN_AND_TILT_AXIS_INVERSION_COMMAND_CODE:
                    SetPanAndTiltAxisInversionResponse setPanAndTiltAxisInversionResponse 
                        = new SetPanAndTiltAxisInversionResponse(response);
                    // The acknowledge carries the new inversion state, which replaces
                    // InvertedStatus before the position is queried.
                    this.InvertedStatus = setPanAndTiltAxisInversionResponse.InvertedStatus;
                    message = ": SetPanAndTiltAxisInversionResponse: InvertedStatus: " 
                        + this.InvertedStatus.ToString();
                    this.GetPositionAndMoveStatus();
                    break;
                case MoxaCommand.CLEAR_OFFSET_CENTER_COMMAND_CODE:
                    // Clearing the offset center changes every user coordinate, so everything
                    // expressed in those coordinates is read again.
                    this.ReadOffsetAngle();
                    this.ReadAllSoftLimits();
                    this.readAllSetpointCoordinates();
                    this.GetPositionAndMoveStatus();
                    break;
                case MoxaCommand.GET_ALL_SETPOINTS_COMMAND_CODE:
                    GetAllSetpointsResponse getAllSetpointsResponse 
                        = new GetAllSetpointsResponse(response, SETPOINT_COUNT);

                    // The bulk reply replaces the Setpoints list object.
                    this.Setpoints = getAllSetpointsResponse.Setpoints;

                    message = ": GetAllSetpointsResponse";
                    break;
                case MoxaCommand.GET_ALL_SOFT_LIMITS_COMMAND_CODE:
                    GetAllSoftLimitsResponse getAllSoftLimitsResponse
                        = new GetAllSoftLimitsResponse(response, this.OffsetAngleRaw);
                    // The bulk reply replaces SoftLimits, and each entry is logged.
                    this.SoftLimits = getAllSoftLimitsResponse.SoftLimits;
                    foreach (SoftLimitType softLimit in this.SoftLimits)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                            className + mName + ": SoftLimit: " + softLimit.ToString());
                    }

                    message = ": GetAllSoftLimitsResponse";
                    // The soft limit reads are the last commands of the startup sequence.
                    this.StartupComplete = true;
                    break;
                case MoxaCommand.GET_STATUS_COMMAND_CODE:
                    GetStatusResponse getStatusResponse
                        = new GetStatusResponse(response);
                    // The combined reply updates everything the Elmo path gets from three separate
                    // replies, then recomputes the error flags once.
                    this.updateMoveStatus(getStatusResponse.MoveStatus);
                    this.updateCoordinates(getStatusResponse.CoordinatesFloat,
                        getStatusResponse.CoordinatesRaw);
                    this.MachineStatus = getStatusResponse.MachineStatus;
                    this.PanDriveDetailStatus = getStatusResponse.PanDriveDetailStatus;
                    this.TiltDriveDetailStatus = getStatusResponse.TiltDriveDetailStatus;
                    this.updateErrorStatus();

                    this.SignalDevicePropertyChangedEvent();
                    break;
                case MoxaCommand.CLEAR_ALL_SETPOINTS_COMMAND_CODE:
                    // Local setpoints are zeroed without a read back.
                    clearSetpoints();
                    break;
                case MoxaCommand.CLEAR_ALL_SOFT_LIMITS_COMMAND_CODE:
                    message = ": ClearAllSoftLimitsResponse: " + command.Message;
                    // The local list is emptied first, so on Elmo the per-direction reads rebuild
                    // it from index 0 through the Insert path.
                    this.SoftLimits.Clear();
                    this.ReadAllSoftLimits();
                    break;
                case MoxaCommand.IMMEDIATE_STOP_COMMAND_CODE:
                    // The position query after a stop lets updateMoveStatus see the idle state and
                    // return polling to the idle rate.
                    this.GetPositionAndMoveStatus();
                    break;
                default:
                    // An unrecognised code throws here, and the catch logs it and clears
                    // PropertyChanged.
                    throw new NotImplementedException();
            }
        }
        catch (Exception e)
        {
            // Any failure in decoding or dispatch is logged and not rethrown.
            this.PropertyChanged = false;
            message = ": Exception caught - " + e.ToString();
            Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.EVENT_ERROR,
            className + mName + message);
        }
    }
    #endregion

        #region output device
    // This function is called when the status timer elapses. It simply sends another status query.
    protected override void StatusTimer_Elapsed(object sender, ElapsedEventArgs e)
    {
        string mName = "::statusTimer_Elapsed";
        Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
            className + mName);

        // Each tick sends whatever QueryStatus picks for the drive family; the interval itself is
        // changed by updateMoveStatus and the send hook.
        this.QueryStatus();
    }
        #endregion 
    #endregion

    #region Helper Methods
    private void clearSetpoints()
    {
        string mName = "::clearSetpoints";
        Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
               className + mName);

        // Refills up to Capacity rather than SETPOINT_COUNT, so the list built in
        // InitializeProperties ends with 32 zero entries.
        this.Setpoints.Clear();
        for (int i = 0; i < this.Setpoints.Capacity; i++)
        {
            this.Setpoints.Add(new CoordinatesFloatType(0, 0));
        }
    }

    private void updateErrorStatus()
    {
        string mName = "::updateErrorStatus";
        Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
               className + mName);

        // Kept only to compare against at the end, so a change is logged once.
        PanTiltErrorStatusType previousErrorStatus = this.ErrorStatus;

        /* Get/calculate new error status here. */
        if (MachineStatus != null)
        {
            // Each bit is set or cleared on its own, so a bit reflects only the latest input from
            // its own source.
            if (MachineStatus.HasError)
            {
                this.ErrorStatus |= PanTiltErrorStatusType.Machine_Status_Error;
            }
            else
            {
                this.ErrorStatus &= (~PanTiltErrorStatusType.Machine_Status_Error);
            }

            // The port results are combined with the non-short-circuit &. Ports 4 and 5 count only
            // for non-AMC drives, so an AMC unit with ports 1 to 3 answering has tempRedTemp true.
            Boolean tempRedTemp = MachineStatus.InternalIpPort1PingResponseOk
                & MachineStatus.InternalIpPort2PingResponseOk
                & MachineStatus.InternalIpPort3PingResponseOk;

            if (PanTiltServoDrive != PanTiltServoDriveType.Amc)
            {
                tempRedTemp &= MachineStatus.InternalIpPort4PingResponseOk
                & MachineStatus.InternalIpPort5PingResponseOk;
            }

            // A failed ping counts only when the firmware revision marked the ping bits as valid.
            if (this.InternalIpPortPingResponseIsValid
                && !tempRedTemp)
            {
                this.ErrorStatus |= PanTiltErrorStatusType.Internal_IP_Port_Ping_Response_Error;
            }
            else
            {
                this.ErrorStatus &= (~PanTiltErrorStatusType.Internal_IP_Port_Ping_Response_Error);
            }

            // A machine fault is reported through the Soft_Limit_Fault bit.
            if (MachineStatus.HasFault)
            {
                this.ErrorStatus |= PanTiltErrorStatusType.Soft_Limit_Fault;
            }
            else
            {
                this.ErrorStatus &= (~PanTiltErrorStatusType.Soft_Limit_Fault);
            }
        }
        else
        {
            // Without machine status, the three bits derived from it are cleared.
            this.ErrorStatus &= (~PanTiltErrorStatusType.Machine_Status_Error);
            this.ErrorStatus &= (~PanTiltErrorStatusType.Internal_IP_Port_Ping_Response_Error);
            this.ErrorStatus &= (~PanTiltErrorStatusType.Soft_Limit_Fault);
        }

        // A pan or tilt speed of exactly zero raises Zero_Speed_Fault; negative speeds do not.
        if ((object)SpeedLimits != null
            && ((int)SpeedLimits.Pan == 0 || (int)SpeedLimits.Tilt == 0))
        {
            this.ErrorStatus |= PanTiltErrorStatusType.Zero_Speed_Fault;
        }
        else
        {
            this.ErrorStatus &= (~PanTiltErrorStatusType.Zero_Speed_Fault);
        }

        if (PanDriveDetailStatus != null && PanDriveDetailStatus.HasError)
        {
            this.ErrorStatus |= PanTiltErrorStatusType.Pan_Drive_Detail_Error;
        }
        else
        {
            this.ErrorStatus &= (~PanTiltErrorStatusType.Pan_Drive_Detail_Error);
        }
        if (TiltDriveDetailStatus != null && TiltDriveDetailStatus.HasError)
        {
            this.ErrorStatus |= PanTiltErrorStatusType.Tilt_Drive_Detail_Error;
        }
        else
        {
            this.ErrorStatus &= (~PanTiltErrorStatusType.Tilt_Drive_Detail_Error);
        }

        // Logs the new flags with every input that fed them, only when the flags changed.
        if (previousErrorStatus != this.ErrorStatus)
        {
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + ": error status changed: " + this.ErrorStatus.ToString()
                + ", MachineStatus=" + MachineStatus.ToString()
                + ", SpeedLimits=" + SpeedLimits.ToString()
                + ", PanDriveDetailStatus=" + PanDriveDetailStatus.ToString()
                + ", TiltDriveDetailStatus=" + TiltDriveDetailStatus.ToString());
                
        }
    }

    private void readAllSetpointCoordinates()
    {
        string mName = "::readAllSetpointCoordinates";
        Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
               className + mName);

        // Elmo gets one read per list entry, 32 for the list built at startup; every other drive
        // type uses the single bulk command.
        if (this.PanTiltServoDrive == PanTiltServoDriveType.Elmo)
        {
            /* Iterate through all possible setpoint coordinates. */
            for (int i = 0; i < this.Setpoints.Count; i++)
            {
                this.ReadSetpointCoordinates(i);
            }
        }
        else
        {
            this.GetAllSetpoints();
        }
    }

    private void updateCoordinates(CoordinatesFloatType offsetCoordinates,
        CoordinatesRawType offsetCoordinatesRaw)
    {
        string mName = "::updateAbsolutCoordinates";
        Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
               className + mName);

        // User coordinates are rebuilt from the reply with the current SoftLimits passed in, and
        // the raw copy is rebuilt the same way.
        OffsetCoordinates = new CoordinatesFloatType(
                (float)(ConstrainedFloatType)offsetCoordinates.Pan,
                (float)(ConstrainedFloatType)offsetCoordinates.Tilt,
                SoftLimits);
        OffsetCoordinatesRaw = new CoordinatesRawType(
                (int)offsetCoordinatesRaw.Pan,
                (int)offsetCoordinatesRaw.Tilt,
                SoftLimits);
        // The absolute angle is the user position plus the offset angle, each cast to int before
        // the addition, with the default soft limit values as the bounds.
        ConstrainedFloatType absolutePanAngle = new ConstrainedFloatType(
            (int)OffsetCoordinates.Pan + (int)OffsetAngle.Pan,
            DEFAULT_SOFTLIMIT_PAN_MINIMUM, DEFAULT_SOFTLIMIT_PAN_MAXIMUM);

        ConstrainedFloatType absoluteTiltAngle = new ConstrainedFloatType(
            (int)OffsetCoordinates.Tilt + (int)OffsetAngle.Tilt,
            DEFAULT_SOFTLIMIT_TILT_MINIMUM, DEFAULT_SOFTLIMIT_TILT_MAXIMUM);

        AbsoluteCoordinates = new CoordinatesFloatType(
            (float)absolutePanAngle, (float)absoluteTiltAngle);
    }

    /// <summary>
    /// Speed limits to hold while idle. SetSpeedLimits sets them, and device replies also copy into
    /// them while startup is incomplete.
    /// </summary>
    PhysicsLimitType desiredSpeedLimits;
    private void updateSpeedLimits(ISpeedLimitsResponse speedLimitResponse)
    {
        string mName = "::updateSpeedLimits";
        Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
               className + mName);

        this.MachineSpeedLimits = speedLimitResponse.PhysicsLimitProperty;
        this.SpeedLimits = speedLimitResponse.SpeedLimits;
        if ((int)this.SpeedLimits.Pan <= 0 || (int)this.SpeedLimits.Tilt <= 0)
        {
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_FATAL_ERROR,
                className + mName + ": SPEED <= 0!!!!!!!!!!!!!!");
        }

        // Before startup completes, device readings define the desired limits, so the initial
        // values are not treated as drift.
        if (!this.StartupComplete)
        {
            this.desiredSpeedLimits = SpeedLimits;
        }

        // Recomputed because the Zero_Speed_Fault bit depends on these limits.
        this.updateErrorStatus();
    }

    private void updateMoveStatus(Boolean moveStatus)
    {
        string mName = "::updateMoveStatus";
        Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
               className + mName);

        this.MoveStatus = moveStatus;
        // The first move status after a reset ends the reset state. Non-AMC drives then also get
        // machine and drive status, which the Elmo polling path skipped during the reset.
        if (this.DeviceResetInProgress)
        {
            this.DeviceResetInProgress = false;
            if (this.PanTiltServoDrive != PanTiltServoDriveType.Amc)
            {
                this.GetMachineStatus();
                this.GetDriveDetailStatus();
            }
        }
        if (this.MoveStatus)
        {
            // Entering motion switches to the fast rate once, calls ResetTimers and arms the extra
            // final reply.
            if (this.StatusTimerInterval != this.moxaStatusTimerIntervalWhileMoving)
            {
                this.StatusTimerInterval = this.moxaStatusTimerIntervalWhileMoving;
                /* Reset the timers in order to give the response message plenty of time
                 * to be received and avoid a timeout event caused by a signal too close to
                 * or overlapping the response.
                 */

                this.ResetTimers();
                this.waitForOneMoreGetPositionAndMoveStatusResponse = true;
            }
        }
        else
        {
            // Once stopped after startup, any difference from the desired speed limits is
            // corrected. SetSpeedLimits still sends nothing if the machine limits already match.
            if (this.SpeedLimits != desiredSpeedLimits && this.StartupComplete)
            {
                Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                    className + mName + ": Setting speed limits to desired value. Current speed limits: "
                    + this.SpeedLimits.ToString() + ", desired speed limits "
                    + this.desiredSpeedLimits.ToString());
                this.SetSpeedLimits(this.desiredSpeedLimits);
            }
            this.Jog = new JogType(); // no jog when not moving
            if (this.StatusTimerInterval != moxaStatusTimerInterval)
            {
                // The first idle reply after motion keeps the fast interval and only disarms the
                // flag; the next idle reply restores the idle rate, so one extra fast poll follows
                // each stop.
                if (this.waitForOneMoreGetPositionAndMoveStatusResponse)
                {
                    this.waitForOneMoreGetPositionAndMoveStatusResponse = false;
                    return;
                }

                this.StatusTimerInterval = moxaStatusTimerInterval;
            }
        }
    }

    private string getVersionStringFromMoxaFirmwareFile(string filePath)
    {
        string mName = "::getVersionStringFromMoxaFirmwareFile";
        Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.EVENT_ENTRY,
               className + mName);

        // Both markers are four ASCII bytes and share the first byte 'R', so one test covers both,
        // and the second byte decides which marker to follow.
        byte[] ELMO_VERSION_STRING = { (byte)'R', (byte)'e', (byte)'v', (byte)'_' };
        byte[] AMC_VERSION_STRING = { (byte)'R', (byte)'X', (byte)'D', (byte)'-' };

        String firmwareVersionString = String.Empty;

        long versionStringPosition = -1;

        // FileShare.ReadWrite lets the file be read even while another process has it open for
        // writing.
        using (FileStream fs = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        {
            // Scans one byte at a time. The position saved before each candidate is where the
            // marker starts, and the scan stops at the first full match.
            while (fs.Position < fs.Length)
            {
                long currentPosition = fs.Position;
                int bytesod = fs.ReadByte();
                if (bytesod == ELMO_VERSION_STRING[0] || bytesod == AMC_VERSION_STRING[0])
                {
                    bytesod = fs.ReadByte();
                    if (bytesod == ELMO_VERSION_STRING[1])
                    {
                        bytesod = fs.ReadByte();
                        if (bytesod != ELMO_VERSION_STRING[2])
                        {
                            // After a mismatch the scan resumes at the byte following the
                            // mismatched one.
                            continue;
                        }
                        bytesod = fs.ReadByte();
                        if (bytesod != ELMO_VERSION_STRING[3])
                        {
                            continue;
                        }
                        versionStringPosition = currentPosition;
                        break;
                    }
                    else if (bytesod == AMC_VERSION_STRING[1])
                    {
                        bytesod = fs.ReadByte();
                        if (bytesod == AMC_VERSION_STRING[2])
                        {
                            bytesod = fs.ReadByte();
                            if (bytesod == AMC_VERSION_STRING[3])
                            {
                                versionStringPosition = currentPosition;
                                break;
                            }
                        }
                    }
                }
            }
            // Eight bytes are read from the marker start, and only characters above space are
            // kept, so spaces and control bytes are dropped: "RXD-1.0" followed by a NUL gives
            // "RXD-1.0". With no marker found, the empty string is returned.
            if (versionStringPosition > 0)
            {
                fs.Seek(versionStringPosition, SeekOrigin.Begin);
                for (int i = 0; i < 8; i++)
                {
                    char c = (char)fs.ReadByte();
                    if (c > ' ')
                    {
                        firmwareVersionString += c.ToString();
                    }
                }
            }
        }

        return firmwareVersionString;
    }
    
    private void backgroundWorkerFirmwareUpdate_DoWork(object sender, DoWorkEventArgs e)
    { 
        string mName = "::backgroundWorkerFirmwareUpdate_DoWork";
        Debugging.TRACE_EVENT(TraceEventType.Start, Debugging.EVENT_ACT,
            className + mName + ": " + DateTime.Now.TimeOfDay);

        TelnetConnection tc = null;
        string filePath = (string)e.Argument;
        // Only the part after the last backslash is tested for the flavour. The remote name is
        // then replaced by the fixed stem.
        string fileName = filePath.Substring(filePath.LastIndexOf('\\') + 1);
        string remoteDirectory = "/home/atc/";
        // The AMC test runs first, so an AMC drive, or any file whose name contains "rxd", goes to
        // "rxd" in /home/telvotec/. Elmo drives, and Elmo-looking names on Unknown drives, go to
        // "atcd" in /home/atc/.
        if (this.PanTiltServoDrive == PanTiltServoDriveType.Amc ||
            fileName.ToLower().Contains(AMC_OPEN_FILE_DIALOG_FILE))
        {
            fileName = AMC_OPEN_FILE_DIALOG_FILE;
            remoteDirectory = "/home/telvotec/";
        }
        else if (this.PanTiltServoDrive == PanTiltServoDriveType.Elmo ||
            fileName.ToLower().Contains(ELMO_OPEN_FILE_DIALOG_FILE))
        {
            fileName = ELMO_OPEN_FILE_DIALOG_FILE;
            remoteDirectory = "/home/atc/";
        }
        else
        {
            Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_INTENTIONAL_EXCEPTION,
                className + mName + ": Unable to determine the type of drives controlled by the Moxa. Defaulting to Elmo.");
            fileName = ELMO_OPEN_FILE_DIALOG_FILE;
            remoteDirectory = "/home/atc/";
        }

        FtpUpLoader ul = null;
        try
        {
            // The FTP target is host:port plus the remote directory, with the same credentials the
            // telnet login uses later.
            ul = new FtpUpLoader(this.RemoteIpAddress + ":" + this.FtpPort, remoteDirectory
                , this.MoxaLoginUsername, this.MoxaLoginPassword);

            try
            {
                // The existing remote file is renamed by appending '_' and the current revision,
                // so "atcd" on revision Rev_4.2C becomes "atcd_Rev_4.2C". A failed rename, such as
                // when no file exists yet, is only logged, and the upload continues.
                ul.RenameTargetFile(fileName, fileName + '_' + this.FirmwareRevision);
            }
            catch (Exception fe)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_INTENTIONAL_EXCEPTION,
                    className + mName + ": " + fe.ToString());
            }

            ul.LocalFilePath = filePath;
            ul.RemoteFileName = fileName;
            string message = ": local file path=" + ul.LocalFilePath + ", remote file path="
                + ul.RemoteDirectory + ul.RemoteFileName;
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + message);
            ul.UpLoad();
            message = ": ftp complete.";
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + message);
        }
        catch (Exception fe)
        {
            // FTP failures write straight to firmwareUpdateResult, because setting e.Cancel makes
            // the completion handler ignore e.Result.
            string message;
            if (ul != null)
            {
                message = ": ftp error: FtpUploader: " + ul.ToString()
                    + ", Exception: " + fe.ToString();
            }
            else
            {
                message = ": ftp error: FtpUploader: null, Exception: " + fe.ToString();
            }
            Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.EVENT_ERROR,
                className + mName + message);
            e.Result = MoxaFirmwareUpdateResultType.FTP_failure;
            firmwareUpdateResult = MoxaFirmwareUpdateResultType.FTP_failure;
            e.Cancel = true;
            return;
        }

        try
        {
            string message = ": telnet: " + this.RemoteIpAddress + ":" + this.TelnetPort.ToString();
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + message);

            tc = new TelnetConnection(this.RemoteIpAddress, this.TelnetPort);
            string response = tc.Login(this.MoxaLoginUsername, this.MoxaLoginPassword, 200);

            message = ": telnet login complete: " + response;
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + message);

            // chmod 755 gives the owner read, write and execute, and everyone else read and
            // execute, on the uploaded file before the reboot.
            message = "chmod 755 " + ul.RemoteDirectory + ul.RemoteFileName;
            tc.WriteLine(message);
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + ": Command sent: " + message);
                // A one-second pause separates the chmod from the reboot command.
                Thread.Sleep(1000);

            tc.Reboot();
            tc.Close();
            message = ": telnet reboot and close complete.";
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + message);
        }
        catch (Exception te)
        {
            string message =  ": telnet error - " + te.ToString();
            Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.EVENT_ERROR,
                className + mName + message);
            e.Result = MoxaFirmwareUpdateResultType.Telnet_failure;
            firmwareUpdateResult = MoxaFirmwareUpdateResultType.Telnet_failure;
            e.Cancel = true;
            return;
        }

        // The command socket is closed before the boot wait. If StowOnClose is set, Close queues a
        // stow move first.
        this.Close("firmware update");

        // wait until device is back up
        System.Threading.Thread.Sleep(MOXA_BOOTUP_TIME);

        int connectAttemptCounter = 0;
        const int connectAttemptCounterMaxValue = 3;
        // Up to three connect attempts follow the wait, with no delay between them. The counter
        // logged on success is the number of failures before it, so a first-try success logs
        // attempt 0.
        while (connectAttemptCounter < connectAttemptCounterMaxValue)
        {
            try
            {
                this.Connect();
                Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                    className + mName + ": Connect succeeded. Attempt " + connectAttemptCounter.ToString() + ".");
                break;
            }
            catch (Exception ce)
            {
                connectAttemptCounter++;
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_INTENTIONAL_EXCEPTION,
                    className + mName + ": Reconnect failed. Attempt " + connectAttemptCounter.ToString()
                    + ". Exception: " + ce.ToString());
            }
        }
        // Reconnect failure is judged by NotConnected after the loop, not by the attempt count.
        if (this.NotConnected)
        {
            e.Result = MoxaFirmwareUpdateResultType.Reconnect_failure;
            firmwareUpdateResult = MoxaFirmwareUpdateResultType.Reconnect_failure;
            e.Cancel = true;
            return;
        }
        
        if (e.Cancel)
        {
            e.Result = MoxaFirmwareUpdateResultType.Unknown_failure;
            return;
        }

        // Success is reported only through e.Result; with e.Cancel false, the completion handler
        // copies it into firmwareUpdateResult.
        e.Result = MoxaFirmwareUpdateResultType.Success;
        e.Cancel = false;
    }

    private void backgroundWorkerFirmwareUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        string mName = "::backgroundWorkerFirmwareUpdate_RunWorkerCompleted";
        Debugging.TRACE_EVENT(TraceEventType.Stop, Debugging.EVENT_UPDATE_STOP,
                className + mName + ": " + DateTime.Now.TimeOfDay);

        // Cancelled or faulted runs leave firmwareUpdateResult as the worker set it, because
        // reading e.Result on such a run throws InvalidOperationException.
        if (!e.Cancelled && e.Error == null)
        {
            firmwareUpdateResult = (MoxaFirmwareUpdateResultType)e.Result;
        }
    }
    
    private void backgroundWorkerFileDelete_DoWork(object sender, DoWorkEventArgs e)
    {
        string mName = "::backgroundWorkerFileDelete_DoWork";
        Debugging.TRACE_EVENT(TraceEventType.Start, Debugging.EVENT_ACT,
            className + mName + ": " + DateTime.Now.TimeOfDay);

        TelnetConnection tc = null;
        // The configuration file path follows the drive family; Unknown falls back to the Elmo
        // path.
        string filePath = "/home/atc/atcptsscfg.dat";
        if (this.PanTiltServoDrive == PanTiltServoDriveType.Amc)
        {
            filePath = "/home/telvotec/rxdcfg.dat";
        }
        else if (this.PanTiltServoDrive == PanTiltServoDriveType.Elmo)
        {
            filePath = "/home/atc/atcptsscfg.dat";
        }
        else
        {
            Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_INTENTIONAL_EXCEPTION,
                className + mName + ": Unable to determine the type of drives controlled by the Moxa. Defaulting to Elmo.");
            filePath = "/home/atc/atcptsscfg.dat";
        }

        try
        {
            string message = ": telnet: " + this.RemoteIpAddress + ":" + this.TelnetPort.ToString();
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + message);

            tc = new TelnetConnection(this.RemoteIpAddress, this.TelnetPort);
            string response = tc.Login(this.MoxaLoginUsername, this.MoxaLoginPassword, 200);

            message = ": telnet login complete: " + response;
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + message);

            // rm is sent, then after one second the pending telnet output is read and logged, so
            // the shell's response to the delete is recorded.
            message = "rm " + filePath;
            tc.WriteLine(message);
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + ": Command sent: " + message);
            Thread.Sleep(1000);
            string tempString = tc.Read();
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + ": Read: " + tempString);

            tc.Reboot();
            tc.Close();
            message = ": telnet reboot and close complete.";
            Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                className + mName + message);
        }
        catch (Exception te)
        {
            string message = ": telnet error - " + te.ToString();
            Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.EVENT_ERROR,
                className + mName + message);
            // This worker never writes firmwareUpdateResult itself. It calls its own completion
            // handler with cancelled set to false, so the failure code is copied in; the
            // BackgroundWorker later raises RunWorkerCompleted with Cancelled true, which the
            // handler ignores.
            e.Result = MoxaFirmwareUpdateResultType.Telnet_failure;
            e.Cancel = true;
            backgroundWorkerFileDelete_RunWorkerCompleted(this,
                new RunWorkerCompletedEventArgs(e.Result, null, false));
            return;
        }

        // As in the firmware path, the command socket is closed before the boot wait, and
        // StowOnClose may queue a stow move first.
        this.Close("file delete");

        // wait until device is back up
        System.Threading.Thread.Sleep(MOXA_BOOTUP_TIME);

        int connectAttemptCounter = 0;
        const int connectAttemptCounterMaxValue = 3;
        while (connectAttemptCounter < connectAttemptCounterMaxValue)
        {
            try
            {
                this.Connect();
                Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.EVENT_VALUE_CHANGE,
                    className + mName + ": Connect succeeded. Attempt " + connectAttemptCounter.ToString() + ".");
                break;
            }
            catch (Exception ce)
            {
                connectAttemptCounter++;
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.EVENT_INTENTIONAL_EXCEPTION,
                    className + mName + ": Reconnect failed. Attempt " + connectAttemptCounter.ToString()
                    + ". Exception: " + ce.ToString());
            }
        }
        if (this.NotConnected)
        {
            // A reconnect failure is reported the same way, through a direct handler call with
            // cancelled set to false.
            e.Result = MoxaFirmwareUpdateResultType.Reconnect_failure;
            e.Cancel = true;
            backgroundWorkerFileDelete_RunWorkerCompleted(this,
                new RunWorkerCompletedEventArgs(e.Result, null, false));
            return;
        }
        
        if (e.Cancel)
        {
            e.Result = MoxaFirmwareUpdateResultType.Unknown_failure;
            backgroundWorkerFileDelete_RunWorkerCompleted(this,
                new RunWorkerCompletedEventArgs(e.Result, null, e.Cancel));
            return;
        }

        // On success the handler runs once from this direct call and once more when the
        // BackgroundWorker completes; both store Success.
        e.Result = MoxaFirmwareUpdateResultType.Success;
        e.Cancel = false;
        backgroundWorkerFileDelete_RunWorkerCompleted(this,
            new RunWorkerCompletedEventArgs(e.Result, null, e.Cancel));
    }

    private void backgroundWorkerFileDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        string mName = "::backgroundWorkerFileDelete_RunWorkerCompleted";
        Debugging.TRACE_EVENT(TraceEventType.Stop, Debugging.EVENT_UPDATE_STOP,
            className + mName + ": " + DateTime.Now.TimeOfDay);

        // Only completions that are not cancelled and have no error are copied in, which includes
        // the direct calls made from the worker.
        if (!e.Cancelled && e.Error == null)
        {
            firmwareUpdateResult = (MoxaFirmwareUpdateResultType)e.Result;
        }
    }
    #endregion
}
    #endregion
}
