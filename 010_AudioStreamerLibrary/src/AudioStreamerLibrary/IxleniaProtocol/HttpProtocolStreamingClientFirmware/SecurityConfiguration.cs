#region using
using System.Runtime.InteropServices;
using System.Security.Cryptography;

using CommonLibrary;
#endregion using

namespace AudioStreamerLibrary.IxleniaProtocol.HttpProtocolStreamingClientFirmware
{
	/// <summary>
	/// Manages the security configurations for passwords.
	/// </summary>
	[ComVisible(false)]
	public class SecurityConfiguration
	{
		/// <summary>
		/// The Telnet and Serial configuration password is used to obtain a list of supported Telnet and Serial commands.
		/// </summary>
		public string PasswordTelnetSerialConfiguration { get; private set; }

		/// <summary>
		/// The save configuration password is used to get a value indicating whether configuration storage is idle or is accessing storage.
		/// Save configuration password is also used to get configuration store ready indication.
		/// Save configuration password is also used to save the the configuration.
		/// </summary>
		public string PasswordSaveConfiguration { get; private set; }

		/// <summary>
		/// The view configuration password is used to view the configuration.
		/// </summary>
		public string PasswordViewConfiguration { get; private set; }

		/// <summary>
		/// The control command password is used to play, stop, pause, FastForward, Rewind, skip ahead, or skip back in a play list.
		/// The control command password can also be used to set the presets number.
		/// The control command password can also be used to request a reboot.
		/// </summary>
		public string PasswordControlCommand { get; private set; }

		/// <summary>
		/// The Password 4.
		/// </summary>
		public string Password4 { get; private set; }
	
		/// <summary>
		/// The Password 5.
		/// </summary>
		public string Password5 { get; private set; }
	
		/// <summary>
		/// The Password 6.
		/// </summary>
		public string Password6 { get; private set; }

		/// <summary>
		/// The licences.
		/// </summary>
		public string Licences { get; private set; }
	}
}
