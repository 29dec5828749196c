/*
 * Gives the trace calls of this library named integer ids for their second argument, as constants
 * directly on Debugging, in static classes nested inside it, and in more static classes directly
 * in the namespace. Every integer constant here holds one of the seven values listed below. Many
 * names therefore share a value, and a trace listener sees only the number, never which name a
 * caller used. Const values are copied into each calling assembly when it is compiled, so a
 * changed number reaches a caller only after that caller is rebuilt.
 */
using System;

namespace CommonLibrary
{
    // Event ids that the files of folder 010 pass to Debugging.TRACE_EVENT, under the many names
    // they use. The numbers follow the System.Diagnostics.TraceEventType values that the other
    // calls pass as literals: 1 critical, 2 error, 4 warning, 8 information, 16 verbose,
    // 256 start, 512 stop. They are constants, so callers may pass them with or without a cast.

    public partial class Debugging
    {
        /// <summary>
        /// The flat names sit directly on Debugging and are written Debugging.NAME. A name spelled
        /// the same as a member of a nested class, such as ERROR here and Cookie.ERROR, is a
        /// separate constant that happens to hold the same value.
        /// </summary>
        public const int ATTR_ERROR = 2;
        public const int ATTR_TRACE_FUNCTION = 16;
        public const int ATTR_TRACE_METHODS = 16;
        public const int ATTR_WARNING = 4;
        public const int CONSTRUCTOR = 16;
        public const int CONVERSATION_ENDPOINT = 16;
        /// <summary>
        /// The critical value 1 is held by CRITICAL_ERROR, EVENT_FATAL_ERROR, LevelCritical,
        /// TraceLevels.Critical and NetworkDeviceConstants.UNPROCESSED_EXCEPTIONS.
        /// </summary>
        public const int CRITICAL_ERROR = 1;
        public const int C_APP_EXCEPTION = 2;
        public const int C_INIT = 16;
        public const int DEBUG = 16;
        public const int DEBUGGING_LEVEL_04 = 16;
        public const int DEBUGGING_LEVEL_16 = 16;
        public const int DEBUG_ERROR = 2;
        public const int DEBUG_UI_MESSAGES = 16;
        /// <summary>
        /// The section and method names come in start and stop pairs, 256 and 512:
        /// START_SECTION_FLAGS with END_SECTION_FLAGS, START_METHOD with STOP_METHOD, and
        /// EVENT_BEGIN with EVENT_COMPLETE.
        /// </summary>
        public const int END_SECTION_FLAGS = 512;
        public const int ERROR = 2;
        public const int EVENT_ACT = 8;
        public const int EVENT_BEGIN = 256;
        public const int EVENT_COMPLETE = 512;
        public const int EVENT_COMPLETE_ERROR = 2;
        public const int EVENT_ENTRY = 16;
        public const int EVENT_ERROR = 2;
        public const int EVENT_FATAL_ERROR = 1;
        public const int EVENT_INFORMATION = 8;
        public const int EVENT_INTENTIONAL_EXCEPTION = 2;
        public const int EVENT_UPDATE_STOP = 512;
        public const int EVENT_USER_ACTION = 8;
        public const int EVENT_VALUE_CHANGE = 8;
        public const int EVENT_WARNING = 4;
        public const int EXCEPTION = 2;
        public const int ExceptionMsgID = 2;
        public const int INFORMATION = 8;
        public const int INFORMATIONAL = 8;
        public const int INFORMATIONAL_HIGH = 8;
        /// <summary>
        /// As in TraceEventType, a smaller number is the more severe level, so these three order as
        /// LevelCritical 1, LevelModerate 4, LevelMajor 8.
        /// </summary>
        public const int LevelCritical = 1;
        public const int LevelMajor = 8;
        public const int LevelModerate = 4;
        /// <summary>
        /// PassStart holds the verbose value 16, not the start value 256 that START_METHOD and
        /// TRACE_ID_START hold.
        /// </summary>
        public const int PassStart = 16;
        public const int START_METHOD = 256;
        public const int START_SECTION_FLAGS = 256;
        public const int STDERR = 2;
        public const int STOP_METHOD = 512;
        public const int TEL_DETAILED_TRACE = 16;
        public const int TEL_ERROR = 2;
        public const int TEL_INFO = 8;
        public const int TEL_NETWORK = 8;
        public const int TEL_WARNING = 4;
        public const int TEXT_FIELD_NOT_SET = 4;
        public const int TEXT_INFORM_FUNCTION_ENTERED = 8;
        public const int TRACE_ALL = 16;
        public const int TRACE_ERROR_MESSAGES = 2;
        public const int TRACE_GUI = 16;
        public const int TRACE_ID_EXCEPTION = 2;
        public const int TRACE_ID_METHOD = 16;
        public const int TRACE_ID_START = 256;
        public const int TRACE_ID_WARNING = 4;
        public const int TRACE_INFORMATION = 8;
        public const int TRACE_LEVEL_ERROR = 2;
        public const int TRACE_LEVEL_INFORM = 8;
        public const int TRACE_LEVEL_METHOD = 16;
        public const int TRACE_LEVEL_WARN = 4;
        public const int TRACE_METHOD_START = 16;
        public const int TRACE_WARNING = 4;
        public const int TraceMsgID = 16;
        public const int UI_MESSAGE = 16;
        public const int UNEXPECTED_INPUT = 4;
        public const int VERBOSE = 16;
        public const int VERBOSE_TRACE = 16;
        public const int VERY_VERBOSE_TRACE = 16;
        public const int WARNING = 4;
        public const int WARNING_TRACE = 4;
        public const int trcException = 2;
        public const int trcInfo = 8;
        public const int trcMethodEntry = 16;
        public const int trcState = 16;
        public const int trcThrow = 2;

        /// <summary>
        /// The nested classes add a second qualifier, as in Debugging.APP_TRACE_IDS.FORM. They hold
        /// only constants and, being static, cannot be instantiated.
        /// </summary>
        public static class APP_TRACE_IDS
        {
            public const int FORM = 16;
        }

        /// <summary>
        /// Inside Debugging an unqualified ERROR binds to the flat Debugging.ERROR; this one has to
        /// be written Cookie.ERROR. Both hold 2.
        /// </summary>
        public static class Cookie
        {
            public const int CLASSCTOR = 16;
            public const int DEBUG1 = 8;
            public const int DEBUG2 = 16;
            public const int ERROR = 2;
        }

        public static class DebugIDs
        {
            public const int USER_CONTROLS = 16;
        }

        public static class DebugLevel
        {
            public const int CodeFlow1 = 16;
            public const int Errors = 2;
        }

        public static class DiagnosticTraceEventType
        {
            public const int UIElement = 16;
            public const int UIUpdating = 16;
        }

        /// <summary>
        /// This nested EventIdentifier is a different type from the EventIdentifier declared
        /// directly in the namespace further down. Inside Debugging the simple name binds to this
        /// nested class, so API_CALL and the other members of the outer one must be written
        /// CommonLibrary.EventIdentifier there.
        /// </summary>
        public static class EventIdentifier
        {
            public const int ProgramFlowVerbose = 16;
        }

        public static class EventLogId
        {
            public const int Exception = 2;
            public const int MethodEnter = 16;
            public const int Warning = 4;
        }

        public static class EventLogging
        {
            public const int ErrorTrace = 2;
            public const int InformationTrace = 8;
            public const int VerboseMessage = 16;
            public const int WarningTrace = 4;
        }

        public static class ID
        {
            public const int ARIDLL = 16;
            public const int ERR = 2;
            public const int TSTAD = 16;
        }

        public static class LOG_LEVEL
        {
            public const int EVENT_ERROR = 2;
            public const int EVENT_PROCEDURAL = 16;
            public const int EVENT_STATUS = 8;
        }

        public static class LogFlagType
        {
            public const int Error = 2;
            public const int NetworkDevice = 8;
        }

        public static class ResourceStrings
        {
            public const int TRACE_HIGH_FORMAT_STRING = 16;
            public const int TRACE_MEDIUM_FORMAT_STRING = 16;
        }

        /// <summary>
        /// All three levels hold 16, so TraceLevel0, TraceLevel1 and TraceLevel3 give the same
        /// verbose id.
        /// </summary>
        public static class TRACE_LEVEL
        {
            public const int TraceLevel0 = 16;
            public const int TraceLevel1 = 16;
            public const int TraceLevel3 = 16;
        }

        public static class TRACE_SECTION
        {
            public const int APP = 16;
        }

        /// <summary>
        /// Here TMETHOD (16) marks method entry and TMETHODEXIT the stop value 512. TINFO and
        /// TINFORMATION are two names for 8.
        /// </summary>
        public static class TTLogs
        {
            public const int TERR = 2;
            public const int TINFO = 8;
            public const int TINFORMATION = 8;
            public const int TMETHOD = 16;
            public const int TMETHODEXIT = 512;
            public const int TWARNING = 4;
        }

        public static class TraceEventIdType
        {
            public const int METHOD = 16;
        }

        /// <summary>
        /// These six names cover every value in use except critical 1 and information 8.
        /// </summary>
        public static class TraceEventIds
        {
            public const int Error = 2;
            public const int Exception = 2;
            public const int General = 16;
            public const int Start = 256;
            public const int Stop = 512;
            public const int Warning = 4;
        }

        public static class TraceEventVerboseType
        {
            public const int Error = 2;
            public const int Exiting_Method = 512;
        }

        /// <summary>
        /// Both this class and the namespace-level TraceEvents give General as 16. Methods exists
        /// only in the outer class, and inside Debugging this nested class hides that one.
        /// </summary>
        public static class TraceEvents
        {
            public const int General = 16;
            public const int Setup = 16;
            public const int Warnings = 4;
        }

        public static class TraceLevels
        {
            public const int Critical = 1;
            public const int Event = 16;
        }

        /// <summary>
        /// Despite its name this is a static class of int constants, not an enum, so its members
        /// pass as int without a cast.
        /// </summary>
        public static class TracingEnum
        {
            public const int ENTER = 16;
            public const int EXCEPTION = 2;
            public const int INTERNAL_ERROR = 2;
            public const int START = 256;
            public const int STOP = 512;
        }

        public static class TracingID
        {
            public const int CameraControllerLibrary_UserControls = 16;
            public const int CameraControllerLibrary_ViscaProtocol = 16;
        }

        public static class TracingLevels
        {
            public const int CaseInformation = 8;
            public const int Error = 2;
            public const int Startup = 16;
            public const int Warning = 4;
        }

        public static class Verbosities
        {
            public const int MethodLevel = 16;
        }

        public static class eTraceEventIds
        {
            public const int TelvotecDebugTrace = 16;
            public const int TelvotecError = 2;
            public const int TelvotecVerboseTrace = 16;
        }
    }

    /// <summary>
    /// From here the classes sit directly in namespace CommonLibrary and are used without the
    /// Debugging qualifier, as in TraceEventID.Method.
    /// </summary>
    public static class ApplicationTraceEventId
    {
        public const int Error = 2;
        public const int Trace = 16;
    }

    public static class DebugTraceLevel
    {
        public const int ERROR = 2;
        public const int INVASIVE = 16;
    }

    public static class DebuggingCategories
    {
        public const int Events = 16;
    }

    public static class EnumDebugFilter
    {
        public const int ClassMethod = 16;
        public const int DebugLogic = 16;
        public const int DebugValidation = 16;
    }

    public static class EventTypes
    {
        public const int AUDIO_ERROR = 2;
        public const int ConnectionClose = 256;
        public const int CreationDestruction = 16;
        public const int DeviceCodeExceptions = 2;
        public const int Errors = 2;
        public const int MondoErrors = 2;
        public const int UI_EVENT = 16;
    }

    public static class Global
    {
        public const int DEBUG_TASK_CHANGE_ERROR = 2;
        public const int DEBUG_TASK_CHANGE_FUNCTION_CALL = 16;
    }

    public static class LogLevel
    {
        public const int RuntimeError = 2;
        public const int SEVERE_WARN = 4;
        public const int USER_CONTROLS = 16;
    }

    public static class MessageType
    {
        public const int Invalid_Operation = 2;
    }

    public static class MessageTypes
    {
        public const int Details = 16;
        public const int Exceptions = 2;
    }

    public static class TelvotecTraceEventId
    {
        public const int Exception = 2;
        public const int MethodEntered = 16;
    }

    /// <summary>
    /// TraceEventID and TraceEventId differ only in the case of the last letter. C# names are case
    /// sensitive, so they are two classes with different members; ERROR, for example, exists only
    /// in TraceEventId.
    /// </summary>
    public static class TraceEventID
    {
        public const int BAD_STATE = 2;
        public const int Communication = 16;
        public const int Configuration = 16;
        public const int Initialization = 16;
        public const int InvalidData = 2;
        public const int METHOD_CALL = 16;
        public const int Meta = 16;
        public const int Method = 16;
        public const int RESOURCE = 8;
    }

    public static class TraceEventId
    {
        public const int Constructors = 16;
        public const int DebugLoggingRtpStreaming = 16;
        public const int ERROR = 2;
        public const int Exceptions = 2;
        public const int INFORMATION = 8;
        public const int METHOD = 16;
        public const int MISSING_POINTER = 2;
        public const int Methods = 16;
        /// <summary>
        /// The number at the end of each PanTilt name equals its value.
        /// </summary>
        public const int PanTilt_NotUsed16 = 16;
        public const int PanTilt_NotUsed8 = 8;
        public const int RtpStream = 16;
        public const int VERBOSE = 16;
        public const int constructorMethod = 16;
        public const int eventCall = 16;
        public const int exceptionError = 2;
        public const int inputValueWarning = 4;
        public const int invokeError = 2;
        public const int methodCall = 16;
        public const int missingInformation = 2;
        public const int setValue = 16;
    }

    /// <summary>
    /// The three paths map onto three levels: failure to error 2, normal to information 8, success
    /// to verbose 16.
    /// </summary>
    public static class TraceEventTypeEx
    {
        public const int Failure_Path = 2;
        public const int Normal_Path = 8;
        public const int Success_Path = 16;
    }

    public static class TraceFlags
    {
        public const int Exception = 2;
        public const int MethodBoundaryEnterExitInfo = 8;
        public const int Text = 8;
    }

    public static class TraceMessageBlock
    {
        public const int Errors = 2;
        public const int TracePoints = 16;
    }

    // Ids requested by the device libraries of folder 010.

    public static class EventLoggerEventId
    {
        /// <summary>
        /// FUNCTION_ENTER holds the verbose value used for method entry elsewhere. MISC_WARNINGS
        /// and MISC_ERRORS hold warning 4 and error 2.
        /// </summary>
        public const int FUNCTION_ENTER = 16;
        public const int MISC_WARNINGS = 4;
        public const int MISC_ERRORS = 2;
    }

    /// <summary>
    /// A failed call is reported with warning 4, a wrong call with error 2, and an ordinary call
    /// with verbose 16.
    /// </summary>
    public static class EventIdentifier
    {
        public const int API_CALL = 16;
        public const int API_FAILURE = 4;
        public const int API_USAGE_ERROR = 2;
    }

    /// <summary>
    /// START_EXECUTE and STOP_EXECUTE hold the start and stop values. SUSPEND_EXECUTE holds
    /// information 8, and the three error names all hold error 2.
    /// </summary>
    public static class NetworkDeviceConstants
    {
        public const int MESSAGES = 8;
        public const int UI_EVENT = 16;
        public const int START_EXECUTE = 256;
        public const int STOP_EXECUTE = 512;
        public const int SUSPEND_EXECUTE = 8;
        public const int CONFIGURATION_ERROR = 2;
        public const int COMMAND_ERROR = 2;
        public const int RESPONSE_ERROR = 2;
        public const int UNPROCESSED_EXCEPTIONS = 1;
    }

    /// <summary>
    /// The digit in each name is not its value: TRACE_0 is error 2, TRACE_1 verbose 16, TRACE_3
    /// information 8.
    /// </summary>
    public static class TraceType
    {
        public const int TRACE_0 = 2;
        public const int TRACE_1 = 16;
        public const int TRACE_3 = 8;
    }

    public static class EventLogCategories
    {
        public const int UserControlMulticastAudioStreamListManagerCategory = 16;
    }

    public static class TraceId
    {
        public const int UserControl = 16;
    }

    /// <summary>
    /// This is text, not an id. The trace calls put it between the class name and the method name,
    /// as in className + "::Enable".
    /// </summary>
    public static class Method
    {
        public const string SCOPE_CLASS_SEPARATOR = "::";
    }

    /// <summary>
    /// Code outside Debugging that writes TraceEvents.General or TraceEvents.Methods reaches this
    /// class.
    /// </summary>
    public static class TraceEvents
    {
        public const int General = 16;
        public const int Methods = 16;
    }

    /// <summary>
    /// Unlike the other entries this is an enum member, so it becomes an int or a TraceEventType
    /// only through an explicit cast.
    /// </summary>
    public enum debugMSG
    {
        AUDIO_STREAM_VERBOSE = 16
    }
}
