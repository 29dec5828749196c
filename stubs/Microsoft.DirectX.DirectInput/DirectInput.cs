// Stand-in for Managed DirectX DirectInput (Microsoft.DirectX.DirectInput), which is not served
// by any package registry. It holds only the types and members CommonLibrary's
// DirectInputDeviceManager calls. No joystick hardware exists here: Manager.GetDevices finds
// no device, so the device manager keeps an empty device list and acquires nothing.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.DirectX.DirectInput
{
    public enum DeviceClass { All = 0, Device = 1, Pointer = 2, Keyboard = 3, GameControl = 4 }

    [Flags]
    public enum EnumDevicesFlags { AllDevices = 0, AttachedOnly = 1, ForceFeedback = 0x100 }

    [Flags]
    public enum CooperativeLevelFlags { Exclusive = 1, NonExclusive = 2, Foreground = 4, Background = 8, NoWindowsKey = 16 }

    public enum DeviceType { Device = 17, Mouse = 18, Keyboard = 19, Joystick = 20, Gamepad = 21, Driving = 22, Flight = 23 }

    public enum DeviceDataFormat { Mouse, Keyboard, Joystick }

    public enum ParameterHow { Device = 0, ByOffset = 1, ById = 2 }

    [Flags]
    public enum DirectInputObjectType { RelativeAxis = 1, AbsoluteAxis = 2, AxisObject = 3, PushButton = 4, ToggleButton = 8, Button = 12, PointOfViewController = 16 }

    public struct InputRange
    {
        public InputRange(int min, int max) { Min = min; Max = max; }
        public int Min;
        public int Max;
    }

    public struct DeviceInstance
    {
        public Guid InstanceGuid { get; set; }
        public Guid ProductGuid { get; set; }
        public string InstanceName { get; set; }
        public string ProductName { get; set; }
        public DeviceType DeviceType { get; set; }
        public int DeviceSubType { get; set; }
        public Guid FFDriverGuid { get; set; }
        public short UsagePage { get; set; }
        public short Usage { get; set; }
    }

    public struct DeviceObjectInstance
    {
        public int ObjectId { get; set; }
        public string Name { get; set; }
    }

    public class DeviceList : IEnumerable
    {
        private readonly List<DeviceInstance> items;
        internal DeviceList(List<DeviceInstance> items) { this.items = items; }
        public int Count { get { return items.Count; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public static class Manager
    {
        // No DirectInput runtime and no game controller exist on this host.
        public static DeviceList GetDevices(DeviceClass deviceClass, EnumDevicesFlags flags)
        {
            return new DeviceList(new List<DeviceInstance>());
        }
    }

    // Joystick state as read by Device.CurrentJoystickState: axes, sliders, points of view and buttons.
    public struct JoystickState
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }
        public int Rx { get; set; }
        public int Ry { get; set; }
        public int Rz { get; set; }
        public int VX { get; set; }
        public int VY { get; set; }
        public int VZ { get; set; }
        public int VRx { get; set; }
        public int VRy { get; set; }
        public int VRz { get; set; }
        public int AX { get; set; }
        public int AY { get; set; }
        public int AZ { get; set; }
        public int ARx { get; set; }
        public int ARy { get; set; }
        public int ARz { get; set; }
        public int FX { get; set; }
        public int FY { get; set; }
        public int FZ { get; set; }
        public int FRx { get; set; }
        public int FRy { get; set; }
        public int FRz { get; set; }

        private int[] slider, vSlider, aSlider, fSlider, pointOfView;
        private byte[] buttons;

        public int[] GetSlider() { return Copy(slider, 2); }
        public int[] GetVSlider() { return Copy(vSlider, 2); }
        public int[] GetASlider() { return Copy(aSlider, 2); }
        public int[] GetFSlider() { return Copy(fSlider, 2); }
        // A centred point of view reads -1.
        public int[] GetPointOfView() { return pointOfView == null ? new int[] { -1, -1, -1, -1 } : (int[])pointOfView.Clone(); }
        public byte[] GetButtons() { return buttons == null ? new byte[128] : (byte[])buttons.Clone(); }

        private static int[] Copy(int[] values, int count) { return values == null ? new int[count] : (int[])values.Clone(); }
    }

    public class DeviceProperties
    {
        private readonly Dictionary<int, InputRange> ranges = new Dictionary<int, InputRange>();
        private readonly Dictionary<int, int> deadZones = new Dictionary<int, int>();
        public bool AxisModeAbsolute { get; set; }
        /// <summary>
        /// The ParameterHow argument is ignored here, and the ranges and dead zones are only kept
        /// in dictionaries that nothing reads. DirectInput applies them to the device, so later
        /// axis readings are scaled to the range and clipped by the dead zone.
        /// </summary>
        public void SetRange(ParameterHow how, int obj, InputRange range) { ranges[obj] = range; }
        public void SetDeadZone(ParameterHow how, int obj, int deadZone) { deadZones[obj] = deadZone; }
    }

    public class Device : IDisposable
    {
        private bool acquired;

        public Device(Guid instanceGuid)
        {
            // Only devices that Manager.GetDevices lists can be opened, and it lists none here.
            throw new InvalidOperationException("No DirectInput device " + instanceGuid + " is attached.");
        }

        /// <summary>
        /// The constructor always throws, so no Device exists here and none of these members can
        /// run. Even if they did, SetCooperativeLevel and SetDataFormat do nothing and
        /// CurrentJoystickState never changes, whereas DirectInput sets these on the device and
        /// Poll refreshes the state from it.
        /// </summary>
        public DeviceInstance DeviceInformation { get; private set; }
        public DeviceProperties Properties { get; } = new DeviceProperties();
        public IEnumerable<DeviceObjectInstance> Objects { get { return new DeviceObjectInstance[0]; } }
        public JoystickState CurrentJoystickState { get; private set; }

        public void SetCooperativeLevel(IntPtr window, CooperativeLevelFlags flags) { }
        public void SetDataFormat(DeviceDataFormat format) { }
        public void Acquire() { acquired = true; }
        public void Unacquire() { acquired = false; }
        public void Poll()
        {
            if (!acquired)
                throw new InvalidOperationException("The device is not acquired.");
        }
        public void Dispose() { acquired = false; }
    }
}
