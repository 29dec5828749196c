/*
 * Holds one audio preset: a name, a file path, a volume, repeat and show-button flags, and an
 * index. Both constructors first load the class defaults through initailizeProperties, and the
 * six-argument one then overwrites every field with its arguments. ToString and ToStringArray
 * render the same six values in the same order. Both Equals overloads lead into the private equals
 * helper, which compares all six fields. GetHashCode hashes only FilePath, or Name when FilePath
 * is null, so presets that compare equal always get the same hash.
 */
using System;
using System.Diagnostics;
using System.Linq;
using CommonLibrary;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries even if the assembly itself is
    /// exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AudioPresetType
    {
        private const string className = "AudioPresetType";

        /// <summary>
        /// These are the defaults applied by initailizeProperties: FilePath starts as this
        /// non-empty text and Index as -1, not null or zero.
        /// </summary>
        public const string DEFAULT_AUDIO_PRESET_FILE_PATH = "Enter Text";
        public const int    DEFAULT_AUDIO_PRESET_INDEX = -1;
        public const int    DEFAULT_AUDIO_PRESET_VOLUME = 85;
        public const string DEFAULT_AUDIO_PRESET_NAME = "";

        /// <summary>
        /// Must match the number of items in the ToStringArray initializer, because C# rejects an
        /// array initializer whose length differs from the declared size.
        /// </summary>
        public const int TO_STRING_ARRAY_SIZE = 6;


        public string   FilePath { get; set; }
        public int      Index { get; set; }
        public string   Name { get; set; }
        public bool     Repeat { get; set; }
        public bool     ShowButton { get; set; }
        public int      Volume { get; set; }


        public AudioPresetType () : base()
        {
            string methodName = "::AudioPresetType";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                Convert.ToInt32(TraceType.TRACE_1),
                className + methodName);


            initailizeProperties(); 
        }

        /// <summary>
        /// Arguments are stored as given, with no range or null checks, so a null name or filePath
        /// stays null.
        /// </summary>
        public AudioPresetType (
            string name,
            string filePath,
            int volume,
            bool repeat,
            bool showButton,
            int index
            ) : base()
        {
            string methodName = "::AudioPresetType";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Convert.ToInt32(TraceType.TRACE_1),
                className + methodName);


            initailizeProperties();


            Name = name;
            FilePath = filePath;
            Volume = volume;
            Repeat = repeat;
            ShowButton = showButton;
            Index = index;
        }


        public override string ToString ()
        {
            string methodName = "::ToString";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Convert.ToInt32(TraceType.TRACE_1),
                className + methodName);



            // A default-constructed preset renders as ", Enter Text, 85, False, False, -1": the
            // empty name leaves a leading separator, and bool.ToString gives "False".
            string str = Name + ", " +
                            FilePath + ", " +
                            Volume.ToString () + ", " +
                            Repeat.ToString () + ", " +
                            ShowButton.ToString () + ", " +
                            Index.ToString ();

            return str;
        }

        public string [] ToStringArray ()
        {
            string methodName = "::ToStringArray";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Convert.ToInt32(TraceType.TRACE_1),
                className + methodName);


            // Uses the same field order as ToString, one value per slot, so slot 2 holds the
            // volume and slot 5 the index.
            string [] rows = new string [TO_STRING_ARRAY_SIZE] 
                            { 
                                Name, FilePath, Volume.ToString (),
                                Repeat.ToString (), ShowButton.ToString (),
                                Index.ToString () 
                            };

            return rows;
        }

        public override bool Equals (object obj)
        {
            string methodName = "::Equals";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Convert.ToInt32(TraceType.TRACE_1),
                className + methodName);


            if (obj == null)
            {
                return (false);
            }

            // The as cast also accepts subclasses of AudioPresetType; any other type yields null,
            // so the method returns false.
            AudioPresetType presets = obj as AudioPresetType;

            if (presets == null)
            {
                return (false);
            }

            return (equals (this, presets));
        }

        /// <summary>
        /// This strongly typed overload is chosen when the argument's compile-time type is
        /// AudioPresetType, and it is virtual so a subclass can replace the comparison.
        /// </summary>
        public virtual bool Equals (AudioPresetType value)
        {
            string methodName = "::Equals";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Convert.ToInt32(TraceType.TRACE_1),
                className + methodName);



            if (value == null)
            {
                return (false);
            }

            return (equals (this, value));
        }

        public override int GetHashCode ()
        {
            string methodName = "::GetHashCode";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Convert.ToInt32(TraceType.TRACE_1),
                className + methodName);

            // Hashes only some of the fields that equals compares. Two equal presets share the
            // same FilePath, so their hash codes match, and when both FilePath and Name are null
            // the hash is 0.
            int hashCode = 0;

            if (FilePath != null)
            {
                hashCode = FilePath.GetHashCode ();
            }
            else if (Name != null)
            {
                hashCode = Name.GetHashCode ();
            }


            return hashCode;
        }



        private void initailizeProperties ()
        {
            string methodName = "::initailizeProperties";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Convert.ToInt32(TraceType.TRACE_1),
                className + methodName);


            Name = DEFAULT_AUDIO_PRESET_NAME;
            FilePath = DEFAULT_AUDIO_PRESET_FILE_PATH;
            Volume = DEFAULT_AUDIO_PRESET_VOLUME;
            Repeat = false;
            ShowButton = false;
            Index = DEFAULT_AUDIO_PRESET_INDEX;
        }

        /// <summary>
        /// The string fields are compared with the string == operator, which compares contents, so
        /// two presets holding separate but identical path strings are equal. The first field that
        /// differs ends the check.
        /// </summary>
        private bool equals (AudioPresetType a, AudioPresetType b)
        {
            string methodName = "::equals";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Convert.ToInt32(TraceType.TRACE_1),
                className + methodName);


            if (a.FilePath != b.FilePath)
            {
                return (false);
            }
            if (a.Name != b.Name)
            {
                return (false);
            }
            if (a.Repeat != b.Repeat)
            {
                return (false);
            }
            if (a.ShowButton != b.ShowButton)
            {
                return (false);
            }
            if (a.Volume != b.Volume)
            {
                return (false);
            }
            if (a.Index != b.Index)
            {
                return (false);
            }


            return (true);
        }
    }
}
