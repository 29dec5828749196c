using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace CommonLibrary
{
	[ComVisible(false)]	// no need for a COM interface
	public class FtpUpLoader
	{
		/// <summary>
		/// Prefix for this class's trace messages.
		/// </summary>
		private const String className = "FtpUpLoader";

		/// <summary>
		/// Size of each chunk read from the local file and written to the FTP request stream.
		/// </summary>
		private const Int32 BUFFER_LENGTH = 2048;

		/// <summary>
		/// UpLoad blocks on this until one of the async callbacks signals completion.
		/// </summary>
		private ManualResetEvent waitObject;

		#region Properties
		/// <summary>
		/// Full path name of the local file to transfer to the remote system
		/// </summary>
		public String LocalFilePath { get; set; }
		/// <summary>
		/// Full path name of the remote directory to upload to
		/// </summary>
		public String RemoteDirectory { get; set; }
		/// <summary>
		/// Name of the file on the remote system when is different that the local file, if the same then pass NULL
		/// </summary>
		public String RemoteFileName { get; set; }
		/// <summary>
		/// IP address of the remote system
		/// </summary>
		public String RemoteIpAddress { get; set; }
		/// <summary>
		/// Internal member of the FtpWebRequest
		/// </summary>
		public FtpWebRequest Request { get; private set; }
		/// <summary>
		/// Internal member of the FtpState
		/// </summary>
		public FtpState State { get; private set; }
		/// <summary>
		/// Internal member of the URI
		/// </summary>
		public Uri TargetUri { get; private set; }
		/// <summary>
		/// Name of the remote user account
		/// </summary>
		public String UserName { get; set; }
		/// <summary>
		/// Password of the remote user account
		/// </summary>
		public String Password { get; set; }
		#endregion

		/// <summary>
		/// Create an instance of FtpUpLoader
		/// </summary>
		/// <param name="remoteIpAddress">remote system IP address</param>
		/// <param name="remoteDirectory">remote system upload destination directory</param>
		/// <param name="userName">remote system account user name</param>
		/// <param name="password">remote system account password</param>
		public FtpUpLoader(String remoteIpAddress, String remoteDirectory, String userName, String password)
		{
			String OOPS = "::FtpUpLoader";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			// Initialize members
			State = new FtpState();
			RemoteIpAddress = remoteIpAddress;
			RemoteDirectory = remoteDirectory;
			UserName = userName;
			Password = password;

			// Request and TargetUri are valid right after construction; each operation still
			// builds a fresh request, since an FtpWebRequest can be sent only once.
			initializeRequest("ftp://" + RemoteIpAddress + RemoteDirectory);
		}

		/// <summary>
		/// Rename file on the remote site
		/// This function will cause a hang, if a file by that name already exists on the remote site.
		/// Kind of stupid, but this is how it works.
		/// </summary>
		/// <param name="oldFileName">name of the file to rename</param>
		/// <param name="newFileName">new name of the file</param>
		public void RenameTargetFile(String oldFileName, String newFileName)
		{
			String OOPS = "::RenameTargetFile";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			try
			{
				// Create a new request
				initializeRequest("ftp://" + RemoteIpAddress + RemoteDirectory);
				// Renaming needs the exact remote name, so the directory is listed first to
				// confirm that the file exists.
				Request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
				FtpWebResponse response = (FtpWebResponse)Request.GetResponse();
				// The listing is decoded as ASCII, so non-ASCII characters in remote names do not
				// come through intact.
				StreamReader stream = new StreamReader(response.GetResponseStream(), Encoding.ASCII);
				String datastring = stream.ReadToEnd();
				response.Close();

				// Parse directory listing into an array of FileStructs
				FileStruct[] files = getList(datastring);

				Debugging.TRACE_EVENT(TraceEventType.Information, (int)Debugging.Cookie.DEBUG1, className + OOPS + ": Directory listing obtained.");

				// Print the returned directory listing
				foreach (FileStruct file in files)
				{
					if (file.IsDirectory)
						Debugging.TRACE_EVENT(TraceEventType.Information, (int)Debugging.Cookie.DEBUG1, "<DIR> " + file.Name + "," + file.Owner + "," + file.Flags + "," + file.CreateTime);
					else
						Debugging.TRACE_EVENT(TraceEventType.Information, (int)Debugging.Cookie.DEBUG1, file.Name + "," + file.Owner + "," + file.Flags + "," + file.CreateTime);

					// Matching is exact and case-sensitive, and directories of the same name are
					// skipped.
					if (!file.IsDirectory && (file.Name == oldFileName))
					{
						Debugging.TRACE_EVENT(TraceEventType.Information, (int)Debugging.Cookie.DEBUG1, className + OOPS + ": Found file to rename: " + file.Name);

						// Create a new request
						initializeRequest("ftp://" + RemoteIpAddress + RemoteDirectory + oldFileName);
						// Renaming goes through a new request aimed at the file itself; the
						// listing request cannot be reused.
						Request.Method = WebRequestMethods.Ftp.Rename;
						// RenameTo is a bare name, so the renamed file stays in the same
						// directory.
						Request.RenameTo = newFileName;
						response = (FtpWebResponse)Request.GetResponse();
						stream = new StreamReader(response.GetResponseStream(), Encoding.ASCII);
						datastring = stream.ReadToEnd();
						response.Close();

						Debugging.TRACE_EVENT(TraceEventType.Critical, (int)Debugging.Cookie.DEBUG1, className + OOPS + ": File renamed successfully! oldFileName=" + oldFileName + ", newFileName=" + newFileName);

						// Stops after the first match, so only one file is ever renamed.
						return;
					}
				}

				// If we made it here, we error'd and can't continue, throw exception
				String errorMessage = "Failed to rename file on remote machine. File (" + oldFileName + ") not found in the following directory: " + RemoteDirectory;
				Debugging.TRACE_EVENT(TraceEventType.Warning, (int)Debugging.Cookie.DEBUG2, className + OOPS + ": " + errorMessage);
				// Thrown inside the try, so the catch below wraps it, and callers see a plain
				// Exception rather than FileNotFoundException.
				throw new FileNotFoundException(errorMessage);
			}
			catch (Exception e)
			{
				String errorMessage = "Failed to rename file on remote machine. Exception: " + e.ToString();
				Debugging.TRACE_EVENT(TraceEventType.Warning, (int)Debugging.Cookie.DEBUG2, className + OOPS + ": " + errorMessage);
				// Every failure, including listing and parse errors, reaches the caller as
				// Exception with the original text in its message.
				throw new Exception(errorMessage);
			}
		}

		/// <summary>
		/// Perform the "PUSH"
		/// </summary>
		public void UpLoad()
		{
			String OOPS = "::UpLoad";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			// Validate mounting point
			if (String.IsNullOrEmpty(this.LocalFilePath))
				throw new ArgumentNullException("LocalFilePath is null");

			// With no remote name set, the local file name after the last backslash is used for
			// this upload alone. Example: "C:\data\fw.bin" gives "fw.bin".
			String remoteFileName = RemoteFileName;
			if (String.IsNullOrEmpty(remoteFileName))
				remoteFileName = LocalFilePath.Substring(LocalFilePath.LastIndexOf('\\') + 1);

			initializeRequest("ftp://" + RemoteIpAddress + RemoteDirectory + remoteFileName);

			// Specify the command to be executed.
			Request.Method = WebRequestMethods.Ftp.UploadFile;

			// The callbacks are static and reach the request and path only through State.
			State.Request = Request;
			State.LocalFilePath = LocalFilePath;

			// The callbacks signal this event after success or failure; without it UpLoad would
			// return before the transfer ended. It is reset here, as an earlier upload left it set.
			waitObject = State.OperationComplete;
			waitObject.Reset();

			// Obtain the request stream
			Request.BeginGetRequestStream(new AsyncCallback(endGetStreamCallback), State);

			waitObject.WaitOne();

			// Exceptions raised on the callback thread are stored in State and rethrown here on
			// the caller's thread.
			if (State.OperationException != null)
				throw State.OperationException;

			Debugging.TRACE_EVENT(TraceEventType.Critical, (int)Debugging.Cookie.DEBUG1, className + OOPS + ": The operation completed - " + State.StatusDescription);
		}

		/// <summary>
		/// This function performs an UpLoad of the given local file
		/// </summary>
		/// <param name="filePath">full path name</param>
		public void UpLoad(String filePath)
		{
			String OOPS = "::UpLoad";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			// Replaces LocalFilePath and then uses RemoteFileName, or the local file name when
			// none is set.
			LocalFilePath = filePath;
			UpLoad();
		}

		/// <summary>
		/// This function performs an UpLoad with a new filename on the remote site
		/// </summary>
		/// <param name="filePath">full path name of the file to be uploaded</param>
		/// <param name="fileRename">new name for the file</param>
		public void UpLoad(String filePath, String fileRename)
		{
			String OOPS = "::UpLoad";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			// Format local path
			String fileToRename = filePath.Substring(filePath.LastIndexOf('\\') + 1);

			// Rename the file which will mean the upload will overwrite the existing file
			try
			{
				// Moving the existing remote copy to fileRename keeps it once the upload writes
				// the new file under the original name.
				RenameTargetFile(fileToRename, fileRename);
			}
			catch (Exception e)
			{
				// A failed rename is only logged; the upload goes ahead either way.
				Debugging.TRACE_EVENT(TraceEventType.Warning, (int)Debugging.Cookie.DEBUG2, className + OOPS + ": " + e.ToString());
			}

			UpLoad(filePath);
		}

		/// <summary>
		/// Format our data for display
		/// </summary>
		public override String ToString()
		{
			String OOPS = "::ToString";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			String s = String.Empty;

			s += "LocalFilePath=" + LocalFilePath;
			s += ", RemoteDirectory=" + RemoteDirectory;
			s += ", RemoteFileName=" + RemoteFileName;
			s += ", RemoteIpAddress=" + RemoteIpAddress;

			if (Request == null)
				s += ", Request=null";
			else
				s += ", Request={" + Request.ToString() + "}";

			if (State == null)
				s += ", State=null";
			else
				s += ", State={" + State.ToString() + "}";

			if (TargetUri == null)
				s += ", TargetUri=null";
			else
				s += ", TargetUri={" + TargetUri.ToString() + "}";

			s += ", UserName=" + UserName;
			// The output includes the password in plain text.
			s += ", Password=" + Password;

			return s;
		}

		#region Private Functions
		/// <summary>
		/// A FTP callback that performs a file writing asynchronously.
		/// </summary>
		/// <param name="ar"></param>
		private static void endGetStreamCallback(IAsyncResult ar)
		{
			String OOPS = "::endGetStreamCallback";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			FtpState state = (FtpState)ar.AsyncState;
			Stream reqestStream = null;

			try
			{
				// End the Get Stream operation
				reqestStream = state.Request.EndGetRequestStream(ar);

				// Allocate a 2K buffer
				Byte[] buffers = new Byte[BUFFER_LENGTH];
				Int32 totalBytes = 0;
				Int32 bytesRead = 0;

				// Read file from the FileStream and write to the internet Stream
				using (FileStream fileStream = File.OpenRead(state.LocalFilePath))
				{
					// The last pass reads 0 bytes and writes 0 bytes, which changes nothing, then the
					// loop ends.
					do
					{
						bytesRead = fileStream.Read(buffers, 0, BUFFER_LENGTH);
						reqestStream.Write(buffers, 0, bytesRead);
						totalBytes += bytesRead;
					}
					while (bytesRead != 0);
				}

				Debugging.TRACE_EVENT(TraceEventType.Information, (int)Debugging.Cookie.DEBUG1, className + OOPS + ": Writing " + totalBytes.ToString() + " bytes to the stream.");

				// IMPORTANT: close needs to be here so that the response is sent
				reqestStream.Close();

				// Start the asynchronous operation to get the response
				state.Request.BeginGetResponse(new AsyncCallback(endGetResponseCallback), state);
			}
			catch (Exception e)
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, (int)Debugging.Cookie.ERROR, className + OOPS + ": Could not get the request stream.");
				state.OperationException = e;
				// Signals on failure as well, so UpLoad's WaitOne always returns.
				state.OperationComplete.Set();
			}
		}

		/// <summary>
		/// The EndGetResponseCallback method completes an FTP request initiated with the BeginGetResponse method.
		/// </summary>
		/// <param name="ar"></param>
		private static void endGetResponseCallback(IAsyncResult ar)
		{
			String OOPS = "::endGetResponseCallback";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			FtpState state = (FtpState)ar.AsyncState;
			FtpWebResponse response = null;

			try
			{
				response = (FtpWebResponse)state.Request.EndGetResponse(ar);
				response.Close();

				// StatusDescription stays readable after Close; UpLoad logs it once the wait ends.
				state.StatusDescription = response.StatusDescription;

				// Signal the main application thread that the operation is complete.
				state.OperationComplete.Set();
			}
			catch (Exception e)
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, (int)Debugging.Cookie.ERROR, className + OOPS + ": Error getting response.");
				state.OperationException = e;
				state.OperationComplete.Set();
			}
		}

		/// <summary>
		/// Return a list of the directory files
		/// </summary>
		private FileStruct[] getList(String datastring)
		{
			String OOPS = "::getList";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			List<FileStruct> myListArray = new List<FileStruct>();
			// Lines are split on '\n' only; each parser trims the record, which removes a trailing
			// '\r'.
			String[] dataRecords = datastring.Split('\n');
			// One style is chosen for the whole listing, from the first line that matches either
			// pattern.
			FileListStyle _directoryListStyle = guessFileListStyle(dataRecords);

			foreach (String s in dataRecords)
			{
				// With an unknown style nothing is parsed, so the result is empty and
				// RenameTargetFile reports the file as not found.
				if (_directoryListStyle != FileListStyle.Unknown && s != "")
				{
					FileStruct f = new FileStruct();
					f.Name = "..";

					switch (_directoryListStyle)
					{
						case FileListStyle.UnixStyle:
							f = parseFileStructFromUnixStyleRecord(s);
							break;
						case FileListStyle.WindowsStyle:
							f = parseFileStructFromWindowsStyleRecord(s);
							break;
					}

					// The "." and ".." entries are left out of the result.
					if (f.Name != "." && f.Name != "..")
						myListArray.Add(f);
				}
			}

			return myListArray.ToArray();
		}

		/// <summary>
		/// Guess the file list style, either Unix or Windows
		/// </summary>
		private FileListStyle guessFileListStyle(String[] recordList)
		{
			String OOPS = "::guessFileListStyle";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			foreach (String line in recordList)
			{
				// Unix listings start with a ten-character permission field such as "drwxr-xr-x".
				if (line.Length > 10 && Regex.IsMatch(line.Substring(0, 10), "(-|d)(-|r)(-|w)(-|x)(-|r)(-|w)(-|x)(-|r)(-|w)(-|x)"))
					return FileListStyle.UnixStyle;

				// Windows (IIS) listings start with an eight-character date such as "12-03-04".
				if (line.Length > 8 && Regex.IsMatch(line.Substring(0, 8), "[0-9][0-9]-[0-9][0-9]-[0-9][0-9]"))
					return FileListStyle.WindowsStyle;
			}

			return FileListStyle.Unknown;
		}

		/// <summary>
		/// Parse the Windows style file record
		/// </summary>
		private FileStruct parseFileStructFromWindowsStyleRecord(String record)
		{
			String OOPS = "::parseFileStructFromWindowsStyleRecord";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			/*	Assuming the record style as
				12-03-04  07:46PM       <DIR>          images
				Jul 16 2002 12:24             "           224591 resizer.zip 
			*/

			FileStruct f = new FileStruct();
			String processstr = record.Trim();

			// The date takes the first 8 characters and the time the next 7 after trimming, for
			// example "12-03-04" and "07:46PM". DateTime.Parse reads them with the current
			// culture.
			String dateStr = processstr.Substring(0, 8);
			processstr = (processstr.Substring(8, processstr.Length - 8)).Trim();

			String timeStr = processstr.Substring(0, 7);
			processstr = (processstr.Substring(7, processstr.Length - 7)).Trim();

			f.CreateTime = DateTime.Parse(dateStr + " " + timeStr);

			if (processstr.Substring(0, 5) == "<DIR>")
			{
				f.IsDirectory = true;
				processstr = (processstr.Substring(5, processstr.Length - 5)).Trim();
			}
			else
			{
				// File > 4GB will show the size in bytes, other root show "1,740,800 resin-2.1.2.zip"
				String[] strs2 = processstr.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);    // true:remove the empty enty

				// Takes everything after the size field, so names with spaces are kept whole.
				processstr = processstr.Substring(strs2[0].Length).Trim();
				f.IsDirectory = false;
			}

			f.Name = processstr;
			return f;
		}

		/// <summary>
		/// Parse the Unix style file record
		/// </summary>
		private FileStruct parseFileStructFromUnixStyleRecord(String record)
		{
			String OOPS = "::parseFileStructFromUnixStyleRecord";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			/*	
					Assuming that Flags,Owner or Group are not null, and the record style as
				drwxr-xr-x    1 root     root         8192 Nov 20  2006 sun
				drwxr-xr-x    1 root     root         8192 Nov 20  2006 sbin
				-rw-r--r--    1 root     root         1579 Nov 13 13:48 resizer.sql
			*/

			FileStruct f = new FileStruct();
			String processstr = record.Trim();

			// Example: "-rw-r--r--    1 root     root         1579 Nov 13 13:48 resizer.sql" gives
			// Flags "-rw-r--r-" and IsDirectory false.
			f.Flags = processstr.Substring(0, 9);
			f.IsDirectory = f.Flags[0] == 'd';

			// Ignore hard link
			processstr = processstr.Substring(11).Trim();

			// Drops the link count ("1" in the example).
			cutSubstringFromStringWithTrim(ref processstr, ' ', 0);  // proccesstr set the remaining part

			f.Owner = cutSubstringFromStringWithTrim(ref processstr, ' ', 0);
			f.Group = cutSubstringFromStringWithTrim(ref processstr, ' ', 0);
			cutSubstringFromStringWithTrim(ref processstr, ' ', 0);   // Ignore the file size	Assume always 8 length
			// The search for a space starts at index 8, so the whole date is taken. "Nov 13 13:48
			// resizer.sql" gives "Nov 13 13:48"; "Nov 20  2006 sun" gives "Nov 20  2006".
			String _createTime = cutSubstringFromStringWithTrim(ref processstr, ' ', 8);
			DateTime createTime;
			Boolean parseDateTimeSuccess = DateTime.TryParse(_createTime, out createTime);

			if (!parseDateTimeSuccess)
				Debugging.TRACE_EVENT(TraceEventType.Warning, (int)Debugging.Cookie.DEBUG2, className + OOPS + ": DateTime.TryParse failed.");
			// When parsing fails, createTime holds DateTime.MinValue.
			f.CreateTime = createTime;
			f.Name = processstr;    // Once we have chopped off the owner, group, flags etc the name we are left with is the filename

			return f;
		}

		private String cutSubstringFromStringWithTrim(ref String s, Char c, Int32 startIndex)
		{
			String OOPS = "::cutSubstringFromStringWithTrim";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			// Returns the text before the first c at or after startIndex and leaves the trimmed
			// rest in s. If c is absent, IndexOf gives -1 and Substring throws.
			Int32 pos1 = s.IndexOf(c, startIndex);
			String retString = s.Substring(0, pos1);
			s = (s.Substring(pos1)).Trim();
			return retString;
		}

		private void initializeRequest(String uri)
		{
			String OOPS = "::initializeRequest";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			// Create a URI object from the Uri String
			TargetUri = new Uri(uri);

			// Create FTP Request Object
			Request = (FtpWebRequest)WebRequest.Create(TargetUri);
			Request.Credentials = new NetworkCredential(UserName, Password);
			Request.KeepAlive = true;
			// Binary mode sends the bytes unchanged, with no line-ending conversion.
			Request.UseBinary = true;
			// A null proxy connects straight to the device instead of using the system proxy.
			Request.Proxy = null;
		}
		#endregion
	}

	[ComVisible(false)]	// no need for a COM interface
	public struct FileStruct
	{
		public String Flags { get; set; }
		public String Owner { get; set; }
		public String Group { get; set; }
		public Boolean IsDirectory { get; set; }
		public DateTime CreateTime { get; set; }
		public String Name { get; set; }

		/// <summary>
		/// Format our data for display
		/// </summary>
		public override String ToString()
		{
			String s = String.Empty;

			s += "Flags=" + Flags;
			s += ", Owner=" + Owner;
			s += ", Group=" + Group;
			s += ", IsDirectory=" + IsDirectory.ToString();
			s += ", CreateTime=" + CreateTime.ToString();
			s += ", Name=" + Name;

			return s;
		}
	}

	[ComVisible(false)]	// no need for a COM interface
	public class FtpState
	{
		private const String className = "FtpState";

		/// <summary>
		/// Created unsignalled in the constructor and exposed only through OperationComplete.
		/// </summary>
		private ManualResetEvent wait;

		#region Properties
		/// <summary>
		/// Local file path to be transfered
		/// </summary>
		public String LocalFilePath { get; set; }
		/// <summary>
		/// Contains the ManualResetEvent object.
		/// </summary>
		public ManualResetEvent OperationComplete
		{
			get { return wait; }
		}
		/// <summary>
		/// Contains the exception which can occured during the upload process
		/// </summary>
		public Exception OperationException { get; set; }
		/// <summary>
		/// Contains the FtpWebReqest which was used for uploading the file
		/// </summary>
		public FtpWebRequest Request { get; set; }
		/// <summary>
		/// Contains StatusDescription of the response after getting the response
		/// </summary>
		public String StatusDescription { get; set; }
		#endregion

		/// <summary>
		/// Constructor (default)
		/// </summary>
		public FtpState()
		{
			String OOPS = "::FtpState";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			OperationException = null;
			// Starts unsignalled, so WaitOne blocks until a callback calls Set.
			wait = new ManualResetEvent(false);
		}

		/// <summary>
		/// This function does the actual data dump as a string for the class
		/// </summary>
		public override String ToString()
		{
			String OOPS = "::ToString";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			String s = String.Empty;

			s += "LocalFilePath=" + LocalFilePath;

			if (OperationComplete == null)
				s += ", OperationComplete=null";
			else
				s += ", OperationComplete=" + OperationComplete.ToString();

			if (OperationException == null)
				s += ", OperationException=null";
			else
				s += ", OperationException=" + OperationException.ToString();

			if (Request == null)
				s += ", Request=null";
			else
				s += ", Request=" + Request.ToString();

			s += ", StatusDescription=" + StatusDescription;

			return s;
		}
	}
}
