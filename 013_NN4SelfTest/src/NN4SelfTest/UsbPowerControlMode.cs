namespace NN4SelfTest
{
	// The on/off argument of V850interface.UsbPowerOnOff.
	public enum UsbPowerControlMode
	{
		Off = 0,
		On = 1
	}
}
