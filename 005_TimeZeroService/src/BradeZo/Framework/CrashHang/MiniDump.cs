/*
 * Writes a Windows minidump of a given process into a timestamped file under the common
 * application data folder by calling MiniDumpWriteDump from dbghelp.dll. The public Write builds
 * the path, creates the folder and opens the file, then passes the file handle to the private
 * Write. The private Write picks one of two native overloads depending on whether an exception
 * pointer was supplied.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace BradeZo.Framework.CrashHang
{
	public static class MiniDump
	{
		/// <summary>
		/// Bit values passed to the native call as the dump type; only Normal is used in this
		/// class.
		/// </summary>
		[Flags]
		private enum MiniDumpType : uint
		{
			Normal = 0x00000000,
			WithDataSegs = 0x00000001,
			WithFullMemory = 0x00000002,
			WithHandleData = 0x00000004,
			FilterMemory = 0x00000008,
			ScanMemory = 0x00000010,
			WithUnloadedModules = 0x00000020,
			WithIndirectlyReferencedMemory = 0x00000040,
			FilterModulePaths = 0x00000080,
			WithProcessThreadData = 0x00000100,
			WithPrivateReadWriteMemory = 0x00000200,
			WithoutOptionalData = 0x00000400,
			WithFullMemoryInfo = 0x00000800,
			WithThreadInfo = 0x00001000,
			WithCodeSegs = 0x00002000,
			WithoutAuxiliaryState = 0x00004000,
			WithFullAuxiliaryState = 0x00008000,
			WithPrivateWriteCopyMemory = 0x00010000,
			IgnoreInaccessibleMemory = 0x00020000,
			WithTokenInformation = 0x00040000,
			WithModuleHeaders = 0x00080000,
			FilterTriage = 0x00100000,
			ValidTypeFlags = 0x001fffff,
		};

		/// <summary>
		/// Sequential layout with 4-byte packing keeps the field offsets matching the native
		/// exception-information structure, and ClientPointers is marshaled as a 4-byte Win32 BOOL.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 4)]
		public struct MiniDumpExceptionInformation
		{
			public UInt32 ThreadId;
			public IntPtr ExceptionPointers;
			[MarshalAs(UnmanagedType.Bool)]
			public Boolean ClientPointers;
		}

		public enum ExceptionInfo
		{
			None = 0,
			Present = 1,
		};

		/// <summary>
		/// Only the name is used, as the last part of the dump file name; Hang, for example, gives
		/// a name ending in _Hang.mdmp.
		/// </summary>
		public enum MiniDumpReason : uint
		{
			Unknown = 0,
			Crash = 1,
			Hang = 2,
			Debug = 3,
		}

		/// <summary>
		/// Overload used when there is exception information; the struct is passed by reference, so
		/// the native side receives its address.
		/// </summary>
		[DllImport("dbghelp.dll",
			EntryPoint = "MiniDumpWriteDump",
			CharSet = CharSet.Unicode,
			SetLastError = true,
			ExactSpelling = true,
			CallingConvention = CallingConvention.StdCall)]
		private static extern bool MiniDumpWriteDump(IntPtr hProcess, UInt32 processId, SafeHandle hFile, UInt32 dumpType, ref MiniDumpExceptionInformation expParam, IntPtr userStreamParam, IntPtr callbackParam);

		/// <summary>
		/// Overload used when there is no exception information; a null pointer is passed in its
		/// place.
		/// </summary>
		[DllImport("dbghelp.dll",
			EntryPoint = "MiniDumpWriteDump",
			CharSet = CharSet.Unicode,
			SetLastError = true,
			ExactSpelling = true,
			CallingConvention = CallingConvention.StdCall)]
		private static extern bool MiniDumpWriteDump(IntPtr hProcess, UInt32 processId, SafeHandle hFile, UInt32 dumpType, IntPtr expParam, IntPtr userStreamParam, IntPtr callbackParam);

		[DllImport("kernel32.dll", EntryPoint = "GetCurrentThreadId", ExactSpelling = true)]
		private static extern UInt32 GetCurrentThreadId();

		/// <summary>
		/// Returns the result of the native call. Failures in creating the directory or opening the
		/// file are not caught and reach the caller. FileMode.Create replaces an existing file, so
		/// two dumps with the same reason in the same second go to the same path.
		/// </summary>
		public static bool Write(Process process, MiniDumpReason reason, IntPtr pExceptionInfo)
		{
			var basePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TimeZero\\Dump");

			var fileName = "TZ_" + BuildTimeStamp() + "_" + reason.ToString() + ".mdmp";

			var fullPath = Path.Combine(basePath, fileName);

			Directory.CreateDirectory(Path.GetDirectoryName(fullPath));

			using (var fileStream = new FileStream(fullPath, FileMode.Create, FileAccess.ReadWrite, FileShare.Write))
			{
				return Write(process, fileStream.SafeFileHandle, MiniDumpType.Normal, pExceptionInfo);
			}
		}

		/// <summary>
		/// With a zero pExceptionInfo the dump carries no exception record; otherwise the pointer
		/// is wrapped together with the calling thread's id.
		/// </summary>
		private static bool Write(Process process, SafeHandle fileHandle, MiniDumpType dumpType, IntPtr pExceptionInfo)
		{
			IntPtr processHandle = process.Handle;
			UInt32 processId = (UInt32)process.Id;

			Boolean success;
			if (pExceptionInfo == IntPtr.Zero)
			{
				success = MiniDump.MiniDumpWriteDump(processHandle, processId, fileHandle, (UInt32)dumpType, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
			}
			else
			{
				MiniDumpExceptionInformation exp;

				exp.ThreadId = GetCurrentThreadId();
				exp.ClientPointers = false;
				exp.ExceptionPointers = pExceptionInfo;
				success = MiniDump.MiniDumpWriteDump(processHandle, processId, fileHandle, (UInt32)dumpType, ref exp, IntPtr.Zero, IntPtr.Zero);
			}
			return success;
		}

		/// <summary>
		/// Uses local time in the form yyyyMMdd_HHmmss, zero-padded, on a 24-hour clock and with
		/// invariant digits, so the file names sort by time.
		/// </summary>
		private static string BuildTimeStamp()
		{
			var dateTime = DateTime.Now;
			return string.Format(CultureInfo.InvariantCulture, "{0:0000}{1:00}{2:00}_{3:00}{4:00}{5:00}", dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
		}
	}
}
