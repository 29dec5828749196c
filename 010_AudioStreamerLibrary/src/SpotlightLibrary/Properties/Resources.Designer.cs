using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Timers;
using System.Net;
using System.Drawing;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
namespace SpotlightLibrary.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class Resources {
        
        /// <summary>
        /// Created lazily on first access. There is no lock, so concurrent first calls may each
        /// build a manager, and the last one assigned is kept.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null means lookups use the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SpotlightLibrary.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap beam_off {
            get {
                // GetObject returns null when the resource is missing, and the cast then yields
                // null rather than throwing.
                object obj = ResourceManager.GetObject("beam_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap beam_on {
            get {
                object obj = ResourceManager.GetObject("beam_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap intensity_minus {
            get {
                object obj = ResourceManager.GetObject("intensity_minus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap intensity_plus {
            get {
                object obj = ResourceManager.GetObject("intensity_plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap spot_narrow {
            get {
                object obj = ResourceManager.GetObject("spot_narrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap spot_wide {
            get {
                object obj = ResourceManager.GetObject("spot_wide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap strobe_minus {
            get {
                object obj = ResourceManager.GetObject("strobe_minus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap strobe_plus {
            get {
                object obj = ResourceManager.GetObject("strobe_plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
namespace SpotlightLibrary.MaxaBeamProtocol
{
    /// <summary>
    /// Constants from the MaxaBeam HMI Protocol
    /// 
    /// (Human-Machine Interface, or "User-Interface")
    /// 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class MaxaBeamConstants
    {
        [NonSerialized()]
        private const string className = "MaxaBeamConstants";

        public const char CARRIAGE_RETURN = (char)0x0D;
        public const char LINE_FEED = (char)0x0A;
        /// <summary>
        /// This is a static field, not a const, so it is built at type initialisation and any code
        /// can reassign it.
        /// </summary>
        public static string TERMINATION_SEQUENCE = CARRIAGE_RETURN.ToString() + LINE_FEED.ToString();
        /// <summary>
        /// This is the length of TERMINATION_SEQUENCE, the CR and LF pair.
        /// </summary>
        public const int MINIMUM_DATA_LENGTH = 2;
    }

}
