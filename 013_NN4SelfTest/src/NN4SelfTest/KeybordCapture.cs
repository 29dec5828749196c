using System;
using System.Runtime.InteropServices;


namespace NN4SelfTest
{
	// The unit's key capture: a low-level keyboard hook over the whole desktop, so that keys reach
	// the self-test while an external test program (PinP, Audio) has the focus. The hook is set the
	// first time the class is used, on the thread that then runs the message loop.
	public static class KeybordCapture
	{
		public class KeybordCaptureEventArgs : EventArgs
		{
			// The virtual-key code of the key (VK_LCONTROL, VK_RMENU, 'N' ...).
			public int KeyCode { get; private set; }

			public KeybordCaptureEventArgs(int keyCode)
			{
				KeyCode = keyCode;
			}
		}

		public static event EventHandler<KeybordCaptureEventArgs> KeyDown;
		public static event EventHandler<KeybordCaptureEventArgs> KeyUp;

		private const int WH_KEYBOARD_LL = 13;
		private const int WM_KEYDOWN = 0x0100;
		private const int WM_KEYUP = 0x0101;
		private const int WM_SYSKEYDOWN = 0x0104;
		private const int WM_SYSKEYUP = 0x0105;

		private delegate IntPtr LowLevelKeyboardProc(int nCode, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", SetLastError = true)]
		private static extern IntPtr SetWindowsHookEx(int idHook, LowLevelKeyboardProc lpfn, IntPtr hMod, uint dwThreadId);

		[DllImport("user32.dll")]
		private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

		// The delegate is kept in a static field so the native hook never calls a collected one.
		private static readonly LowLevelKeyboardProc _proc = HookCallback;
		private static readonly IntPtr _hookId = SetWindowsHookEx(WH_KEYBOARD_LL, _proc, Marshal.GetHINSTANCE(typeof(KeybordCapture).Module), 0);

		private static IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
		{
			if (nCode >= 0)
			{
				// KBDLLHOOKSTRUCT begins with the virtual-key code.
				int vkCode = Marshal.ReadInt32(lParam);
				int msg = wParam.ToInt32();
				if ((msg == WM_KEYDOWN || msg == WM_SYSKEYDOWN) && KeyDown != null)
				{
					KeyDown(null, new KeybordCaptureEventArgs(vkCode));
				}
				else if ((msg == WM_KEYUP || msg == WM_SYSKEYUP) && KeyUp != null)
				{
					KeyUp(null, new KeybordCaptureEventArgs(vkCode));
				}
			}
			return CallNextHookEx(_hookId, nCode, wParam, lParam);
		}
	}
}
