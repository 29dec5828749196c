namespace CommonLibrary.DirectInput
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Timers;
	using Microsoft.DirectX.DirectInput;

	/// <summary>
	/// DirectInput device manager class.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DirectInputDeviceManager : IDisposable
	{
		#region Constants.

		// Class name.
		private const string className = "DirectXDirectInputDeviceManager";

		/// <summary>
		/// Direct input device class.
		/// </summary>
		public const DeviceClass DEFAULT_DEVICE_CLASS = DeviceClass.GameControl;

		/// <summary>
		/// Direct input device flags.
		/// </summary>
		public const EnumDevicesFlags DEFAULT_DEVICE_FLAGS = EnumDevicesFlags.AttachedOnly;

		/// <summary>
		/// Direct input cooperative level flags.
		/// </summary>
		public const CooperativeLevelFlags DEFAULT_COOPERATIVE_LEVEL_FLAGS = CooperativeLevelFlags.NonExclusive | CooperativeLevelFlags.Background;

		/// <summary>
		/// The default joystick maximum.
		/// </summary>
		public const int DEFAULT_JOYSTICK_MAXIMUM = 125;

		/// <summary>
		/// The default joystick minimum.
		/// </summary>
		public const int DEFAULT_JOYSTICK_MINIMUM = -125;

		/// <summary>
		/// The default direct input device polling rate in milliseconds.
		/// </summary>
		public const double DEFAULT_POLL_RATE = 100.0;
		#endregion

		#region Static General Fields.

		// Direct Input Device Manager static singleton member.
		private static DirectInputDeviceManager instance = null;
		#endregion

		#region General Fields.

		// The direct input device poll timer.
		private Timer directInputDevicePollTimer;

		// The direct input device dead zone.
		private int deadZone;

		// The direct input device class.
		private DeviceClass directInputDeviceClass;

		// The direct input device flags.
		private EnumDevicesFlags directInputDeviceFlags;

		// The direct input device cooperative level flags.
		private CooperativeLevelFlags directInputCooperativeLevelFlags;

		// The previous joystick state.
		private JoystickState previousJoystickState;

		// The direct input device poll timer elapsed handler.
		private ElapsedEventHandler directInputDevicePollTimerElapsedHandler;
		#endregion

		#region Events.

		// Event joystick state changed handler member.
		public event EventHandler JoystickStateChanged;

		// Event direct input device acquired changed handler member.
		public event EventHandler DirectInputDeviceAcquiredChanged;
		
		// Event direct input device list changed handler member.
		public event EventHandler DirectInputDeviceListChanged;

		// Event joystick angular acceleration changed handler member.
		public event EventHandler JoystickAngularAccelerationChanged;

		// Event joystick acceleration changed handler member.
		public event EventHandler JoystickAccelerationChanged;

		// Event joystick torque changed handler member.
		public event EventHandler JoystickTorqueChanged;

		// Event joystick force changed handler member.
		public event EventHandler JoystickForceChanged;

		// Event joystick rotation changed changed handler member.
		public event EventHandler JoystickRotationChanged;

		// Event joystick angular velocity changed handler member.
		public event EventHandler JoystickAngularVelocityChanged;

		// Event joystick velocity changed handler member.
		public event EventHandler JoystickVelocityChanged;

		// Event joystick axis changed handler member.
		public event EventHandler JoystickAxisChanged;

		// Event joystick buttons changed handler member.
		public event EventHandler JoystickButtonsChanged;

		// Event joystick additional axes changed handler member.
		public event EventHandler JoystickAdditionalAxesChanged;

		// Event joystick additional axis velocities changed handler member.
		public event EventHandler JoystickAdditionalAxisVelocitiesChanged;

		// Event joystick axis accelerations changed handler member.
		public event EventHandler JoystickAxisAccelerationsChanged;

		// Event joystick axis forces changed handler member.
		public event EventHandler JoystickAxisForcesChanged;

		// Event joystick point of view changed handler member.
		public event EventHandler JoystickPointOfViewChanged;
		#endregion

		#region Properties / Events.

		/// <summary>
		/// The direct input device class.
		/// </summary>
		public DeviceClass DirectInputDeviceClass
		{
			get { return this.directInputDeviceClass; }
			set
			{
				// Only a real change re-enumerates devices and reloads settings. That may release
				// the current device and acquire another.
				bool changed = (this.directInputDeviceClass != value);
				if (changed)
					this.setDirectInputDeviceClass(value);
			}
		}

		/// <summary>
		/// The direct input device flags.
		/// </summary>
		public EnumDevicesFlags DirectInputDeviceFlags
		{
			get { return this.directInputDeviceFlags; }
			set
			{
				bool changed = (this.directInputDeviceFlags != value);
				if (changed)
					this.setDirectInputDeviceFlags(value);
			}
		}

		/// <summary>
		/// The direct input device cooperative level flags.
		/// </summary>
		public CooperativeLevelFlags DirectInputCooperativeLevelFlags
		{
			get { return this.directInputCooperativeLevelFlags; }
			set
			{
				// The new flags reach a device only through reacquisition, which
				// setDirectInputCooperativeLevelFlags triggers through LoadOptionSettings.
				bool changed = (this.directInputCooperativeLevelFlags != value);
				if (changed)
					this.setDirectInputCooperativeLevelFlags(value);
			}
		}

		/// <summary>
		/// The direct input device that is acquired.
		/// </summary>
		public Device DirectInputDeviceAcquired { get; private set; }

		/// <summary>
		/// The list of available direct input devices.
		/// </summary>
		public List<DeviceInstance> DirectInputDeviceList { get; private set; }
		#endregion

		#region Static Properties.

		/// <summary>
		/// Property to get the DirectInput device manager static singleton member.
		/// </summary>
		public static DirectInputDeviceManager Instance
		{
			get
			{
				// The first access builds the instance. This enumerates devices and may acquire
				// one, so it can be slow and can raise events during the call.
				if (instance == null)
					instance = new DirectInputDeviceManager();
				return instance;
			}
		}
		#endregion

		#region Properties.

		/// <summary>
		/// The current joystick state.
		/// </summary>
		public JoystickState CurrentJoystickState { get; private set; }

		/// <summary>
		/// The joystick maximum.
		/// </summary>
		public int JoystickMaximum { get; set; }

		/// <summary>
		/// The joystick minimum value.
		/// </summary>
		public int JoystickMinimum { get; set; }

		/// <summary>
		/// The DirectInput device polling rate in milliseconds.
		/// </summary>
		public double PollRate
		{
			get { return this.directInputDevicePollTimer.Interval; }
			// The interval is passed straight to the timer. The value is saved only at the next
			// SaveOptionSettings call.
			set { this.directInputDevicePollTimer.Interval = value; }
		}

		/// <summary>
		/// The DirectInput device dead zone.
		/// </summary>
		public int DeadZone
		{
			get { return this.deadZone; }
			set
			{
				// An unchanged value skips setDeadZone, so the device is not reconfigured again.
				bool changed = (this.deadZone != value);
				if (changed)
					this.setDeadZone(value);
			}
		}

		/// <summary>
		/// Flag to specify whether or not to invert the tilt axes.
		/// </summary>
		public bool InvertTiltAxis { get; set; }
		#endregion

		#region Public Methods.

		/// <summary>
		/// The dispose method;
		/// </summary>
		public void Dispose()
		{
			string methodName = "::Dispose";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			// The timer is nulled before releasing the device. stopPolling then returns at its
			// null check, so disposing neither resets the state nor raises a state-changed event,
			// though releasing still raises acquired-changed.
			if (this.directInputDevicePollTimer != null)
			{
				if (this.directInputDevicePollTimerElapsedHandler != null)
					this.directInputDevicePollTimer.Elapsed -= this.directInputDevicePollTimerElapsedHandler;

				this.directInputDevicePollTimer.Stop();
				this.directInputDevicePollTimer.Enabled = false;
				this.directInputDevicePollTimer.Dispose();
				this.directInputDevicePollTimer = null;
			}
			this.ReleaseDirectInputDevice();
		}

		/// <summary>
		/// Method to acquire the direct input device specified by the device instance GUID.
		/// </summary>
		public void AcquireDirectInputDevice(Guid deviceInstanceGuid)
		{
			string methodName = "::AcquireDirectInputDevice";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			// With no listed devices, nothing can be acquired, so any held device is released.
			if ((this.DirectInputDeviceList == null) || (this.DirectInputDeviceList.Count <= 0))
			{
				this.ReleaseDirectInputDevice();
				return;
			}

			// If the requested device is already acquired and still listed, return before
			// releasing. Without this, re-selecting the same device would release and reacquire
			// it, raising two acquired-changed events and a state reset.
			if ((this.DirectInputDeviceAcquired != null) && (deviceInstanceGuid == this.DirectInputDeviceAcquired.DeviceInformation.InstanceGuid))
			{
				foreach (DeviceInstance deviceInstance in this.DirectInputDeviceList)
					if (deviceInstance.InstanceGuid == deviceInstanceGuid)
						return;
			}

			// The whole release-and-acquire sequence runs under the instance lock.
			lock (this)
			{
				try
				{
					// Release first. This stops polling, resets the state and raises
					// acquired-changed with no device. A failed or unmatched acquire therefore
					// leaves DirectInputDeviceAcquired null.
					this.ReleaseDirectInputDevice();
					foreach (DeviceInstance deviceInstance in this.DirectInputDeviceList)
					{
						if (deviceInstance.InstanceGuid == deviceInstanceGuid)
						{
							this.DirectInputDeviceAcquired = new Device(deviceInstance.InstanceGuid);
							// A zero window handle is passed, so the cooperative level flags must
							// not need a window. The defaults, NonExclusive with Background, do
							// not.
							this.DirectInputDeviceAcquired.SetCooperativeLevel(IntPtr.Zero, this.DirectInputCooperativeLevelFlags);
							this.DirectInputDeviceAcquired.SetDataFormat(DeviceDataFormat.Joystick);

							// Apply input range.
							foreach (DeviceObjectInstance deviceObjInstance in this.DirectInputDeviceAcquired.Objects)
							{
								// Every axis is clamped to JoystickMinimum..JoystickMaximum, by
								// default -125..125. The range is read only here, so changing
								// those properties affects only devices acquired afterwards.
								if ((deviceObjInstance.ObjectId & (int)DirectInputObjectType.AxisObject) != 0)
									this.DirectInputDeviceAcquired.Properties.SetRange(ParameterHow.ById, deviceObjInstance.ObjectId, new InputRange(JoystickMinimum, JoystickMaximum));
							}
							// Reapply the stored dead zone now that a device exists. Calls made
							// while no device was acquired only stored the value.
							this.setDeadZone(this.deadZone);
							// The data format, range, dead zone and axis mode are set before
							// Acquire, because DirectInput accepts these property changes only
							// while the device is unacquired.
							this.DirectInputDeviceAcquired.Properties.AxisModeAbsolute = true;
							this.DirectInputDeviceAcquired.Acquire();
							// Persist the newly chosen device so the next LoadOptionSettings
							// selects it first.
							this.SaveOptionSettings();

							// Signal this event has been changed.
							if (this.DirectInputDeviceAcquiredChanged != null)
								this.DirectInputDeviceAcquiredChanged(this, null);

							// Polling starts only after the event, so handlers see the new device
							// before the first state change is signalled.
							this.startPolling();
							break;
						}
					}

					if (this.DirectInputDeviceAcquired != null)
						Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_INFORMATION, (className + methodName + ": Acquired direct input device: " + this.DirectInputDeviceAcquired.DeviceInformation.InstanceName));
				}
				catch (Exception ex)
				{
					Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.TRACE_ERROR_MESSAGES, (className + methodName + ": " + ex.Message));
					// Any failure part way through acquiring is rolled back by releasing, so a
					// half-configured device is never left acquired.
					this.ReleaseDirectInputDevice();
				}
			}
		}

		/// <summary>
		/// Method to release the direct input device which had previously been acquired.
		/// </summary>
		public void ReleaseDirectInputDevice()
		{
			string methodName = "::ReleaseDirectInputDevice";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			this.stopPolling();

			if (this.DirectInputDeviceAcquired == null)
				return;

			try
			{
				string stringToLog = "Releasing direct input device: " + this.DirectInputDeviceAcquired.DeviceInformation.InstanceName;
				Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_INFORMATION, (className + methodName + ": " + stringToLog));
				
				this.DirectInputDeviceAcquired.Unacquire();
				this.DirectInputDeviceAcquired.Dispose();
				this.DirectInputDeviceAcquired = null;

				// Signal this event has been changed.
				if (this.DirectInputDeviceAcquiredChanged != null)
					this.DirectInputDeviceAcquiredChanged(this, null);
			}
			catch (Exception ex)
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.TRACE_ERROR_MESSAGES, (className + methodName + ": " + ex.Message));
			}
		}

		/// <summary>
		/// Method to update the direct input device list.
		/// </summary>
		public void UpdateDirectInputDeviceList()
		{
			string methodName = "::UpdateDirectInputDeviceList";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			bool changed = false;

			// Copy the current device list for comparison.
			List<DeviceInstance> currentDeviceList = new List<DeviceInstance>();
			DeviceList deviceList = Manager.GetDevices(this.DirectInputDeviceClass, this.DirectInputDeviceFlags);
			foreach (DeviceInstance deviceInstance in deviceList)
				currentDeviceList.Add(deviceInstance);

			// Compare new device list with previous one as changed.
			if (currentDeviceList.Count != DirectInputDeviceList.Count)
			{
				changed = true;
			}
			else
			{
				// Check all devices are the same in case the device list count happens to stay the same.
				foreach (DeviceInstance current in currentDeviceList)
				{
					bool currentFound = false;
					foreach (DeviceInstance previous in this.DirectInputDeviceList)
					{
						if (current.InstanceGuid == previous.InstanceGuid)
						{
							currentFound = true;
							break;
						}
					}

					if (!currentFound)
					{
						changed = true;
						break;
					}
				}
			}

			// Audit for change.
			if (changed)
			{
				// The list is replaced only on a real change, and the change event is raised only
				// then. Callers holding the old list keep the old contents.
				this.DirectInputDeviceList = currentDeviceList;
				this.OnDirectInputDeviceListChanged(null);
			}
		}

		/// <summary>
		/// Method to load the DirectInput option settings.
		/// </summary>
		public void LoadOptionSettings()
		{
			string methodName = "::LoadOptionSettings";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			try
			{
				// Direct Input polling rate setting.
				this.PollRate = Properties.Settings.Default.SettingDirectInputDevicePollRate;

				// Direct Input dead zone setting.
				this.DeadZone = Properties.Settings.Default.SettingDirectInputDeviceDeadZone;

				// Direct Input invert tilt axis setting.
				this.InvertTiltAxis = Properties.Settings.Default.SettingDirectInputInvertTiltAxis;

				// Direct Input device
				if ((this.DirectInputDeviceList == null) || (this.DirectInputDeviceList.Count <= 0))
				{
					this.ReleaseDirectInputDevice();
					return;
				}

				// Acquire user setting first.
				Guid instanceGuid = Properties.Settings.Default.SettingDirectInputDeviceInstanceGuid;
				// The saved device is tried first. If it is gone or fails to acquire, the first
				// joystick or gamepad in the list is taken instead; other device types are never
				// chosen automatically.
				this.AcquireDirectInputDevice(instanceGuid);
				if (this.DirectInputDeviceAcquired == null)
				{
					Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TRACE_WARNING, (className + methodName + ": Failed to acquire direct input device GUID: " + instanceGuid));

					// Acquire first joystick/gamepad device from list.
					foreach (DeviceInstance deviceInstance in this.DirectInputDeviceList)
					{
						if ((deviceInstance.DeviceType == DeviceType.Joystick) || (deviceInstance.DeviceType == DeviceType.Gamepad))
						{
							this.AcquireDirectInputDevice(deviceInstance.InstanceGuid);
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.TRACE_ERROR_MESSAGES, (className + methodName + ": Error loading option settings: " + ex.ToString()));
			}
		}

		/// <summary>
		/// Method to save the DirectInput option settings.
		/// </summary>
		public void SaveOptionSettings()
		{
			string methodName = "::SaveOptionSettings";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			try
			{
				Properties.Settings.Default.SettingDirectInputDevicePollRate = this.PollRate;
				Properties.Settings.Default.SettingDirectInputDeviceDeadZone = this.DeadZone;
				Properties.Settings.Default.SettingDirectInputInvertTiltAxis = this.InvertTiltAxis;
				// With no device acquired, a new Guid() is saved in place of an instance GUID.
				Guid deviceInstanceGuid = new Guid();
				if (this.DirectInputDeviceAcquired != null)
					deviceInstanceGuid = this.DirectInputDeviceAcquired.DeviceInformation.InstanceGuid;
				Properties.Settings.Default.SettingDirectInputDeviceInstanceGuid = deviceInstanceGuid;
				// This runs on every acquire, so all four settings are written whenever a device
				// is acquired, not only when options change.
				Properties.Settings.Default.Save();
			}
			catch (Exception ex)
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.TRACE_ERROR_MESSAGES, (className + methodName + ": Error saving option settings: " + ex.ToString()));
			}
		}

		/// <summary>
		/// Method to get direct input device description.
		/// </summary>
		public string GetDirectInputDeviceDescription(Guid instanceGuid)
		{
			string methodName = "::GetDirectInputDeviceDescription";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			// An unknown GUID gives an empty string, not an error.
			foreach (DeviceInstance deviceInstance in this.DirectInputDeviceList)
			{
				if (deviceInstance.InstanceGuid == instanceGuid)
				{
					string description = "Instance Name: " + deviceInstance.InstanceName + Environment.NewLine;
					description += "Product Name: " + deviceInstance.ProductName + Environment.NewLine;
					description += "Device Type: " + deviceInstance.DeviceType + Environment.NewLine;
					description += "Device SubType: " + deviceInstance.DeviceSubType + Environment.NewLine;
					description += "Instance Guid: " + deviceInstance.InstanceGuid + Environment.NewLine;
					description += "Product Guid: " + deviceInstance.ProductGuid + Environment.NewLine;
					description += "Usage: " + deviceInstance.Usage + Environment.NewLine;
					description += "Usage Page: " + deviceInstance.UsagePage + Environment.NewLine;
					description += "FFDriverGuid: " + deviceInstance.FFDriverGuid + Environment.NewLine;
					return description;
				}
			}
			return string.Empty;
		}
		#endregion

		#region Event Methods.

		/// <summary>
		/// Event method to signal the DirectInput device list has changed.
		/// </summary>
		protected void OnDirectInputDeviceListChanged(EventArgs e)
		{
			string methodName = "::OnDirectInputDeviceListChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			if (this.DirectInputDeviceListChanged != null)
				this.DirectInputDeviceListChanged(this, e);
		}
		#endregion

		#region Constructors.

		/// <summary>
		/// Protected constructor for a singleton.
		/// </summary>
		protected DirectInputDeviceManager()
		{
			string methodName = "::DirectXDirectInputDeviceManager";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			// Initialize our fields.
			this.DirectInputDeviceList = new List<DeviceInstance>();
			this.JoystickMaximum = DEFAULT_JOYSTICK_MAXIMUM;
			this.JoystickMinimum = DEFAULT_JOYSTICK_MINIMUM;
			this.directInputDeviceClass = DEFAULT_DEVICE_CLASS;
			this.directInputDeviceFlags = DEFAULT_DEVICE_FLAGS;
			this.directInputCooperativeLevelFlags = DEFAULT_COOPERATIVE_LEVEL_FLAGS;

			this.CurrentJoystickState = new JoystickState();
			// Previous and current start as the same object, so the first comparison finds no
			// change.
			this.previousJoystickState = this.CurrentJoystickState;

			this.DirectInputDeviceAcquired = null;

			// Create direct input device polling timer. Will never enable here.
			this.directInputDevicePollTimerElapsedHandler = new ElapsedEventHandler(this.directInputDevicePollTimer_Elapsed);
			this.directInputDevicePollTimer = new System.Timers.Timer();
			this.directInputDevicePollTimer.AutoReset = true;
			this.directInputDevicePollTimer.Enabled = false;
			this.directInputDevicePollTimer.Interval = DEFAULT_POLL_RATE;
			// The handler is kept in a field so Dispose can unsubscribe the same delegate.
			this.directInputDevicePollTimer.Elapsed += this.directInputDevicePollTimerElapsedHandler;

			// Update the direct input device list
			UpdateDirectInputDeviceList();

			// Load option settings.
			this.LoadOptionSettings();
		}
		#endregion

		#region Private Methods.

		/// <summary>
		/// Method to set the direct input device class.
		/// </summary>
		private void setDirectInputDeviceClass(DeviceClass value)
		{
			string methodName = "::setDirectInputDeviceClass";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			// Changing the class re-enumerates devices and reloads settings. The saved device is
			// then looked up in the new list, with a fallback to the first joystick or gamepad.
			this.directInputDeviceClass = value;
			this.UpdateDirectInputDeviceList();
			this.LoadOptionSettings();
		}

		/// <summary>
		/// Method to set the direct input device flags.
		/// </summary>
		private void setDirectInputDeviceFlags(EnumDevicesFlags value)
		{
			string methodName = "::setDirectInputDeviceFlags";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			this.directInputDeviceFlags = value;
			this.UpdateDirectInputDeviceList();
			this.LoadOptionSettings();
		}

		/// <summary>
		/// Method to set the direct input cooperative level flags.
		/// </summary>
		private void setDirectInputCooperativeLevelFlags(CooperativeLevelFlags value)
		{
			string methodName = "::setDirectInputCooperativeLevelFlags";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			this.directInputCooperativeLevelFlags = value;
			this.UpdateDirectInputDeviceList();
			this.ReleaseDirectInputDevice();
			this.LoadOptionSettings();
		}

		/// <summary>
		/// Method to set the DirectInput device dead zone.
		/// </summary>
		private void setDeadZone(int value)
		{
			string methodName = "::setDeadZone";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			this.deadZone = value;

			// Apply to device.
			if (this.DirectInputDeviceAcquired != null)
			{
				// The value is the dead zone times 100 (divide by the constant 100, multiply by
				// 10000). DeadZone 5 gives 500, and 100 gives 10000, the full DirectInput dead
				// zone scale. It divides by DEFAULT_POLL_RATE, not by PollRate, so changing the
				// poll rate never changes the dead zone sent to the device.
				double deviceDeadZone = this.DeadZone / DirectInputDeviceManager.DEFAULT_POLL_RATE;
				deviceDeadZone *= 10000;

                // Only objects whose ObjectId has the AxisObject bit set get a dead zone. Buttons
                // and hats are skipped, the same filter used when the range is applied at acquire
                // time.
                foreach (DeviceObjectInstance deviceObjInstance in this.DirectInputDeviceAcquired.Objects)
                {
                    if ((deviceObjInstance.ObjectId & (int)DirectInputObjectType.AxisObject) != 0)
                        this.DirectInputDeviceAcquired.Properties.SetDeadZone(ParameterHow.ById, deviceObjInstance.ObjectId, (int)deviceDeadZone);
                }
			}
		}

		/// <summary>
		/// Method to start polling of direct input device.
		/// </summary>
		private void startPolling()
		{
			string methodName = "::startPolling";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			if (this.directInputDevicePollTimer == null)
				return;

			// Read the state once and signal right away, so listeners get the device's current
			// values without waiting one poll interval.
			this.CurrentJoystickState = this.DirectInputDeviceAcquired.CurrentJoystickState;
			this.signalJoystickStateChanged();

			// The timer auto-resets, so it keeps firing every PollRate milliseconds until
			// stopPolling or Dispose.
			this.directInputDevicePollTimer.Enabled = true;
			this.directInputDevicePollTimer.Start();
		}

		/// <summary>
		/// Method to stop polling of direct input device.
		/// </summary>
		private void stopPolling()
		{
			string methodName = "::stopPolling";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			if (this.directInputDevicePollTimer == null)
				return;

			// This returns early when polling is not running. The state reset and its signal
			// happen only when a running poll is stopped.
			if (!this.directInputDevicePollTimer.Enabled)
				return;

			this.directInputDevicePollTimer.Stop();
			this.directInputDevicePollTimer.Enabled = false;
			// Replace the state with an empty one and signal it, so listeners see the values drop
			// back to the neutral state when the device goes away.
			this.CurrentJoystickState = new JoystickState();
			this.signalJoystickStateChanged();
		}

		/// <summary>
		/// Event method to capture the Direct Input device poll timer.
		/// </summary>
		private void directInputDevicePollTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			string methodName = "::directInputDevicePollTimer_Elapsed";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			// Update the current joystick state.
			try
			{
				this.DirectInputDeviceAcquired.Poll();
				if (this.DirectInputDeviceAcquired != null)
					this.CurrentJoystickState = this.DirectInputDeviceAcquired.CurrentJoystickState;
			}
			catch (Exception ex)
			{
				Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TRACE_WARNING, (className + methodName + ": Exception: " + ex.ToString()));
				// Any error while polling releases the device. That stops the timer, so a failing
				// device is not polled again until it is reacquired.
				this.ReleaseDirectInputDevice();
			}

			// Check for any event changes.
			this.signalJoystickStateChanged();
		}

		/// <summary>
		/// Method to signal the joystick state changed and the previous joystick state.
		/// </summary>
		private void signalJoystickStateChanged()
		{
			string methodName = "::signalJoystickStateChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			// Check if the joystick state changed so lower level events are only signaled if there
			// is a state change.
			bool changed = this.checkForJoystickStateChange();
			// The specific events are raised inside the check, before this general one. Listeners
			// of JoystickStateChanged therefore run after all the detailed handlers for the same
			// poll.
			if (changed)
			{
				// Signal this event has been changed.
				if (this.JoystickStateChanged != null)
					this.JoystickStateChanged(this, null);
			}

			// The previous state is updated only after all comparisons. Moving it earlier would
			// make every check compare a state with itself and never fire.
			this.previousJoystickState = this.CurrentJoystickState;
		}

		/// <summary>
		/// Method to check for joystick state changed.
		/// </summary>
		private bool checkForJoystickStateChange()
		{
			string methodName = "::checkForJoystickStateChange";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_METHOD_START, (className + methodName));

			// Return flag.
			bool changed = false;

			//===============================================================
			// Joystick Axis Events - ie. derived:
			//===============================================================

			// Joystick angular acceleration changed.
			if ((this.CurrentJoystickState.ARx != this.previousJoystickState.ARx) ||
				(this.CurrentJoystickState.ARy != this.previousJoystickState.ARy) ||
				(this.CurrentJoystickState.ARz != this.previousJoystickState.ARz))
			{
				changed = true;
				if (this.JoystickAngularAccelerationChanged != null)
					this.JoystickAngularAccelerationChanged(this, null);
			}

			// Joystick acceleration changed.
			if ((this.CurrentJoystickState.AX != this.previousJoystickState.AX) ||
				(this.CurrentJoystickState.AY != this.previousJoystickState.AY) ||
				(this.CurrentJoystickState.AZ != this.previousJoystickState.AZ))
			{
				changed = true;
				if (this.JoystickAccelerationChanged != null)
					this.JoystickAccelerationChanged(this, null);
			}

			// Joystick torque changed.
			if ((this.CurrentJoystickState.FRx != this.previousJoystickState.FRx) ||
				(this.CurrentJoystickState.FRy != this.previousJoystickState.FRy) ||
				(this.CurrentJoystickState.FRz != this.previousJoystickState.FRz))
			{
				changed = true;
				if (this.JoystickTorqueChanged != null)
					this.JoystickTorqueChanged(this, null);
			}

			// Joystick force changed.
			if ((this.CurrentJoystickState.FX != this.previousJoystickState.FX) ||
				(this.CurrentJoystickState.FY != this.previousJoystickState.FY) ||
				(this.CurrentJoystickState.FZ != this.previousJoystickState.FZ))
			{
				changed = true;
				if (this.JoystickForceChanged != null)
					this.JoystickForceChanged(this, null);
			}

			// Joystick rotation changed.
			if ((this.CurrentJoystickState.Rx != this.previousJoystickState.Rx) ||
				(this.CurrentJoystickState.Ry != this.previousJoystickState.Ry) ||
				(this.CurrentJoystickState.Rz != this.previousJoystickState.Rz))
			{
				changed = true;
				if (this.JoystickRotationChanged != null)
					this.JoystickRotationChanged(this, null);
			}

			// Joystick angular velocity changed.
			if ((this.CurrentJoystickState.VRx != this.previousJoystickState.VRx) ||
				(this.CurrentJoystickState.VRy != this.previousJoystickState.VRy) ||
				(this.CurrentJoystickState.VRz != this.previousJoystickState.VRz))
			{
				changed = true;
				if (this.JoystickAngularVelocityChanged != null)
					this.JoystickAngularVelocityChanged(this, null);
			}

			// Joystick velocity changed.
			if ((this.CurrentJoystickState.VX != this.previousJoystickState.VX) ||
				(this.CurrentJoystickState.VY != this.previousJoystickState.VY) ||
				(this.CurrentJoystickState.VZ != this.previousJoystickState.VZ))
			{
				changed = true;
				if (this.JoystickVelocityChanged != null)
					this.JoystickVelocityChanged(this, null);
			}

			// Joystick axis changed.
			if ((this.CurrentJoystickState.X != this.previousJoystickState.X) ||
				(this.CurrentJoystickState.Y != this.previousJoystickState.Y) ||
				(this.CurrentJoystickState.Z != this.previousJoystickState.Z))
			{
				changed = true;
				if (this.JoystickAxisChanged != null)
					this.JoystickAxisChanged(this, null);
			}

			//===============================================================
			// Joystick Geometry Events - ie. fundamental:
			//===============================================================

			// Joystick position buttons changed.
			int index = 0;
			byte[] currentButtons = this.CurrentJoystickState.GetButtons();
			byte[] previousButtons = this.previousJoystickState.GetButtons();
			// A different element count counts as a change without comparing values, for example
			// when a device with more buttons replaces another.
			if (currentButtons.Length != previousButtons.Length)
			{
				changed = true;
				if (this.JoystickButtonsChanged != null)
					this.JoystickButtonsChanged(this, null);
			}
			else
			{
				for (index = 0; index < currentButtons.Length; index++)
				{
					if (currentButtons[index] != previousButtons[index])
					{
						changed = true;
						if (this.JoystickButtonsChanged != null)
							this.JoystickButtonsChanged(this, null);
						break;
					}
				}
			}

			// Joystick additional axes changed.
			int[] currentAxes = this.CurrentJoystickState.GetSlider();
			int[] previousAxes = this.previousJoystickState.GetSlider();
			if (currentAxes.Length != previousAxes.Length)
			{
				changed = true;
				if (this.JoystickAdditionalAxesChanged != null)
					this.JoystickAdditionalAxesChanged(this, null);
			}
			else
			{
				for (index = 0; index < currentAxes.Length; index++)
				{
					if (currentAxes[index] != previousAxes[index])
					{
						changed = true;
						if (this.JoystickAdditionalAxesChanged != null)
							this.JoystickAdditionalAxesChanged(this, null);
						break;
					}
				}
			}

			// Joystick additional axis velocities changed.
			currentAxes = this.CurrentJoystickState.GetVSlider();
			previousAxes = this.previousJoystickState.GetVSlider();
			if (currentAxes.Length != previousAxes.Length)
			{
				changed = true;
				if (this.JoystickAdditionalAxisVelocitiesChanged != null)
					this.JoystickAdditionalAxisVelocitiesChanged(this, null);
			}
			else
			{
				for (index = 0; index < currentAxes.Length; index++)
				{
					if (currentAxes[index] != previousAxes[index])
					{
						changed = true;
						if (this.JoystickAdditionalAxisVelocitiesChanged != null)
							this.JoystickAdditionalAxisVelocitiesChanged(this, null);
						break;
					}
				}
			}

			// Joystick axis accelerations.
			currentAxes = this.CurrentJoystickState.GetASlider();
			previousAxes = this.previousJoystickState.GetASlider();
			if (currentAxes.Length != previousAxes.Length)
			{
				changed = true;
				if (this.JoystickAxisAccelerationsChanged != null)
					this.JoystickAxisAccelerationsChanged(this, null);
			}
			else
			{
				for (index = 0; index < currentAxes.Length; index++)
				{
					if (currentAxes[index] != previousAxes[index])
					{
						changed = true;
						if (this.JoystickAxisAccelerationsChanged != null)
							this.JoystickAxisAccelerationsChanged(this, null);
						break;
					}
				}
			}

			// Joystick axis forces changed.
			currentAxes = this.CurrentJoystickState.GetFSlider();
			previousAxes = this.previousJoystickState.GetFSlider();
			if (currentAxes.Length != previousAxes.Length)
			{
				changed = true;
				if (this.JoystickAxisForcesChanged != null)
					this.JoystickAxisForcesChanged(this, null);
			}
			else
			{
				for (index = 0; index < currentAxes.Length; index++)
				{
					if (currentAxes[index] != previousAxes[index])
					{
						changed = true;
						if (this.JoystickAxisForcesChanged != null)
							this.JoystickAxisForcesChanged(this, null);
						break;
					}
				}
			}

			// Joystick point of views changed.
			currentAxes = this.CurrentJoystickState.GetPointOfView();
			previousAxes = this.previousJoystickState.GetPointOfView();
			if (currentAxes.Length != previousAxes.Length)
			{
				changed = true;
				if (this.JoystickPointOfViewChanged != null)
					this.JoystickPointOfViewChanged(this, null);
			}
			else
			{
				for (index = 0; index < currentAxes.Length; index++)
				{
					if (currentAxes[index] != previousAxes[index])
					{
						// For debugging.
						string stringToLog = "Joystick Point Of Views Change: current=(";
						// The index is reused for logging. This is harmless only because the loop
						// breaks right after, so the comparison never resumes with it.
						index = 0;
						while (index < currentAxes.Length)
							stringToLog += (currentAxes[index++]) + ",";
						// A mismatch means the arrays have at least one element, so a trailing
						// comma always exists to remove.
						stringToLog = stringToLog.Remove(stringToLog.LastIndexOf(','));
						stringToLog += "), previous=(";
						index = 0;
						while (index < previousAxes.Length)
							stringToLog += (previousAxes[index++]) + ",";
						stringToLog = stringToLog.Remove(stringToLog.LastIndexOf(','));
						stringToLog += ")";
						Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.TRACE_INFORMATION, (className + methodName + ": " + stringToLog));

						changed = true;
						if (this.JoystickPointOfViewChanged != null)
							this.JoystickPointOfViewChanged(this, null);
						break;
					}
				}
			}

			// True if any group differed. Every changed group raises its own event; detection does
			// not stop at the first group.
			return changed;
		}

		#endregion
	}
}
