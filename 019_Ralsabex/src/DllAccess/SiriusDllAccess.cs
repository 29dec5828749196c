/*
 * Gives managed code access to a native weather-data library through P/Invoke declarations, thin
 * static wrappers, and sequential-layout structs that must match the native records byte for byte.
 * Most wrappers pass their arguments straight through. The text wrappers narrow a Char key to
 * bytes, let the native side fill the shared static txtBuf, and widen the reported bytes back into
 * the caller's Char array. The front, isobar, wind-radii and watch-box wrappers read records that
 * arrive in chunks. A static first-part flag per stream decides whether a call reserves room for a
 * header and parses it, and the header values are cached in static fields. The flag turns true
 * again only when a chunk returns BatchRecordLast, so each record must be read through to that
 * result before another record is started on the same stream.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DllAccess
{
    /// <summary>
    /// All members are static. A wrapper named Sr plus a suffix calls the import named sm plus the
    /// same suffix. The unsafe pointer imports for grids, lists and basic-info reads have no
    /// wrapper, so callers pass them pointers themselves, for example from a fixed statement over
    /// an array.
    /// </summary>
    public static class SiriusDllAccess
    {
        /// <summary>
        /// Every DllImport in the class binds to this one name. None of them sets CallingConvention
        /// or CharSet, so each uses the platform default calling convention, and strings only ever
        /// cross as byte arrays built in the wrappers.
        /// </summary>
        private const string DllName = "sirius.dll";

        /// <summary>
        /// Length of txtBuf. After a text call, the wrappers copy txtBuf[0] to txtBuf[pCnt-1] back
        /// to the caller, and those indexes exist only while the reported pCnt is at most 70000.
        /// </summary>
        private const int max_txt_data_size = 70000;
        /// <summary>
        /// Header size at the start of a front record's first chunk: a 1-byte type, a 4-byte state
        /// and 2 skipped bytes, 1+4+2 = 7. These are the bytes SrGetFront parses and then subtracts
        /// from pCnt.
        /// </summary>
        private const int FRONT_HEADER_LEN = 7;
        /// <summary>
        /// Header size at the start of an isobar record's first chunk: 2 bytes of pressure, 4 bytes
        /// of state and 2 skipped bytes, 2+4+2 = 8, as parsed in SrGetIsobar.
        /// </summary>
        private const int ISOBAR_HEADER_LEN = 8;
        /// <summary>
        /// Room reserved for the SrGetWindRadii header. It holds a storm ID of up to 9 bytes
        /// including its zero terminator, then the sequence ID, wind speed and state (2+2+4 bytes),
        /// then one skipped byte: 9+2+2+4+1 = 18. A shorter ID makes the real header shorter, and
        /// the parser subtracts the real length.
        /// </summary>
        private const int MAX_WINDRADII_HEADER_LEN = 18;
        /// <summary>
        /// Bytes per vertex in every chunk buffer: two little-endian Int32 values, lat then lon,
        /// the same 8 bytes as SM_POS_LL_S15. An outPos of N elements therefore gets a buffer of
        /// N*8 bytes plus any header.
        /// </summary>
        private const int SIZE_STRUCT_POS = 8;
        /// <summary>
        /// Minimum stormName length that SrGetStormTracks requires before it lets the native call
        /// write into the array.
        /// </summary>
        private const int MAX_STORM_NAME_LEN = 256;
        /// <summary>
        /// Length of the inline storm ID buffers and of windRadiiStormID, and the minimum uniqueID
        /// length in SrGetStormTracks.
        /// </summary>
        private const int MAX_STORM_UNIQUE_ID_LEN = 9;
        /// <summary>
        /// Header size at the start of the first chunk in SrFindWindRadii: a 2-byte wind speed, a
        /// 4-byte state and one skipped byte, 2+4+1 = 7. Unlike the SrGetWindRadii header, it
        /// carries no storm ID and no sequence ID.
        /// </summary>
        private const int FIND_WINDRADII_HEADER_LEN = 7;

        /// <summary>
        /// Output buffer shared by every text wrapper: city forecast, warning, zone forecast,
        /// tropical and watch-box text. byte[] is blittable, so the marshaller pins it and the
        /// native writes land here without an [Out] attribute. Each wrapper copies the result out
        /// before it returns, so the next text call may reuse the buffer.
        /// </summary>
        private static byte[] txtBuf = new byte[max_txt_data_size];

        /// <summary>
        /// Surface-observation record passed by ref to smFindSurfaceObs. Its ByValArray members
        /// make it non-blittable, so the marshaller builds a native copy on the way in and copies
        /// the native record back after the call. The marshaller rejects an embedded array shorter
        /// than its SizeConst, so build the struct with the IntPtr constructor, which allocates
        /// each array at exactly that length.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
        public struct SM_SURFACE_OBS_REC 
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
            public byte[] Station_ID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=37)]
            public byte[] Station_Name;
            public uint Station_Type;
            public SM_POS_LL_S15 Pos;

            public uint Year;
            public uint Month;

            public uint Day;
            public uint Hour;
            public uint Minute;

            public uint Wind_Direction;
            public uint Wind_Speed;

            public uint Variable_Wind_Direction_1;
            public uint Variable_Wind_Direction_2;

            public uint Wind_Gust_Speed;
            public uint Temperature;
            public uint Dewpoint;

            public uint Horizontal_Visibility;
            public uint Vertical_Visibility;

            /// <summary>
            /// The layout always holds three RVR slots whatever Number_RVR_Obs says. The marshaller
            /// moves all three entries, and the count field only tells a reader how many of them to
            /// use.
            /// </summary>
            public uint Number_RVR_Obs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public SM_RVR_OBS_DETAILS[] RVRObsDetails;

            public uint Number_Weather_Obs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public SM_PRECIP_OBS_DETAILS[] PrecipObsDetails;

            public uint Number_Cloud_Obs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public SM_CLOUD_OBS_DETAILS[] CloudObsDetails;

            public uint Cloud_Coverage;
            public uint Low_Cloud_Coverage;

            public uint Mid_Cloud_Coverage;
            public uint Low_Cloud_Type;

            public uint Mid_Cloud_Type;
            public uint High_Cloud_Type;

            public uint Altimeter;
            public uint Sea_Level_Pressure;

            public uint Precip_Last_Hour;
            public uint Precip_Last_6;

            public uint Precip_Last_24;
            public uint Precip_Time;

            public uint Precip;
            public uint Snow_Depth;

            public uint Max_Temp_24;
            public uint Min_Temp_24;

            public uint Pressure_Change;
            public uint Pressure_Tend;

            public uint Max_Temp_6;
            public uint Min_Temp_6;

            public uint Ship_Direction;
            public uint Ship_Speed;

            public uint Water_Temp;
            public uint Wave_Period;

            public uint Wave_Height;
            public uint Wind_Wave_Period;

            public uint Wind_Wave_Height;
            public uint Swell_Direction_1;

            public uint Swell_Period_1;
            public uint Swell_Height_1;

            public uint Swell_Direction_2;
            public uint Swell_Period_2;

            public uint Swell_Height_2;
            public uint Wind_Speed_10;

            public uint Wind_Speed_20;
            public uint Tidal_Elevation;

            public uint Peak_Wind_Hour;
            public uint Peak_Wind_Minute;
            public uint Peak_Wind_Direction;
            public uint Peak_Wind_Speed;

            public uint Start_Hour_Prev;
            public uint Start_Minute_Prev;
            public uint Num_Prev_Obs;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public SM_WIND_OBS_DETAILS[] WindObsDetails;

            /// <summary>
            /// Every scalar is zeroed and each array is allocated at its SizeConst length (10, 37,
            /// 3, 4, 5 and 6). A struct constructor must assign every field before it returns,
            /// which is why the list is complete.
            /// </summary>
            public SM_SURFACE_OBS_REC(IntPtr ptr)
            {
                Station_ID = new byte[10];
                Station_Name = new Byte[37];
                Station_Type = 0;
                // Assigning both fields of the embedded position counts as assigning Pos itself,
                // which meets the struct constructor's definite-assignment rule without
                // constructing a new SM_POS_LL_S15.
                Pos.lat = 0;
                Pos.lon = 0;

                Year = 0;
                Month = 0;
                       
                Day = 0;
                Hour = 0;
                Minute = 0;
           
                Wind_Direction = 0;
                 Wind_Speed = 0;
                                     
                Variable_Wind_Direction_1 = 0;
                Variable_Wind_Direction_2 = 0;                
               
                Wind_Gust_Speed = 0;
                 Temperature = 0;
                Dewpoint = 0;                   

                Horizontal_Visibility = 0;
                Vertical_Visibility = 0;                   
              
                // The count fields start at the array capacities (3 RVR, 4 weather, 5 cloud, 6
                // wind) rather than 0. Whatever the native side leaves in them is copied back
                // after smFindSurfaceObs.
                Number_RVR_Obs = 3;
                RVRObsDetails = new SM_RVR_OBS_DETAILS[3];
              
                Number_Weather_Obs = 4;
                 PrecipObsDetails = new SM_PRECIP_OBS_DETAILS[4];
             
                Number_Cloud_Obs = 5;                  
                CloudObsDetails = new SM_CLOUD_OBS_DETAILS[5];   
               
                Cloud_Coverage = 0;

                 
                Low_Cloud_Coverage = 0;
                 
                Mid_Cloud_Coverage = 0;
                 
                Low_Cloud_Type = 0;
                 
                Mid_Cloud_Type = 0;
                 
                High_Cloud_Type = 0;
                
                Altimeter = 0;
                Sea_Level_Pressure = 0;
                	
                Precip_Last_Hour = 0;
                Precip_Last_6 = 0;
                Precip_Last_24 = 0;
                Precip_Time = 0;
                Precip = 0;
                Snow_Depth = 0;
                Max_Temp_24 = 0;
                Min_Temp_24 = 0;
                Pressure_Change = 0;
                Pressure_Tend = 0;
                Max_Temp_6 = 0;
                Min_Temp_6 = 0;
                Ship_Direction = 0;
                Ship_Speed = 0;
                Water_Temp = 0;
                Wave_Period = 0;
                Wave_Height = 0;
                Wind_Wave_Period = 0;
                Wind_Wave_Height = 0;
                Swell_Direction_1 = 0;
                Swell_Period_1 = 0;
                Swell_Height_1 = 0;
                Swell_Direction_2 = 0;
                Swell_Period_2 = 0;
                Swell_Height_2 = 0;
                Wind_Speed_10 = 0;
                 Wind_Speed_20 = 0;
                Tidal_Elevation = 0;
                Peak_Wind_Hour = 0;
                Peak_Wind_Minute = 0;
                 Peak_Wind_Direction = 0;
                 Peak_Wind_Speed = 0;
                                 
                 Start_Hour_Prev = 0;
                Start_Minute_Prev = 0;
                // Set to 6 to match the six WindObsDetails slots allocated on the next line.
                Num_Prev_Obs = 6;
                WindObsDetails = new SM_WIND_OBS_DETAILS[6];
                
            }

        }


         /// <summary>
         /// Four Int32 fields, 16 bytes, blittable. smInitSirius receives it by ref, so the native
         /// side gets the caller's address, and any value it writes is visible in the caller's
         /// variable.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct SIRIUS_INIT
        {
            public Int32   tsk_lvl;   
            public Int32   resource_no;
            public Int32   pno;		    
            public Int32   tsk_no;
        }
                

        /// <summary>
        /// The fixed buffer keeps the 50 name bytes inline and the struct blittable, so an array of
        /// it can go to smGetCityBasicInfo as a pointer. With default packing, pos is aligned to
        /// offset 52, which makes each element 60 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public unsafe struct SM_CITY_BASIC_INFO
        {
            public fixed byte City_Name[50];
            public SM_POS_LL_S15 pos;
                        
        }  
        
        

         /// <summary>
         /// Three UInt32 values, 12 bytes per CloudObsDetails element, 60 bytes for the five slots.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct SM_CLOUD_OBS_DETAILS
        {
            
            public UInt32 Coverage;
            public UInt32 Height;
            public UInt32 Cloud_Type;

        }


         /// <summary>
         /// Sequential layout aligns step to offset 2, so each pixel is 4 bytes: value, one padding
         /// byte, then step. A width by height grid therefore occupies 4*width*height native bytes.
         /// Both fields are blittable, which lets SrGetEchoTops hand an array element to the native
         /// call by out.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]        
        public struct SM_ECHO_TOPS_PIXEL
        {
            public byte value;
            public Int16 step;
        }



         /// <summary>
         /// One 8-byte position per strike. smGetLightning writes up to maxCnt of these through a
         /// pointer and reports the count in pCnt.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct SM_LIGHTNING_REC
        {
            public SM_POS_LL_S15 pos;
        }      

         /// <summary>
         /// Header read from the first chunk of a watch-box vertex record, sized with
         /// Marshal.SizeOf in SrGetWatchboxVertexs. Default packing puts Warning_Sub_Type at offset
         /// 20, the two bytes at 24 and 25, and the three 16-byte dates at 26, 42 and 58. The 74
         /// bytes of fields round up to a 76-byte struct for 4-byte alignment.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public unsafe struct SM_MRN_WATCHBOX_INFO
        {

            public fixed byte ID[18];
            public UInt32 Warning_Sub_Type;
            public byte Geometry_type;
            public byte Num_Vertices;
        	public SM_UTC_DATE Issue_Time;
        	public SM_UTC_DATE Start_Time;
        	public SM_UTC_DATE End_Time;
            
        }                
               

         /// <summary>
         /// Two signed 32-bit values, 8 bytes, blittable. The chunk parsers rebuild these from raw
         /// bytes, lat first, at SIZE_STRUCT_POS bytes per vertex.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]        
        public struct SM_POS_LL_S15
        {            
            public Int32 lat;
            public Int32 lon;
            
        }                



         /// <summary>
         /// Two single bytes with no padding, so a grid from smGetWSINOWrad takes 2*width*height
         /// bytes.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct SM_PRECIP_INFO
        {
            
        	public byte intensity;
        	public  byte type;
            
        }
        


         /// <summary>
         /// Seven UInt32 values, 28 bytes per PrecipObsDetails element, 112 bytes for the four
         /// slots.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct SM_PRECIP_OBS_DETAILS
        {

            public UInt32 Precip_Type;
            public UInt32 Precip_Char;

            public UInt32 Other_Phenom;
            public UInt32 Precip_Intens;

            public UInt32 Obscuration;
            public UInt32 Obs_Char;

            public UInt32 Occurance_Time;

        }


         /// <summary>
         /// Default packing places Pressure_Type at offset 4, Pressure at 6 and Point at 8. Each
         /// element of the array that smGetPressureCenter fills is therefore 16 bytes.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct SM_PRESSURE_CENTER
        {
            public int state;
        	public byte Pressure_Type;
        	public	Int16 Pressure;
        	public SM_POS_LL_S15 Point;

        }

        

         /// <summary>
         /// The native side reads the bounds in this declaration order: maxLat, minLat, maxLon,
         /// minLon. Reordering the fields would put each bound in another slot without any compile
         /// error.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct SM_RECT_LL_S15
        {
            public Int32 maxLat;
            public Int32 minLat;
            public Int32 maxLon;
            public Int32 minLon;

        }


         /// <summary>
         /// Five inline ID bytes, then Visual_Range aligned to offset 8 and Tendency at 12, for 16
         /// bytes per element. The surface record holds three of these, 48 bytes.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public unsafe struct SM_RVR_OBS_DETAILS
        {

        	public fixed byte Runway_ID[5];
            public Int32 Visual_Range;
        	public Int32 Tendency;

        }


         /// <summary>
         /// Pos at offset 0, the 10 ID bytes at 8, and Station_Type aligned to 20, for 24 bytes per
         /// element written by smGetSurfaceObsBasicInfo.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public unsafe struct SM_STATION_BASIC_INFO
        {
            public SM_POS_LL_S15 Pos;
        	public fixed byte Station_ID[10];
            public UInt32 Station_Type;            
        }         




        /// <summary>
        /// Nine ID bytes, Pos aligned to offset 12, and the two UInt16 values at 20 and 22, for 24
        /// bytes per element written by smGetStormAttrBasicInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]        
        public unsafe struct SM_STORM_ATTR_BASIC_INFO
        {
            public fixed byte Unique_ID[MAX_STORM_UNIQUE_ID_LEN];
            public SM_POS_LL_S15 Pos;
            public UInt16 Movement_Direction_True;
            public UInt16 Movement_Speed_Knots;
        }



         /// <summary>
         /// The fields end at byte 29, with Storm_Type_Bit_Flags at 28, and alignment to the 4-byte
         /// fields of Pos rounds the size to 32. The struct is blittable, so smFindStormAttr writes
         /// straight into the caller's variable.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public unsafe struct SM_STORM_ATTR_REC
        {

        	public fixed byte Unique_ID[MAX_STORM_UNIQUE_ID_LEN];
            public SM_POS_LL_S15 Pos;

            public byte Observation_Hour;
            public byte Observation_Minute;

            public Int16 Echo_Top_Hundreds_Of_Feet;
            public Int16 Movement_Direction_True;

            public Int16 Movement_Speed_Knots;
            public byte  Storm_Type_Bit_Flags;           

        }                


        /// <summary>
        /// With default packing, state is at offset 0, Sequence_ID at 4 and Position_Type at 6. The
        /// five Int16 values sit at 8 to 16, the six date and type bytes at 18 to 23, and Point at
        /// 24, for 32 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct SM_STORM_POSITION
        {
            public int state;
            public Int16 Sequence_ID;

        	public byte Position_Type;
        	public Int16 Direction;
        	public Int16 Speed;
        	public 	Int16 Max_Winds;
        	public	Int16 Gusts;
        	public Int16 Pressure;
        	public byte Year;
        	public byte Month;
        	public byte Day;
        	public byte Hour;
        	public byte Minute;
        	public byte Storm_Type;

        	public SM_POS_LL_S15 Point;
        }                


        /// <summary>
        /// Eight Int16 values, 16 bytes, 2-byte aligned. SM_MRN_WATCHBOX_INFO embeds three of these
        /// back to back.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct SM_UTC_DATE
        {
        	public Int16 week;
        	public Int16 year;

        	public Int16 month;
        	public Int16 day;

        	public Int16 hour;
        	public Int16 min;
        	public Int16 sec;
        	public Int16 state;
        }               
               

         /// <summary>
         /// Two Int16 values, 4 bytes per grid cell. A 10 by 20 grid from smGetFctWinds therefore
         /// needs 200 elements, or 800 bytes.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct SM_WIND_INFO
        {            
        	public Int16 windMagnitude;
        	public Int16 windDir;            
        }                



         /// <summary>
         /// Three UInt32 values, 12 bytes per WindObsDetails element, 72 bytes for the six slots.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct SM_WIND_OBS_DETAILS
        {

            public UInt32 Time_Inc;

            public UInt32 dir;

            public UInt32 Speed;

        }

        /// <summary>
        /// True means the next SrGetFront call expects a chunk that opens with the 7-byte header.
        /// It is cleared once that header is parsed and set again when a chunk returns
        /// BatchRecordLast. It starts true, so the first call reads a header.
        /// </summary>
        private static bool isFrontRecFirstPart = true;
        /// <summary>
        /// The same role for SrGetIsobar and its 8-byte header.
        /// </summary>
        private static bool isIsobarRecFirstPart = true;
        /// <summary>
        /// Shared by SrGetWindRadii and SrFindWindRadii, whose headers differ (up to 18 bytes
        /// versus 7). A record started with one method must reach BatchRecordLast before the other
        /// is called. Otherwise the other method skips or misreads a header that is laid out for
        /// its counterpart.
        /// </summary>
        private static bool isWindRadiiRecFirstPart = true;
        /// <summary>
        /// The same role for SrGetWatchboxVertexs, where the header is an SM_MRN_WATCHBOX_INFO of
        /// Marshal.SizeOf bytes.
        /// </summary>
        private static bool isWatchBoxRecFirstPart = true;

        /// <summary>
        /// The numeric values are what the native calls return: 0 for Abnormal and 1 for Normal.
        /// Changing them breaks the mapping.
        /// </summary>
        public enum ReturnValue
        {
            Abnormal = 0,
            Normal,
        }

        /// <summary>
        /// Values -1 to 3 mirror the native results. The chunk wrappers return on BatchFail or
        /// BatchLast without touching their outputs. They treat BatchPart and BatchRecordPart as
        /// more data for the current record, and only BatchRecordLast resets their header flag.
        /// </summary>
        public enum ReturnBatchValue
        {
            BatchFail = -1,
            BatchPart,
            BatchLast,
            BatchRecordPart,
            BatchRecordLast
        }

        /// <summary>
        /// The values 0 and 1 are returned by the Mz, Oz and Hz vertex searches.
        /// </summary>
        public enum ReturnMrnZValue
        {
            SM_POINT_PART = 0,
            SM_POINT_LAST,
        }

        /// <summary>
        /// The underlying type is short, so the value crosses to native code as 16 bits. The values
        /// follow declaration order (HOURS_18 is 5, HOURS_120 is 11, HOURS_INVALID is 12), so
        /// inserting a member shifts every later number.
        /// </summary>
        public enum HOURS_PERIOD : short
        {
            HOURS_0 = 0,
            HOURS_3,
            HOURS_6,
            HOURS_9,
            HOURS_12,
            HOURS_18,
            HOURS_24,
            HOURS_36,
            HOURS_48,
            HOURS_72,
            HOURS_96,
            HOURS_120,
            HOURS_INVALID
        };

        /// <summary>
        /// The values follow declaration order: MINUTES_NOW is 0, MINUTES_105_120 is 1, and so on
        /// up to MINUTES_15_30 at 7. Each is passed as 16 bits.
        /// </summary>
        public enum MINUTES_PERIOD : short
        {
            MINUTES_NOW = 0,
            MINUTES_105_120,
            MINUTES_90_105,
            MINUTES_75_90,
            MINUTES_60_75,
            MINUTES_45_60,
            MINUTES_30_45,
            MINUTES_15_30	
        };

        /// <summary>
        /// MINUTE10_15 is 0 and MINUTE0_5 is 2, passed as 16 bits to smGetLightning.
        /// </summary>
        public enum LIGHTNING_PERIOD : short
        {	
            MINUTE10_15 = 0,
            MINUTE5_10,
            MINUTE0_5	
        };

        /// <summary>
        /// Chooses the byte assembly in atoi, atoui, atos and atous. Every call to them in this
        /// class passes LITTLE_ENDIAN_ORDER.
        /// </summary>
        public enum ByteOrder
        {
            LITTLE_ENDIAN_ORDER = 0,	// Intel x86 or DEC machines
            BIG_ENDIAN_ORDER,			// Sun or Hitachi machines
        };


        //【smInitiSirius】
        //機能        Sirius初期化を行います。（Sirius利用開始宣言）一番最初に一度だけ呼んでください
        [DllImport(DllName)]
        public static extern ReturnValue smInitSirius(ref SIRIUS_INIT para, byte[] ipaddr, int port, byte[] mztablepath);
        /// <summary>
        /// Supplies the third native argument itself: the application base directory. ipaddr goes
        /// through exactly as the caller built it, and unlike the path, no terminator is added to
        /// it.
        /// </summary>
        static public ReturnValue SrInitSirius(ref SIRIUS_INIT para, byte[] ipaddr, int port)
        {
            ReturnValue retVal;
            // Encoding.GetBytes adds no terminator, hence the appended "\0" that ends the path as
            // a C string. Encoding.ASCII turns any character outside ASCII into '?'.
            byte[] mztablepath = Encoding.ASCII.GetBytes(AppDomain.CurrentDomain.BaseDirectory + "\0");
            retVal = smInitSirius(ref para, ipaddr, port, mztablepath);
            return retVal;
        }






        //【smSetReDrawSirius】
        //機能	Siriusの再描画を行なうかどうかを設定します。
        //     SrSetReDrawSecondsで設定された間隔で、再描画が行なわれる場合があります。                
        //
        //      Siriusデータベースは、10秒間欠的に書き換わります。
        //      通常は再描画は行われず、background描画(canvasに書く事)だけが継続して行われます。
        //      再描画されない限り、表示は書き換わらず表示が更新されたように見えない事に御注意ください。
        //
        //      実際の再描画が発生する可能性がある時刻は(毎時)01,11,21,31,41,51分です。
        //      この時刻になると再描画が「可能」になります。
        //      この時刻になると、私がウェザーノズルWindows版のソースで設計した条件が成立かつ、当該レイヤの表示が行われている時に再描画が発生します。
        //      当該レイヤの表示レベル/状態は別途要因です。
        //
        //      SrSetReDrawSecondsは、これを延長する事が可能で、秒単位で指定します。
        //      延長は00分からの経過時間に対して個々に設定します。
        //      延長しない場合は0を指定してください。
        //      延長した場合、
        //      再描画タイミングは、
        //      毎時01分00秒から指定秒数以降（≧）に1回だけ発生する事になります。
        //      （指定秒数の時刻ジャストというワケではありません）
        //      次に、他の設定や条件を検査し、再描画を行います。
        //      この設計は、ウェザーノズルWindows版のソースで設計したものです。
        //      ご質問は「再描画タイミング、仕様」などとしてください。
        //
        //      このタイミングで再描画する仕様は、ウェザーノズルWindows版のDivaでのみ実装されている機能です。
        //      サンプルアプリ/ウェブ/等の環境では適切に再描画する実装にないっていません。
        //      もし、一定時間経過で再描画を行いたい場合は、呼び出し側で制御してください。
        //      サンプルアプリには、それとなく実装してある旨のコメントをしています。
        //【引数】
        //  ・flag          再描画の可否
        //                  TRUE：再描画可       FALSE：再描画不可
        [DllImport(DllName)]
        public static extern void smSetReDrawSirius(UInt16 flag);
        /// <summary>
        /// flag is forwarded as a raw 16-bit value with no conversion. A caller holding a bool must
        /// map it to a number first.
        /// </summary>
        static public void SrSetReDrawSirius(UInt16 flag)
        {
            smSetReDrawSirius(flag);
        }







        //【smGetReDrawSirius】
        //機能  Siriusの再描画を行なうかどうかを取得します。
        //      再描画を行なう場合、次の再描画のタイミングを取得します。
        //【引数】
        //	・flag	再描画の可否
        //			TRUE：再描画可		FALSE：再描画不可
        [DllImport(DllName)]
        public static extern void smGetReDrawSirius(out UInt16 flag);
        /// <summary>
        /// The native call writes flag through its address. The wrapper adds nothing around it.
        /// </summary>
        static public void SrGetReDrawSirius(out UInt16 flag)
        {
            smGetReDrawSirius(out flag);
        }





        //【smGetSiriusConnectionStatus】
        //機能  サーバとの接続状態を取得します。
        //【戻り値】
		//  >0  →  接続成功
		//  ==0  → 初期化処理が何も行われていない
		//  <0  →  接続失敗

        [DllImport(DllName)]
        public static extern int smGetSiriusConnectionStatus();
        /// <summary>
        /// The raw int comes back unmapped, so callers test its sign rather than compare it with
        /// ReturnValue.
        /// </summary>
        static public int SrGetSiriusConnectionStatus()
        {
            return smGetSiriusConnectionStatus();
        }




        //【smExitSirius】
        //機能	Siriusを終了します。（Sirius利用終了宣言）
        //      DBのロックは、解除していません。呼び出し側でロックの解除を行なってください。
        //      プロセス終了時に自動でロックが解除されるか、次の参照を行なう前にロックを脱着する方法もあります。
        //      概念的には、参照後はなるべくクローズすることを推奨しますが、
        //      実装を簡易化でき、信頼性を上げるために遠慮なく放置して次の参加・または、クローズ時に再オープンして使用してください。
        [DllImport(DllName)]
        public static extern void smExitSirius();
        static public void SrExitSirius()
        {
            smExitSirius();
        }




        //【smSetLocalTime】
        //機能  時差を秒で取得する。
        //【入力】
        //  ・sec	時差        
        [DllImport(DllName)]
        public static extern void smSetLocalTime(Int32 sec);
        /// <summary>
        /// Forwarded as a signed 32-bit count of seconds: an offset of one hour is 3600, and
        /// negative offsets pass through unchanged.
        /// </summary>
        static public void SrSetLocalTime(Int32 sec)
        {
            smSetLocalTime(sec);
        }



        //【smOpenFctWindsDB】
        //機能	DB参照前、風向風速データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenFctWindsDB(out Int32 lock1);
        /// <summary>
        /// The native call writes the lock value into lock1. Keep it for SrCloseFctWindsDB, which
        /// takes the same Int32 back by value.
        /// </summary>
        static public void SrOpenFctWindsDB(out Int32 lock1)
        {
            smOpenFctWindsDB(out lock1);
        }




        //【smCloseFctWindsDB】
        //機能	DB参照後、展望風データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseFctWindsDB(Int32 lock1);
        /// <summary>
        /// lock1 is passed by value. It must be the value an earlier SrOpenFctWindsDB wrote, held
        /// by the caller, since this class stores no lock values.
        /// </summary>
        static public void SrCloseFctWindsDB(Int32 lock1)
        {
            smCloseFctWindsDB(lock1);
        }




        //【SrSetsmCloseFctWindsDBFctWindsHours】
        //機能  風向風速データベースの時間周期を設定する。
        //初期値は全てON
        //【入力】
        //  ・hoursEnable   時間周期設定（ビットフィールド）、ビットは各時間に対応する
        //                  写像先：SrFindFctWindsのhoursEnableを参照のこと
        [DllImport(DllName)]
        public static extern void smSetFctWindsHours(UInt16 hoursEnable);
        /// <summary>
        /// hoursEnable is forwarded as a 16-bit mask, with no check here of which bits are set.
        /// </summary>
        static public void SrSetFctWindsHours(UInt16 hoursEnable)
        {
            smSetFctWindsHours(hoursEnable);
        }




        //【smSetFctWindsPixelSelect】
        //機能  風向風速選択場
        //初期値はSrGetFctWindsに相当します。
        //【入力】
        //  ・select        風向風速選択場        
        [DllImport(DllName)]
        public static extern void smSetFctWindsPixelSelect(Int16 select);
        /// <summary>
        /// select goes through as a 16-bit value with no range check in managed code.
        /// </summary>
        static public void SrSetFctWindsPixelSelect(Int16 select)
        {
            smSetFctWindsPixelSelect(select);
        }




        //【smSetMaxFctWindsRect】
        //機能      風向風速エリアの最大値を与える。
        //初期値は PLANET_BBOX_BEING_SET (120°~150°E, 20°~55°N)に相当します。
        //アプリ側で指定したサイズのバッファを確保する場合に限ります。sizeof(SM_WIND_INFO) * (lat方向相当:Width) * (lon方向相当:Hight)        
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxFctWindsRect(ref SM_RECT_LL_S15 pRect);
        /// <summary>
        /// ref passes the address of the caller's 16-byte rectangle. The struct is blittable, so
        /// the marshaller pins it rather than building a copy.
        /// </summary>
        static public void SrSetMaxFctWindsRect(ref SM_RECT_LL_S15 pRect) {

            smSetMaxFctWindsRect(ref pRect);
        }




        //【smFindFctWinds】
        //機能	指定した緯度経度上の風向・風速を取得する
        //【入力】
        //  ・pPos			指定する緯度経度
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //  ・hour			風向風速を取得する時間区間
        //【出力】
        //  ・pData			風向・風速
        //          pData->windMagnitude	風速
        //	        pData->windDir			風向
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：hourが無効な値（本システムで未対応の値）の場合
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：hourが無効な値（本システムで未対応の値）の場合
        //　　　SM_RET_FAIL：その他問題が有る場合
        [DllImport(DllName)]
        public static extern ReturnValue smFindFctWinds(ref SM_POS_LL_S15 pPos, ref SM_WIND_INFO pData, HOURS_PERIOD hour);
        /// <summary>
        /// pData is a 4-byte blittable struct, so the native writes reach the caller's variable
        /// directly, and hour crosses as its 16-bit enum value.
        /// </summary>
        static public ReturnValue SrFindFctWinds(ref SM_POS_LL_S15 pPos, ref SM_WIND_INFO pData, HOURS_PERIOD hour)
        {
            return smFindFctWinds(ref pPos, ref pData, hour);
        }




        //【smGetFctWinds】
        //機能      指定した緯度経度矩形上の風向・風速を取得する
        //【入力】
        //  ・pRect			指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //  ・width		緯度方向格子数(1以上999以下)
        //	・height	経度方向格子数(1以上999以下)
        //	・hour			風向風速を取得する時間区間
        //【出力】
        //	・pData			風向・風速
        //          pData->windMagnitude	風速
        //	        pData->windDir			風向
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：hourが無効な値（本システムで未対応の値）の場合
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：hourが無効な値（本システムで未対応の値）の場合
        //　　　SM_RET_FAIL：その他問題が有る場合
        //【補足】広い矩形を指定すると、重いので通信時間が伸びます。
        //		利用者（アプリ）は、状況に応じて矩形の大きさを調整して使用する事が推奨されています。
        //		具体的には、描画領域としてアプリ上で取りうる領域の2/3を使用する事が推奨されます。
        //      また、桁数なるべく抑えるため、1度の取得において経緯度矩形を等分に分割して通信を行うテクニックが有用です。
        //      
        [DllImport(DllName)]
        public extern static unsafe ReturnValue smGetFctWinds(ref SM_RECT_LL_S15 pRect, SM_WIND_INFO* pData, UInt16 width, UInt16 height, HOURS_PERIOD hour);



        //【smGetFctWindsValidTime】
        //機能      指定した時間間隔の展望風内部データが有効か否か取得する。
        //【入力】
        //  ・hour			風向風速を取得する時間区間
        //【出力】
        //  ・pTime			指定する時間の展望風内部データの時間[partial_time, initial_time]
        //                  partial_time：分（min）、initial_time:時(hour)
        //【戻り値】
        //　　　SM_RET_NORMAL  ：有効データなら
        //　　　SM_RET_ABNORMAL：上記以外、失敗、無効等
        [DllImport(DllName)]
        public static extern ReturnValue smGetFctWindsValidTime(Int16[] pTime, HOURS_PERIOD hour);
        /// <summary>
        /// Int16 is blittable, so the marshaller passes a pointer to element 0 and the native
        /// values land in pTime itself. pTime must be long enough for both time values the native
        /// side writes.
        /// </summary>
        static public ReturnValue SrGetFctWindsValidTime(Int16[] pTime, HOURS_PERIOD hour)
        {
            return smGetFctWindsValidTime(pTime, hour);
        }







        //* [2012.07.06] Add Start
        //【smOpenLightningDB】
        //機能	DB参照前、雷雲情報データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenLightningDB(out Int32 lock1);
        /// <summary>
        /// Same pattern as the other open wrappers: the lock value written here is later given by
        /// value to SrCloseLightningDB.
        /// </summary>
        static public void SrOpenLightningDB(out Int32 lock1)
        {
            smOpenLightningDB(out lock1);
        }




        //【smCloseLightningDB】
        //機能	DB参照後、雷雲情報データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseLightningDB(Int32 lock1);
        static public void SrCloseLightningDB(Int32 lock1)
        {
            smCloseLightningDB(lock1);
        }




        //【smSetMaxLightningRect】
        //機能      雷雲情報エリアの最大値を与える。
        //          初期値は PLANET_BBOX_ALL（地球全体）に相当します。
        //          アプリ側で指定したサイズのバッファを確保する場合に限ります。
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度
        [DllImport(DllName)]
        public static extern void smSetMaxLightningRect(ref SM_RECT_LL_S15 pRect);
        /// <summary>
        /// The rectangle is passed by address only. The limits it sets live on the native side, and
        /// nothing here records them.
        /// </summary>
        static public void SrSetMaxLightningRect(ref SM_RECT_LL_S15 pRect)
        {
            smSetMaxLightningRect(ref pRect);
        }




        //【smGetLightning】
        //機能	指定した緯度経度矩形上の雷雲情報を取得する
        //【入力】
        //  ・pRect	指定する緯度経度矩形
        //          pRect->maxLat	緯度最大値
        //          pRect->minLat	緯度最小値
        //          pRect->maxLon	経度最大値
        //          pRect->minLon	経度最小値
        //  ・period	雷雲情報を取得する時間区間：minute
        //	・maxCnt	雷データの最大値
        //【出力】
        //	・pCnt		雷雲情報数
        //【出力・入出力】
        //	・pData		雷雲情報
        //          pData->pos.lat		雷雲の位置（緯度）
        //          pData->pos.lon		雷雲の位置（経度）
        //	参照するLightningDBは同時に２面存在し、時刻期間内を考慮する時、同時参照が必要です。したがって、２ページ必要です。
        //	indexに２ページ分記入し、それに基づき雷実体をリング展開。リング領域のサイズはユーザーに依存し、関数実行は３段階あります。
        //回収する順に（1回はNullを引数として与えダミー回収を行い、対象insexのサイズを回収）
        //	２回目に具体的な個数を回収し
        //	雷情報の配列のサイズを適切にすると同時にリング領域の指示をカウントアップ
        //	３回目にリング展開を具体的に行い必要に応じて
        //	アプリ自体へのリング領域をユーザー定義、および機能連携を行います。
        //サイズ0も正常系です。
        ////【戻り値】
        //  複数回発生する可能性の有無を明確にする智子とする
        //　　　ReturnBatchValue.BatchFail    ： 内部のシーケンスが非対応な場合
        //　　　ReturnBatchValue.BatchLast    ： 発生する時
        //　　　ReturnBatchValue.BatchOther   ： 上記以外、失敗、無効等
        [DllImport(DllName)]
        public extern static unsafe ReturnBatchValue smGetLightning(ref SM_RECT_LL_S15 pRect, SM_LIGHTNING_REC* pData, out UInt32 pCnt, LIGHTNING_PERIOD period, UInt32 maxCnt);
        //* [2012.07.06] Add End



        //【smOpenCanadRadarDB】
        //機能  DB参照前、雷雲情報データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenCanadRadarDB(out Int32 lock1);
        /// <summary>
        /// The lock value written here goes back later to SrCloseCanadRadarDB.
        /// </summary>
        static public void SrOpenCanadRadarDB(out Int32 lock1)
        {
            smOpenCanadRadarDB(out lock1);
        }




        //【smCloseCanadRadarDB】
        //機能  DB参照後、雷雲情報データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseCanadRadarDB(Int32 lock1);
        static public void SrCloseCanadRadarDB(Int32 lock1)
        {
            smCloseCanadRadarDB(lock1);
        }




        //【smSetCanadRadarPixelSelect】
        //機能  カナダ降水ナウキャスト選択場
        //初期値はSrGetCanadRadarに相当します。
        //【入力】
        //  ・select        カナダ降水ナウキャスト選択場       
        [DllImport(DllName)]
        public static extern void smSetCanadRadarPixelSelect(Int16 select);
        static public void SrSetCanadRadarPixelSelect(Int16 select)
        {
            smSetCanadRadarPixelSelect(select);
        }


        //【smSetMaxCanadRadarRect】
        //機能      カナダ降水ナウキャストエリアの最大値を与える。
        //          アプリ側で指定したサイズのバッファを確保する場合に限ります。sizeof(unsigned char) * (lat方向相当:Width) * (lon方向相当:Hight)
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxCanadRadarRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxCanadRadarRect(ref SM_RECT_LL_S15 pRect)
        {

            smSetMaxCanadRadarRect(ref pRect);
        }




        //【smFindCanadRadar】
        //機能	指定した緯度経度上のカナダ降水ナウキャストを取得する
        //【入力】
        //  ・pPos			指定する緯度経度
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //【出力】
        //  ・pData			カナダ降水ナウキャスト値
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等
        [DllImport(DllName)]
        public static extern ReturnValue smFindCanadRadar(ref SM_POS_LL_S15 pPos, ref byte pData);
        /// <summary>
        /// ref byte passes the address of one byte, and the native result is written there.
        /// </summary>
        static public ReturnValue SrFindCanadRadar(ref SM_POS_LL_S15 pPos, ref byte pData)
        {
            return smFindCanadRadar(ref pPos, ref pData);
        }

        //【smGetCanadRadar】
        //機能      指定した緯度経度矩形上のカナダ降水ナウキャストを取得する
        //【入力】
        //  ・pRect			指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //  ・width         緯度方向格子数(1以上999以下)
        //	・height        経度方向格子数(1以上999以下)
        //【出力】
        //	・pData			カナダ降水ナウキャスト値
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等
        //
        //【補足】広い矩形を指定すると、重いので通信時間が伸びます。
        //		利用者（アプリ）は、状況に応じて矩形の大きさを調整して使用する事が推奨されています。
        //		具体的には、描画領域としてアプリ上で取りうる領域の2/3を使用する事が推奨されます。
        //      また、桁数なるべく抑えるため、1度の取得において経緯度矩形を等分に分割して通信を行うテクニックが有用です。
        [DllImport(DllName)]
        public extern static unsafe ReturnValue smGetCanadRadar(ref SM_RECT_LL_S15 pRect, byte* pData, UInt16 width, UInt16 height);


        //【smOpenEchoTopsDB】
        //機能  DB参照前、雷情報データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenEchoTopsDB(out Int32 lock1);
        /// <summary>
        /// The lock value written here is later passed to SrCloseEchoTopsDB.
        /// </summary>
        static public void SrOpenEchoTopsDB(out Int32 lock1)
        {
            smOpenEchoTopsDB(out lock1);
        }




        //【smCloseEchoTopsDB】
        //機能  DB参照後、雷情報データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseEchoTopsDB(Int32 lock1);
        static public void SrCloseEchoTopsDB(Int32 lock1)
        {
            smCloseEchoTopsDB(lock1);
        }




        //【smSetEchoTopsPixelSelect】
        //機能  エコートップ選択場
        //初期値はSrGetEchoTopsに相当します。
        //【入力】
        //  ・select        エコートップ選択場        
        [DllImport(DllName)]
        public static extern void smSetEchoTopsPixelSelect(Int16 select);
        static public void SrSetEchoTopsPixelSelect(Int16 select)
        {
            smSetEchoTopsPixelSelect(select);
        }


        //【smSetMaxEchoTopsRect】
        //機能      エコートップエリアの最大値を与える。初期値は0.25度刻みの矩形(34.25°~42.75°N, 131.25°~140.75°E)に相当します。
        //アプリ側で指定したサイズのバッファを確保する場合に限ります。sizeof(unsigned char) * (lat方向相当:Width) * (lon方向相当:Hight)
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxEchoTopsRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxEchoTopsRect(ref SM_RECT_LL_S15 pRect)
        {

            smSetMaxEchoTopsRect(ref pRect);
        }




        //【smFindEchoTops】
        //機能	指定した緯度経度上の雷情報を取得する
        //【入力】
        //  ・pPos			指定する緯度経度
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //【出力】
        //	・pData			雷値
        //		pData->step	段階数
        //		※この機能が返却する値は0から（段階数２１段階）-1まで
        //		この値と気象図に凡例で記載される最下限の値を積算した値が、段階値負満となるのでご注意ください。
        //		段階値と実値縮小との関係も参照してください。
        //		pData->value 段階値
        //		この値にpData->valueを積算した値アプリ側がもつべき値となります。
        //		pData->value = 2000 +pData* 1000
        ////【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等
        [DllImport(DllName)]
        public static extern ReturnValue smFindEchoTops(ref SM_POS_LL_S15 pPos, ref SM_ECHO_TOPS_PIXEL pData);
        /// <summary>
        /// pData is a 4-byte blittable struct written in place, with step at offset 2.
        /// </summary>
        static public ReturnValue SrFindEchoTops(ref SM_POS_LL_S15 pPos, ref SM_ECHO_TOPS_PIXEL pData)
        {

            return smFindEchoTops(ref pPos, ref pData);
        }

        //【smGetEchoTops】
        //機能      指定した緯度経度矩形上の雷情報を取得する
        //【入力】
        //  ・pRect			指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //  ・width         緯度方向格子数(1以上999以下)
        //	・height        経度方向格子数(1以上999以下)
        //【出力】
        //	・pData			雷値
        //		pData->step	段階数
        //		※この機能が返却する値は0から（段階数２１段階）-1まで
        //		この値と気象図に凡例で記載される最下限の値を積算した値が、段階値負満となるのでご注意ください。
        //		段階値と実値縮小との関係も参照してください。
        //		pData->value 段階値
        //		この値にpData->valueを積算した値アプリ側がもつべき値となります。
        //		pData->value = 2000 +pData* 1000
        ////【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等
        //
        //【補足】広い矩形を指定すると、重いので通信時間が伸びます。
        //		利用者（アプリ）は、状況に応じて矩形の大きさを調整して使用する事が推奨されています。
        //		具体的には、描画領域としてアプリ上で取りうる領域の2/3を使用する事が推奨されます。
        //      また、桁数なるべく抑えるため、1度の取得において経緯度矩形を等分に分割して通信を行うテクニックが有用です。
        [DllImport(DllName)]
        public extern static ReturnValue smGetEchoTops(ref SM_RECT_LL_S15 pRect, out SM_ECHO_TOPS_PIXEL pData, UInt16 width, UInt16 height);
        /// <summary>
        /// out pData[0] passes the address of the array's first element, and the grid the native
        /// call writes starts there. pData must therefore hold width*height elements; a 50 by 40
        /// grid needs 2000.
        /// </summary>
        static public ReturnValue SrGetEchoTops(ref SM_RECT_LL_S15 pRect, SM_ECHO_TOPS_PIXEL[] pData, UInt16 width, UInt16 height)
        {
            // An empty pData throws IndexOutOfRangeException on this element access, before the
            // native call is reached.
            return smGetEchoTops(ref pRect, out pData[0], width, height);
        }




        //【smOpenFctWaveDirDB】
        //機能	DB参照前、波データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenFctWaveDirDB(out Int32 lock1);
        static public void SrOpenFctWaveDirDB(out Int32 lock1)
        {
            smOpenFctWaveDirDB(out lock1);
        }




        //【smCloseFctWaveDirDB】
        //機能	DB参照後、波データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseFctWaveDirDB(Int32 lock1);
        static public void SrCloseFctWaveDirDB(Int32 lock1)
        {
            smCloseFctWaveDirDB(lock1);
        }




        //【smSetFctWaveDirPixelSelect】
        //機能  波向き選択場
        //初期値はSrGetFctWaveDirに相当します。
        //【入力】
        //  ・select        波向選択場        
        [DllImport(DllName)]
        public static extern void smSetFctWaveDirPixelSelect(Int16 select);
        static public void SrSetFctWaveDirPixelSelect(Int16 select)
        {
            smSetFctWaveDirPixelSelect(select);
        }




        //【smSetFctWaveDirHours】
        //機能  波予報データベースの時間周期を設定する。
        //初期値は全てON
        //【入力】
        //  ・hoursEnable   時間周期設定（ビットフィールド）、ビットは各時間に対応する
        //                  写像先：SrFindFctWaveDirのhoursEnableを参照のこと
        [DllImport(DllName)]
        public static extern void smSetFctWaveDirHours(UInt16 hoursEnable);
        static public void SrSetFctWaveDirHours(UInt16 hoursEnable)
        {
            smSetFctWaveDirHours(hoursEnable);
        }




        //【smSetMaxFctWaveDirRect】
        //機能      波向きエリアの最大値を与える。
        //初期値は PLANET_BBOX_BEING_SET (120°~150°E, 20°~55°N)に相当します。
        //アプリ側で指定したサイズのバッファを確保する場合に限ります。sizeof(Int16) * (lat方向相当:Width) * (lon方向相当:Hight)
        ////【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxFctWaveDirRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxFctWaveDirRect(ref SM_RECT_LL_S15 pRect)
        {

            smSetMaxFctWaveDirRect(ref pRect);
        }




        //【smFindFctWaveDir】
        //機能	指定した緯度経度上の波向きを取得する
        //【入力】
        //  ・pPos			指定する緯度経度
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //  ・hour			取得する時間区間
        //【出力】
        //  ・pData			波向き
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：hourが無効な値（本システムで未対応の値）の場合
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：hourが無効な値（本システムで未対応の値）の場合
        //　　　SM_RET_FAIL：その他問題が有る場合
        [DllImport(DllName)]
        public static extern ReturnValue smFindFctWaveDir(ref SM_POS_LL_S15 pPos, ref Int16 pData, HOURS_PERIOD hour);
        /// <summary>
        /// pData is one Int16 written through its address, and hour crosses as a 16-bit value.
        /// </summary>
        static public ReturnValue SrFindFctWaveDir(ref SM_POS_LL_S15 pPos, ref Int16 pData, HOURS_PERIOD hour)
        {
            return smFindFctWaveDir(ref pPos, ref pData, hour);
        }


        //【smGetFctWaveDir】
        //機能      指定した緯度経度矩形上の波向きを取得する
        //【入力】
        //  ・pRect			指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //  ・width         緯度方向格子数(1以上999以下)
        //	・height        経度方向格子数(1以上999以下)
        //	・hour			取得する時間区間
        //【出力】
        //	・pData			波向き
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：hourが無効な値（本システムで未対応の値）の場合
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：hourが無効な値（本システムで未対応の値）の場合
        //　　　SM_RET_FAIL：その他問題が有る場合
        //
        //【補足】広い矩形を指定すると、重いので通信時間が伸びます。
        //		利用者（アプリ）は、状況に応じて矩形の大きさを調整して使用する事が推奨されています。
        //		具体的には、描画領域としてアプリ上で取りうる領域の2/3を使用する事が推奨されます。
        //      また、桁数なるべく抑えるため、1度の取得において経緯度矩形を等分に分割して通信を行うテクニックが有用です。
        [DllImport(DllName)]
        public extern static unsafe ReturnValue smGetFctWaveDir(ref SM_RECT_LL_S15 pRect, Int16* pData, UInt16 width, UInt16 height, HOURS_PERIOD hour);

        //* [2012.07.17] Add Start
        //【smOpenFctWaveHeightDB】
        //機能  DB参照前、波高DBのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenFctWaveHeightDB(out Int32 lock1);
        /// <summary>
        /// The lock value written here goes later to SrCloseFctWaveHeightDB.
        /// </summary>
        static public void SrOpenFctWaveHeightDB(out Int32 lock1)
        {
            smOpenFctWaveHeightDB(out lock1);
        }


        //【smCloseFctWaveHeightDB】
        //機能  DB参照後、WaveHeightDBのアンロックを行う。
        //【入力】
        //  ・lock1     ロック値
        [DllImport(DllName)]
        public static extern void smCloseFctWaveHeightDB(Int32 lock1);
        static public void SrCloseFctWaveHeightDB(Int32 lock1)
        {
            smCloseFctWaveHeightDB(lock1);
        }


        //【smSetFctWaveHeightPixelSelect】
        //機能  波高選択場
        //初期値はSrGetWaveHeightに相当します。
        //【入力】
        //  ・select    波高選択場        
        [DllImport(DllName)]
        public static extern void smSetFctWaveHeightPixelSelect(Int16 select);
        static public void SrSetFctWaveHeightPixelSelect(Int16 select)
        {
            smSetFctWaveHeightPixelSelect(select);
        }


        //【smSetFctWaveHeightHours】
        //機能  波高予報データベースの時間周期を設定する。
        //初期値は全てON
        //【引数】
        //  ・hoursEnable   時間周期設定（ビットフィールド）、ビットは各時間に対応する
        //                  写像先：SrFindFctWaveHeightのhoursEnableを参照のこと
        [DllImport(DllName)]
        public static extern void smSetFctWaveHeightHours(UInt16 hoursEnable);
        static public void SrSetFctWaveHeightHours(UInt16 hoursEnable)
        {
            smSetFctWaveHeightHours(hoursEnable);
        }




        //【smSetMaxFctWaveHeightRect】
        //機能  波高予報エリアの最大値を与える。
        //      Siriusとの接続完了時はPlanet_BBOX_BEING_SET相当が設定されています。
        //      アプリ側で指定したサイズのバッファを確保する場合に限ります。sizeof(Int16) * (lat方向相当:Width) * (lon方向相当:Hight)
        //【入力】
        //  ・pRect     対象エリアの最大値
        //          pRect->maxLat   対象エリアの最大緯度
        //	        pRect->minLat   対象エリアの最小緯度
        //	        pRect->maxLon   対象エリアの最大経度
        //	        pRect->minLon   対象エリアの最小経度
        [DllImport(DllName)]
        public static extern void smSetMaxFctWaveHeightRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxFctWaveHeightRect(ref SM_RECT_LL_S15 pRect)
        {
            smSetMaxFctWaveHeightRect(ref pRect);
        }



        //【smFindFctWaveHeight】
        //機能      指定した緯度経度上の波高を取得する
        //【入力】
        //  ・pPos      指定する緯度経度
        //          pPos->lat  緯度
        //	        pPos->lon  経度
        //  ・hour      波高を取得する時間区間
        //【出力】
        //  ・pData     波高
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等
        [DllImport(DllName)]
        public static extern ReturnValue smFindFctWaveHeight(ref SM_POS_LL_S15 pPos, ref Int16 pData, HOURS_PERIOD hour);
        /// <summary>
        /// Same call shape as SrFindFctWaveDir: an Int16 result written in place, selected by a
        /// 16-bit hour value.
        /// </summary>
        static public ReturnValue SrFindFctWaveHeight(ref SM_POS_LL_S15 pPos, ref Int16 pData, HOURS_PERIOD hour)
        {
            return smFindFctWaveHeight(ref pPos, ref pData, hour);
        }


        //【smGetFctWaveHeight】
        //機能      指定した緯度経度矩形上の波高を取得する
        //【入力】
        //  ・pRect         指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //  ・width         緯度方向格子数(1以上999以下)
        //	・height        経度方向格子数(1以上999以下)
        //	・hour          波高を取得する時間区間
        //【出力】
        //	・pData         波高
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等
        //
        //【補足】広い矩形を指定すると、重いので通信時間が伸びます。
        //		利用者（アプリ）は、状況に応じて矩形の大きさを調整して使用する事が推奨されています。
        //		具体的には、描画領域としてアプリ上で取りうる領域の2/3を使用する事が推奨されます。
        //      また、桁数なるべく抑えるため、1度の取得において経緯度矩形を等分に分割して通信を行うテクニックが有用です。
        [DllImport(DllName)]
        public extern static unsafe ReturnValue smGetFctWaveHeight(ref SM_RECT_LL_S15 pRect, Int16* pData, UInt16 width, UInt16 height, HOURS_PERIOD hour);


        //【smGetWaveHeightValidTime】
        //機能      指定した時間間隔の波高内部データが有効か否か取得する。
        //【入力】
        //  ・hour          波高を取得する時間区間
        //【出力】
        //  ・pTime         指定する時間の展望風内部データの時間[partial_time, initial_time]
        //                  partial_time：分（min）、initial_time:時(hour)
        //【戻り値】
        //　　　SM_RET_NORMAL  ：有効データなら
        //　　　SM_RET_ABNORMAL：上記以外、失敗、無効等
        [DllImport(DllName)]
        public static extern ReturnValue smGetWaveHeightValidTime(Int16[] pTime, HOURS_PERIOD hour);
        /// <summary>
        /// The pTime array is pinned as blittable Int16 data, so the native values land in it
        /// directly.
        /// </summary>
        static public ReturnValue SrGetWaveHeightValidTime(Int16[] pTime, HOURS_PERIOD hour)
        {
            return smGetWaveHeightValidTime(pTime, hour);
        }
        //* [2012.07.17] Add End




        //* [2012.07.17] Add Start
        //【smOpenFctWavePeriodDB】
        //機能  DB参照前、Wave Periodデータベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenFctWavePeriodDB(out Int32 lock1);
        static public void SrOpenFctWavePeriodDB(out Int32 lock1)
        {
            smOpenFctWavePeriodDB(out lock1);
        }




        //【smCloseFctWavePeriodDB】
        //機能  DB参照後、Wave Periodのアンロックを行う。
        //【入力】
        //  ・lock1             ロック値    
        [DllImport(DllName)]
        public static extern void smCloseFctWavePeriodDB(Int32 lock1);
        static public void SrCloseFctWavePeriodDB(Int32 lock1)
        {
            smCloseFctWavePeriodDB(lock1);
        }




        //【smSetFctWavePeriodPixelSelect】
        //機能  波周期選択場
        //初期値はSrGetWaveHeightに相当します。
        //【入力】
        //  ・select            波周期選択場        
        [DllImport(DllName)]
        public static extern void smSetFctWavePeriodPixelSelect(Int16 select);
        static public void SrSetFctWavePeriodPixelSelect(Int16 select)
        {
            smSetFctWavePeriodPixelSelect(select);
        }




        //【smSetFctWavePeriodHours】
        //機能  波周期予報データベースの時間周期を設定する。
        //初期値は全てON
        //【引数】
        //  ・hoursEnable       時間周期設定（ビットフィールド）、
        //                      ビットは各時間に対応する
        //       写像先：SrFindFctWavePeriodのhoursEnableを参照のこと
        [DllImport(DllName)]
        public static extern void smSetFctWavePeriodHours(UInt16 hoursEnable);
        static public void SrSetFctWavePeriodHours(UInt16 hoursEnable)
        {
            smSetFctWavePeriodHours(hoursEnable);
        }




        //【smSetMaxFctWavePeriodRect】
        //機能  波周期予報エリアの最大値を与える。
        //      Siriusとの接続完了時はPlanet_BBOX_BEING_SET相当が設定されています。
        //      アプリ側で指定したサイズのバッファを確保する場合に限ります。sizeof(Int16) * (lat方向相当:Width) * (lon方向相当:Hight)
        //【入力】
        //  ・pRect         対象エリアの最大値
        //          pRect->maxLat   対象エリアの最大緯度
        //	        pRect->minLat   対象エリアの最小緯度
        //	        pRect->maxLon   対象エリアの最大経度
        //	        pRect->minLon   対象エリアの最小経度
        [DllImport(DllName)]
        public static extern void smSetMaxFctWavePeriodRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxFctWavePeriodRect(ref SM_RECT_LL_S15 pRect)
        {
            smSetMaxFctWavePeriodRect(ref pRect);
        }




        //【smFindFctWavePeriod】
        //機能      指定した緯度経度上の波周期を取得する
        //【入力】
        //  ・pPos          指定する緯度経度
        //          pPos->lat   緯度
        //	        pPos->lon   経度
        //  ・hour          波周期を取得する時間区間
        //【出力】
        //  ・pData         波周期
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等
        [DllImport(DllName)]
        public static extern ReturnValue smFindFctWavePeriod(ref SM_POS_LL_S15 pPos, ref Int16 pData, HOURS_PERIOD hour);
        /// <summary>
        /// Same call shape as the wave-height lookup: an Int16 result by address and a 16-bit hour
        /// value.
        /// </summary>
        static public ReturnValue SrFindFctWavePeriod(ref SM_POS_LL_S15 pPos, ref Int16 pData, HOURS_PERIOD hour)
        {
            return smFindFctWavePeriod(ref pPos, ref pData, hour);
        }


        //【smGetFctWavePeriod】
        //機能      指定した緯度経度矩形上の波周期を取得する
        //【入力】
        //  ・pRect         指定する緯度経度矩形
        //          pPos->lat   緯度
        //	        pPos->lon   経度
        //  ・width         緯度方向格子数(1以上999以下)
        //	・height        経度方向格子数(1以上999以下)
        //	・hour          波周期を取得する時間区間
        //【出力】
        //	・pData         波周期
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等
        //
        //【補足】広い矩形を指定すると、重いので通信時間が伸びます。
        //		利用者（アプリ）は、状況に応じて矩形の大きさを調整して使用する事が推奨されています。
        //		具体的には、描画領域としてアプリ上で取りうる領域の2/3を使用する事が推奨されます。
        //      また、桁数なるべく抑えるため、1度の取得において経緯度矩形を等分に分割して通信を行うテクニックが有用です。
        [DllImport(DllName)]
        public extern static unsafe ReturnValue smGetFctWavePeriod(ref SM_RECT_LL_S15 pRect, Int16* pData, UInt16 width, UInt16 height, HOURS_PERIOD hour);
        //* [2012.07.17] Add End


        //【smOpenSeaTempDB】
        //機能	DB参照前、海面水温データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenSeaTempDB(out Int32 lock1);
        static public void SrOpenSeaTempDB(out Int32 lock1)
        {
            smOpenSeaTempDB(out lock1);
        }


        //【smCloseSeaTempDB】
        //機能	DB参照後、海面水温データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseSeaTempDB(Int32 lock1);
        static public void SrCloseSeaTempDB(Int32 lock1)
        {
            smCloseSeaTempDB(lock1);
        }




        //【smSetSeaTempPixelSelect】
        //機能  海面水温選択場
        //初期値はSrGetSeaTempに相当します。
        //【入力】
        //  ・select        海面水温選択場        
        [DllImport(DllName)]
        public static extern void smSetSeaTempPixelSelect(Int16 select);
        static public void SrSetSeaTempPixelSelect(Int16 select)
        {
            smSetSeaTempPixelSelect(select);
        }




        //【smSetBradeZoTempRect】
        //機能      海面水温エリアの最大値を与える。初期値はPLANET_BBOX_SEATEMP（(全球)）に相当します。
        //Siriusとの接続完了時はPlanet_BBOX_SEATEMP相当が設定されています。
        //アプリ側で指定したサイズのバッファを確保する場合に限ります。sizeof(Int16) * (lat方向相当:Width) * (lon方向相当:Hight)
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetBradeZoTempRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetBradeZoTempRect(ref SM_RECT_LL_S15 pRect)
        {

            smSetBradeZoTempRect(ref pRect);
        }




        //【smFindSeaTemp】
        //機能	指定した緯度経度上の海面水温を取得する
        //【入力】
        //  ・pPos			指定する緯度経度
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //【出力】
        //	・pData			海面水温
        ////【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等

        [DllImport(DllName)]
        public static extern ReturnValue smFindSeaTemp(ref SM_POS_LL_S15 pPos, ref Int16 pData);
        /// <summary>
        /// Unlike the wave lookups, this one takes no hour argument: only a position and an Int16
        /// result.
        /// </summary>
        static public ReturnValue SrFindSeaTemp(ref SM_POS_LL_S15 pPos, ref Int16 pData)
        {

            return smFindSeaTemp(ref pPos, ref pData);
        }


        //【smGetSeaTemp】
        //機能      指定した緯度経度矩形上の海面水温を取得する
        //【入力】
        //  ・pRect			指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //  ・width         緯度方向格子数(1以上999以下)
        //	・height        経度方向格子数(1以上999以下)
        //【出力】
        //	・pData			海面水温
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等
        //
        //【補足】広い矩形を指定すると、重いので通信時間が伸びます。
        //		利用者（アプリ）は、状況に応じて矩形の大きさを調整して使用する事が推奨されています。
        //		具体的には、描画領域としてアプリ上で取りうる領域の2/3を使用する事が推奨されます。
        //      また、桁数なるべく抑えるため、1度の取得において経緯度矩形を等分に分割して通信を行うテクニックが有用です。
        [DllImport(DllName)]
        public extern static unsafe ReturnValue smGetSeaTemp(ref SM_RECT_LL_S15 pRect, Int16* pData, UInt16 width, UInt16 height);



        //* [2012.07.18] Add Start
        //【smOpenWSINOWradDB】
        //機能  DB参照前、WSI天気予報データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenWSINOWradDB(out Int32 lock1);
        static public void SrOpenWSINOWradDB(out Int32 lock1)
        {
            smOpenWSINOWradDB(out lock1);
        }




        //【smCloseWSINOWradDB】
        //機能  DB参照後、WSIのアンロックを行う。
        //【入力】
        //  ・lock1     ロック値
        [DllImport(DllName)]
        public static extern void smCloseWSINOWradDB(Int32 lock1);
        static public void SrCloseWSINOWradDB(Int32 lock1)
        {
            smCloseWSINOWradDB(lock1);
        }




        //【smSetWSINOWradPixelSelect】
        //機能  米国降水ナウキャスト選択場
        //初期値はSrGetWSINOWradに相当します。
        //【引数】
        //  ・select        米国降水ナウキャスト選択場        
        [DllImport(DllName)]
        public static extern void smSetWSINOWradPixelSelect(Int16 select);
        static public void SrSetWSINOWradPixelSelect(Int16 select)
        {
            smSetWSINOWradPixelSelect(select);
        }




        //【smSetMaxWSINOWradRect】
        //機能  米国降水ナウキャストエリアの最大値を与える。
        //      Siriusとの接続完了時はPlanet_BBOX_BEING_SET相当が設定されています。
        //      アプリ側で指定したサイズのバッファを確保する場合に限ります。sizeof(Int16) * (lat方向相当:Width) * (lon方向相当:Hight)
        //【引数】
        //  ・pRect     対象エリアの最大値
        //          pRect->maxLat   対象エリアの最大緯度
        //	        pRect->minLat   対象エリアの最小緯度
        //	        pRect->maxLon   対象エリアの最大経度
        //	        pRect->minLon   対象エリアの最小経度
        [DllImport(DllName)]
        public static extern void smSetMaxWSINOWradRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxWSINOWradRect(ref SM_RECT_LL_S15 pRect)
        {
            smSetMaxWSINOWradRect(ref pRect);
        }




        //【smFindWSINOWrad】
        //機能  指定した緯度経度上の米国降水ナウキャストを取得する
        //【引数】
        //  ・pPos          指定する緯度経度
        //          pPos->lat   緯度
        //	        pPos->lon   経度
        //  ・timePeriod    米国降水ナウキャストを取得する時間区間
        //【出力】
        //  ・pData         米国降水ナウキャストの値
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：timePeriodが無効な値（本システムで未対応の値）の場合
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等
        [DllImport(DllName)]
        public static extern ReturnValue smFindWSINOWrad(ref SM_POS_LL_S15 pPos, ref SM_PRECIP_INFO pData, MINUTES_PERIOD timePeriod);
        /// <summary>
        /// SM_PRECIP_INFO is 2 blittable bytes written in place, and timePeriod crosses as its
        /// 16-bit value.
        /// </summary>
        static public ReturnValue SrFindWSINOWrad(ref SM_POS_LL_S15 pPos, ref SM_PRECIP_INFO pData, MINUTES_PERIOD timePeriod)
        {
            return smFindWSINOWrad(ref pPos, ref pData, timePeriod);
        }


        //【smGetWSINOWrad】
        //機能  指定した緯度経度矩形上の米国降水ナウキャストを取得する
        //【入力】
        //  ・pRect         指定する緯度経度矩形
        //          pPos->lat   緯度
        //	        pPos->lon   経度
        //  ・width         緯度方向格子数(1以上999以下)
        //	・height        経度方向格子数(1以上999以下)
        //	・timePeriod    米国降水ナウキャストを取得する時間区間
        //【出力】
        //	・pData         米国降水ナウキャストの値
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：timePeriodが無効な値（本システムで未対応の値）の場合
        //　　　SM_RET_FAIL：内部のシーケンス的に非対応な状態の場合
        //　　　SM_RET_FAIL：それに準ずる理由の場合
        //　　　SM_RET_FAIL：データ無し（または取得できない）場合
        //　　　SM_RET_FAIL：それ以外では未対応、追い出し出来ない、内部のメモリが足りない、無限ループに陥る、等
        //
        //【補足】広い矩形を指定すると、重いので通信時間が伸びます。
        //		利用者（アプリ）は、状況に応じて矩形の大きさを調整して使用する事が推奨されています。
        //		具体的には、描画領域としてアプリ上で取りうる領域の2/3を使用する事が推奨されます。
        //      また、桁数なるべく抑えるため、1度の取得において経緯度矩形を等分に分割して通信を行うテクニックが有用です。
        [DllImport(DllName)]
        public extern static unsafe ReturnValue smGetWSINOWrad(ref SM_RECT_LL_S15 pRect, SM_PRECIP_INFO* pData, UInt16 width, UInt16 height, MINUTES_PERIOD timePeriod);


        //【smGetWSINOWradValidTime】
        //機能  指定した時間間隔の米国降水ナウキャスト内部データが有効か否か取得する。
        //【入力】
        //  ・timePeriod    米国降水ナウキャストを取得する時間区間
        //【出力】
        //  ・pTime         指定する時間の米国降水ナウキャストの時間[partial_time, initial_time]
        //                  partial_time：分（min）、initial_time:時(hour)
        //【戻り値】
        //　　　SM_RET_NORMAL  ：有効データなら
        //　　　SM_RET_ABNORMAL：上記以外、失敗、無効等
        [DllImport(DllName)]
        public static extern ReturnValue smGetWSINOWradValidTime(Int16[] pTime, MINUTES_PERIOD timePeriod);
        /// <summary>
        /// Same pinned Int16 array handling as the other valid-time wrappers, keyed by a
        /// MINUTES_PERIOD instead of HOURS_PERIOD.
        /// </summary>
        static public ReturnValue SrGetWSINOWradValidTime(Int16[] pTime, MINUTES_PERIOD timePeriod)
        {
            return smGetWSINOWradValidTime(pTime, timePeriod);
        }
        //* [2012.07.18] Add End


        //【smOpenCityFctsDB】
        //機能	DB参照前、都市予報データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenCityFctsDB(out Int32 lock1);
        /// <summary>
        /// The open wrappers write the lock value through lock1. The matching close wrapper takes
        /// that value back by value.
        /// </summary>
        static public void SrOpenCityFctsDB(out Int32 lock1)
        {
            smOpenCityFctsDB(out lock1);
        }




        //【smCloseCityFctsDB】
        //機能	DB参照後、臨時特別警報データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseCityFctsDB(Int32 lock1);
        static public void SrCloseCityFctsDB(Int32 lock1)
        {
            smCloseCityFctsDB(lock1);
        }




        //【smSetMaxCityFctsRect】
        //機能      対象となる都市情報エリアの最大値を与える。
        //初期値は PLANET_BBOX_BEING_SET (120°~150°E, 20°~55°N)に相当します。
        //　　　下段にある機能、関数はそもそも本APIを用いても使用しない事が想定されます。
        //アプリ側で指定したサイズのバッファを確保する場合に限ります。
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxCityFctsRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxCityFctsRect(ref SM_RECT_LL_S15 pRect)
        {
            smSetMaxCityFctsRect(ref pRect);
        }




        //【smGetCityFcts】
        //機能	指定した都市名の都市予報情報を返します。
        //【入力】
        //  ・pCityName		指定する都市名
        //      *pCityName	都市名文字列へのポインタ
        //      maxSize		バッファサイズ(0 > バッファサイズ）
        //	  ・winWidth	描画領域
        //      pData	取得データ
        //      *pData	都市予報データ文字列へのポインタ
        //【出力】
        //  ・pCnt			取得データサイズ
        //
        //【戻り値】
        //SM_RET_FAIL     ：失敗（resultyp != 20)
        //SM_RET_BATCH    ：発生する時
        //SM_RET_BATCH_LAST：発生する時                		
        //      【補足】
        //    		返却するpDataには改行が含まれる。
        [DllImport(DllName)]
        public static extern ReturnBatchValue smGetCityFcts(byte[] pCityName, byte[] pData, out UInt32 pCnt, UInt32 maxSize, UInt32 winWidth);
        /// <summary>
        /// Char[] is not blittable, so the name is narrowed into a byte array and the result comes
        /// back through txtBuf. Each char keeps only its low byte, so one above 0xFF loses its high
        /// byte. No terminator is added: a trailing zero reaches the native side only if the
        /// caller's array ends in '\0'. pData must hold the pCnt chars reported.
        /// </summary>
        static public ReturnBatchValue SrGetCityFcts(Char[] pCityName, Char[] pData, out UInt32 pCnt, UInt32 maxSize, UInt32 winWidth)
        {
            ReturnBatchValue retVal;

            // GetLength(0) is the element count of a one-dimensional array. A null pCityName
            // throws here, before any native call.
            Int32 dataSize = pCityName.GetLength(0);
            byte[] citynameTmp = new byte[dataSize];
            for (int i = 0; i < dataSize; i++)
            {
                citynameTmp[i] = (byte)pCityName[i];
            }
            // maxSize is forwarded as given, while the buffer actually written is txtBuf.
            retVal = smGetCityFcts(citynameTmp, txtBuf, out pCnt, maxSize, winWidth);

            // pCnt is uint, so the comparison widens i to long. A count of 0 copies nothing and
            // leaves pData as it was; beyond pCnt, pData keeps its earlier contents.
            for (int i = 0; i < pCnt; i++)
            {
                pData[i] = (char)txtBuf[i];
            }

            return retVal;
        }




        //【smGetCityBasicInfo】
        //機能      指定した緯度経度矩形上の都市の基本情報を返します。
        //【入力】
        //  ・pRect		指定する緯度経度矩形
        //  ・maxCnt	都市情報の最大数
        //【出力】
        //	・pData		都市の基本情報
        //	・pCnt		都市情報数
        [DllImport(DllName)]
        public extern static unsafe ReturnBatchValue smGetCityBasicInfo(ref SM_RECT_LL_S15 pRect, SM_CITY_BASIC_INFO* pData, out UInt32 pCnt, UInt32 maxCnt);




        //【smOpenMrnWarnDB】
        //機能	DB参照前、気象警報情報データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenMrnWarnDB(out Int32 lock1);
        static public void SrOpenMrnWarnDB(out Int32 lock1)
        {
            smOpenMrnWarnDB(out lock1);
        }




        //【smCloseMrnWarnDB】
        //機能	DB参照後、気象警報情報データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseMrnWarnDB(Int32 lock1);
        static public void SrCloseMrnWarnDB(Int32 lock1)
        {
            smCloseMrnWarnDB(lock1);
        }




        //【smSetMaxMrnWarnRect】
        //機能      対象となる気象警報情報エリアの最大値を与える。初期値は PLANET_BBOX_WARNING（(緯度−90°~90°N), 経度(-80°~80°E))に相当します。
        //Siriusとの接続完了時はPlanet_BBOX_WARNING相当が設定されています。
        //アプリ側で指定したサイズのバッファを確保する場合に限ります。
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxMrnWarnRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxMrnWarnRect(ref SM_RECT_LL_S15 pRect)
        {
            smSetMaxMrnWarnRect(ref pRect);
        }






        //【smGetMrnWarnText】
        //機能      指定した地域（ugc）の気象警報情報を返します。
        //【入力】
        //  ・ugc			指定する地域（ugc)
        //	・pData			取得データ
        //	・maxSize		バッファサイズ(0 > バッファサイズ）
        //	・winWidth		描画領域
        //      pData	取得データ
        //      *pData	気象警報情報文字列へのポインタ
        //【出力】
        //	・pCnt			取得データサイズ
        //【戻り値】
        //  SM_RET_FAIL     ：失敗（resultyp != 20)
        //  SM_RET_BATCH    ：発生する時        
        [DllImport(DllName)]
        public static extern ReturnBatchValue smGetMrnWarnText(byte[] ugc, byte[] pData, out UInt32 pCnt, UInt32 maxSize, UInt32 winWidth);
        /// <summary>
        /// Same narrow, call and widen sequence as SrGetCityFcts, keyed by ugc and sharing txtBuf.
        /// </summary>
        static public ReturnBatchValue SrGetMrnWarnText(Char[] ugc, Char[] pData, out UInt32 pCnt, UInt32 maxSize, UInt32 winWidth)
        {
            Int32 dataSize;
            ReturnBatchValue retVal;
            dataSize = ugc.GetLength(0);
            byte[] ugcTmp = new byte[dataSize];
            for (int i = 0; i < dataSize; i++)
            {
                ugcTmp[i] = (byte)ugc[i];
            }
            // The native text lands in txtBuf, and only its first pCnt bytes are copied out below.
            retVal = smGetMrnWarnText(ugcTmp, txtBuf, out pCnt, maxSize, winWidth);

            for (int i = 0; i < pCnt; i++)
            {
                pData[i] = (char)txtBuf[i];
            }

            return retVal;
        }



        //【smOpenMrnZFctsDB】
        //機能	DB参照前、気象警報区域予報情報データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenMrnZFctsDB(out Int32 lock1);
        static public void SrOpenMrnZFctsDB(out Int32 lock1)
        {
            smOpenMrnZFctsDB(out lock1);
        }




        //【smCloseMrnZFctsDB】
        //機能	DB参照後、気象警報区域予報情報データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseMrnZFctsDB(Int32 lock1);
        static public void SrCloseMrnZFctsDB(Int32 lock1)
        {
            smCloseMrnZFctsDB(lock1);
        }




        //【smSetMaxMrnZFctsRect】
        //機能      対象となる気象警報区域予報情報エリアの最大値を与える。初期値は PLANET_BBOX_ZONE（(度−90°~90°N), 経度(-180°~180°E))に相当します。
        //Siriusとの接続完了時はPlanet_BBOX_ZONE相当が設定されています。
        //アプリ側で指定したサイズのバッファを確保する場合に限ります。
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxMrnZFctsRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxMrnZFctsRect(ref SM_RECT_LL_S15 pRect)
        {
            smSetMaxMrnZFctsRect(ref pRect);
        }



        //【smGetMrnZFctsText】
        //機能      指定した地域（ugc）の気象警報情報を返します。
        //【入力】
        //  ・ugc			指定する地域（ugc)
        //	・pData			取得データ
        //	・maxSize		バッファサイズ(0 > バッファサイズ）
        //	・winWidth		描画領域
        //      pData	取得データ
        //      *pData	気象警報区域予報情報文字列へのポインタ
        //【出力】
        //	・pCnt			取得データサイズ
        //【戻り値】
        //  SM_RET_FAIL     ：失敗（resultyp != 20)
        //  SM_RET_BATCH    ：発生する時
        [DllImport(DllName)]
        public static extern ReturnBatchValue smGetMrnZFctsText(byte[] ugc, byte[] pData, out UInt32 pCnt, UInt32 maxSize, UInt32 winWidth);
        /// <summary>
        /// Same sequence as SrGetMrnWarnText, with the zone-forecast import. The ugc array is
        /// narrowed char by char with no terminator added.
        /// </summary>
        static public ReturnBatchValue SrGetMrnZFctsText(Char[] ugc, Char[] pData, out UInt32 pCnt, UInt32 maxSize, UInt32 winWidth)
        {
            Int32 dataSize;
            ReturnBatchValue retVal;
            dataSize = ugc.GetLength(0);
            byte[] ugcTmp = new byte[dataSize];
            for (int i = 0; i < dataSize; i++)
            {
                ugcTmp[i] = (byte)ugc[i];
            }
            // txtBuf is shared with the other text wrappers, so its content is meaningful only
            // until the copy-out loop below finishes.
            retVal = smGetMrnZFctsText(ugcTmp, txtBuf, out pCnt, maxSize, winWidth);

            for (int i = 0; i < pCnt; i++)
            {
                pData[i] = (char)txtBuf[i];
            }

            return retVal;
        }



        
        //【smOpenTropicalDB】
        //機能	DB参照前、熱帯低気圧情報データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenTropicalDB(out Int32 lock1);
        static public void SrOpenTropicalDB(out Int32 lock1)
        {
            smOpenTropicalDB(out lock1);
        }



        //【smCloseTropicalDB】
        //機能	DB参照後、熱帯低気圧情報データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseTropicalDB(Int32 lock1);
        static public void SrCloseTropicalDB(Int32 lock1)
        {
            smCloseTropicalDB(lock1);
        }



        //【smSetMaxTropicalRect】
        //機能      対象となる熱帯低気圧情報エリアの最大値を与える。初期値はPLANET_BBOX_BOSAI（(度−90°~90°N), 経度(-180°~180°E))に相当します。
        //Siriusとの接続完了時はPlanet_BBOX_BOSAI相当が設定されています。
        //アプリ側で指定したサイズのバッファを確保する場合に限ります。
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxTropicalRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxTropicalRect(ref SM_RECT_LL_S15 pRect)
        {
            smSetMaxTropicalRect(ref pRect);
        }





        //【smGetTropicalText】
        //機能      対象となる熱帯低気圧の情報を取得する
        //【入力】
        //	・pData			取得データ
        //	・maxSize		バッファサイズ(0 > バッファサイズ）
        //	・winWidth		描画領域
        //      pData	取得データ
        //      *pData	気象警報情報文字列へのポインタ
        //【出力】
        //	・pCnt			取得データサイズ
        //【戻り値】
        //  SM_RET_FAIL     ：失敗（resultyp != 20)
        //  SM_RET_BATCH    ：発生する時        
        [DllImport(DllName)]
        public static extern ReturnBatchValue smGetTropicalText(byte[] pData, out UInt32 pCnt, UInt32 maxSize, UInt32 winWidth);
        /// <summary>
        /// There is no input key, so only the txtBuf copy-out step applies. pData must hold at
        /// least the pCnt chars reported.
        /// </summary>
        static public ReturnBatchValue SrGetTropicalText(Char[] pData, out UInt32 pCnt, UInt32 maxSize, UInt32 winWidth)
        {
            ReturnBatchValue retVal;
            retVal = smGetTropicalText(txtBuf, out pCnt, maxSize, winWidth);
            for (int i = 0; i < pCnt; i++)
            {
                pData[i] = (char)txtBuf[i];
            }

            return retVal;
        }



        //【smOpenWatchboxDB】
        //機能	DB参照前、臨時特別警報情報データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenWatchboxDB(out Int32 lock1);
        static public void SrOpenWatchboxDB(out Int32 lock1)
        {
            smOpenWatchboxDB(out lock1);
        }



        //【smCloseWatchboxDB】
        //機能	DB参照後、臨時特別警報情報データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseWatchboxDB(Int32 lock1);
        static public void SrCloseWatchboxDB(Int32 lock1)
        {
            smCloseWatchboxDB(lock1);
        }



        //【smSetMaxWatchboxRect】
        //機能      対象となる臨時特別警報情報エリアの最大値を与える。
        //初期値は PLANET_BBOX_ALL (-180°~180°E, -90°~90°N)に相当します。
        //アプリ側で指定したサイズのバッファを確保する場合に限ります。
        //Siriusとの接続完了時はPlanet_BBOX_ALL相当が設定されています。
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxWatchboxRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxWatchboxRect(ref SM_RECT_LL_S15 pRect)
        {
            smSetMaxWatchboxRect(ref pRect);
        }





        //【smGetWatchboxText】
        //機能      指定された特別警報IDの情報を返します。
        //【入力】
        //	pRecordID	指定する特別警報ID
        //	*pRecordID	臨時特別警報情報文字列へのポインタ
        //	・pData			取得データ
        //	・maxSize		バッファサイズ(0 > バッファサイズ）
        //	・winWidth		描画領域
        //      pData	取得データ
        //      *pData	気象警報情報文字列へのポインタ
        //【出力】
        //	  ・pCnt			取得データサイズ
        //【戻り値】
        //  SM_RET_FAIL     ：失敗（resultyp != 20)
        //  SM_RET_BATCH    ：発生する時        
        [DllImport(DllName)]
        public static extern ReturnBatchValue smGetWatchboxText(byte[] pRecordID, byte[] pData, out UInt32 pCnt, UInt32 maxSize, UInt32 winWidth);
        /// <summary>
        /// Narrows the record ID the same way as the other text wrappers, then copies pCnt bytes of
        /// txtBuf into pData.
        /// </summary>
        static public ReturnBatchValue SrGetWatchboxText(Char[] pRecordID, Char[] pData, out UInt32 pCnt, UInt32 maxSize, UInt32 winWidth)
        {
            Int32 dataSize;
            ReturnBatchValue retVal;
            dataSize = pRecordID.GetLength(0);
            byte[] pRecordIDTmp = new byte[dataSize];
            for (int i = 0; i < dataSize; i++)
            {
                pRecordIDTmp[i] = (byte)pRecordID[i];
            }
            retVal = smGetWatchboxText(pRecordIDTmp, txtBuf, out pCnt, maxSize, winWidth);

            for (int i = 0; i < pCnt; i++)
            {
                pData[i] = (char)txtBuf[i];
            }

            return retVal;
        }



        //【smGetWatchboxVertexs】
        //機能      指定した経緯度矩形の特別警報の領域を返します。
        //【入力】
        //	・pRect			指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //	・pData			取得データ
        //	・maxSize		バッファサイズ(0 > バッファサイズ）
        //      pData	取得データ
        //      *pData	気象警報情報文字列へのポインタ
        //【出力】
        //  ・pData			指定する緯度経度矩形のの特別警報
        //					輪郭の頂点の座標と気象・天気区域の応
        //	 データをセットする必要があります。
        //	・pCnt			取得データサイズ
        //【戻り値】
        //  型：SM_RET_FAIL     ：失敗（resultyp != 20)
        //  型：SM_RET_BATCH    ：発生する時
        //  SM_RET_BATCH    ：発生する時        
        [DllImport(DllName)]
        public static extern ReturnBatchValue smGetWatchboxVertexs(ref SM_RECT_LL_S15 pRect, IntPtr pData, out UInt32 pCnt, UInt32 maxSize);
        //* [2012.07.10] Add Start
        static public ReturnBatchValue SrGetWatchboxVertexs(ref SM_RECT_LL_S15 pRect, ref SM_MRN_WATCHBOX_INFO mrnWatchboxInfo, ref Byte number, ref SM_POS_LL_S15[] outPos)
        {

            // Reads one chunk of a watch-box vertex record into unmanaged memory. The buffer is
            // outPos.Length*8 bytes, plus the header struct's Marshal.SizeOf when
            // isWatchBoxRecFirstPart is true. The first chunk's header is kept in watchboxInfo and
            // handed back with every later chunk of the same record.
            const Int32 wSize = SIZE_STRUCT_POS;
            Int32 dataSize;
            UInt32 pCnt = 0;

            int max = 0;

            ReturnBatchValue retVal = ReturnBatchValue.BatchFail;
            IntPtr pNativePtr;
            IntPtr pNativePtr2;

            IntPtr pDataPtr;


            // Example: an outPos of 20 elements gives 160 bytes, or 236 on a first chunk with the
            // 76-byte header.
            dataSize = outPos.GetLength(0) * wSize;
            if ( isWatchBoxRecFirstPart ) 
            {
                dataSize += Marshal.SizeOf(mrnWatchboxInfo);
            }

            // AllocHGlobal memory is not garbage-collected, so both return paths below call
            // FreeHGlobal.
            pNativePtr = Marshal.AllocHGlobal(dataSize);
            // pDataPtr walks through the buffer, while pNativePtr keeps the start address that
            // FreeHGlobal needs.
            pDataPtr = pNativePtr; 
            retVal = smGetWatchboxVertexs(ref pRect, pDataPtr, out pCnt, (UInt32)dataSize);

            // BatchFail and BatchLast return before any output is written, and
            // isWatchBoxRecFirstPart keeps its value.
            if ((retVal == ReturnBatchValue.BatchFail) || (retVal == ReturnBatchValue.BatchLast) )
            {
                Marshal.FreeHGlobal(pNativePtr);
                return retVal;
            }
            
            if (isWatchBoxRecFirstPart)
            {
                // The header sits at the start of the first chunk. The read pointer is advanced
                // past it and its size is taken off pCnt, so the count below covers vertices only.
                watchboxInfo = (SM_MRN_WATCHBOX_INFO)Marshal.PtrToStructure(pDataPtr, typeof(SM_MRN_WATCHBOX_INFO));
                pDataPtr = (IntPtr)((int)pDataPtr + Marshal.SizeOf(mrnWatchboxInfo));
                pCnt -= (UInt32)Marshal.SizeOf(mrnWatchboxInfo);

                isWatchBoxRecFirstPart = false;
            }

            // Every chunk, first or later, hands the cached header back through mrnWatchboxInfo.
            mrnWatchboxInfo = watchboxInfo;

            // Truncating division: 80 remaining bytes give 10 vertices, and a partial vertex at
            // the end is dropped. The byte cast keeps only the low 8 bits of the count.
            number = (byte)(pCnt / SIZE_STRUCT_POS);
            for (int i = 0; i < number; i++)
            {
                 // Each vertex is two Int32 values read in native byte order, lat then lon, with
                 // the pointer stepped 4 bytes after each.
                 outPos[i].lat = Marshal.ReadInt32(pDataPtr);
                 pDataPtr = (IntPtr)((int)pDataPtr + 4);
                 outPos[i].lon = Marshal.ReadInt32(pDataPtr);
                 pDataPtr = (IntPtr)((int)pDataPtr + 4);
            }

            // Only BatchRecordLast ends the record. The next call then reserves room for a fresh
            // header and parses it.
            if (retVal == ReturnBatchValue.BatchRecordLast) 
            {
                isWatchBoxRecFirstPart = true;
            }


            // Reached for every chunk that carried data, so the unmanaged buffer lives only for
            // the length of one call.
            Marshal.FreeHGlobal(pNativePtr);
            return retVal;

        }
        //* [2012.07.10] Add End




        //【smGetLatestWatchboxID】
        //機能      動作中の特別警報のうち発表日時が最新のもののIDを取得する。
        //【入力】
        //	*pRecordID	臨時特別警報情報文字列へのポインタ
        //	・maxSize		バッファサイズ(0 > バッファサイズ）
        //【出力】
        //  ・pRecordID	特別警報ID
        //【戻り値】
        //　　　SM_RET_NORMAL  ：失敗（resultyp != 20）
        //　　　SM_RET_ABNORMAL  ：データ無し
        [DllImport(DllName)]
        public static extern ReturnValue smGetLatestWatchboxID(byte[] pRecordID, UInt32 maxSize);
        /// <summary>
        /// pRecordID must hold at least maxSize chars. All maxSize of them are narrowed in, the
        /// native call may rewrite the byte copy, and all maxSize bytes are widened back, including
        /// any zero padding after the ID.
        /// </summary>
        static public ReturnValue SrGetLatestWatchboxID(Char[] pRecordID, UInt32 maxSize)
        {
            Int32 dataSize;
            ReturnValue retVal;
            dataSize = (Int32)maxSize;
            byte[] pRecordIDTmp = new byte[dataSize];
            for (int i = 0; i < dataSize; i++)
            {
                pRecordIDTmp[i] = (byte)pRecordID[i];
            }
            // The native call sees only the byte copy. Its changes reach pRecordID through the
            // copy-back loop below.
            retVal = smGetLatestWatchboxID(pRecordIDTmp, maxSize);

            for (int i = 0; i < dataSize; i++)
            {
                pRecordID[i] = (char)pRecordIDTmp[i];
            }
            return retVal;
        }



        //【smGetStateByWatchboxID】
        //機能      指定した特別警報が発表中かどうかを返す。
        //【入力】
        //	*pRecordID	指定する特別警報情報
        //【戻り値】
        //  SM_RET_NORMAL  ：発表中
        //  SM_RET_ABNORMAL  ：発表中でない
        [DllImport(DllName)]
        public static extern ReturnValue smGetStateByWatchboxID(byte[] pRecordID);
        /// <summary>
        /// Narrows the ID and forwards it. Nothing is copied back, because the only result is the
        /// return value.
        /// </summary>
        static public ReturnValue SrGetStateByWatchboxID(Char[] pRecordID)
        {
            Int32 dataSize;
            ReturnValue retVal;
            dataSize = pRecordID.GetLength(0);

            byte[] pRecordIDTmp = new byte[dataSize];
            for (int i = 0; i < dataSize; i++)
            {
                pRecordIDTmp[i] = (byte)pRecordID[i];
            }

            retVal = smGetStateByWatchboxID(pRecordIDTmp);


            return retVal;
        }

        //【smSiriusFuncCtrl】
        //機能  指定した機能の動作の開始/停止を行う
        //  kind    停止させる機能の種類
        //  sw      機能の開始/停止フラグ
        //戻り値    呼び出した機能の動作状態
        //          1:機能実行
        //          -1:機能停止
        [DllImport(DllName)]
        public static extern int smSiriusFuncCtrl(int kind, int sw);
        /// <summary>
        /// Returns the native int unmapped, with kind and sw forwarded as given.
        /// </summary>
        static public int SrSiriusFuncCtrl(int kind, int sw)
        {
            return smSiriusFuncCtrl(kind, sw);
        }

        //【smGetSiriusWatchBoxStatus】
        //機能  臨時特別警報の状態変化をチェックする
        //※  LED点滅処理を２秒ごとに行うため２秒間隔でSrGetSiriusWatchBoxStatus()を呼び出すこと
        //戻り値    臨時特別警報状態
        //          1:臨時特別警報発表中
        //          0:臨時特別警報発表中でない
        [DllImport(DllName)]
        public static extern int smGetSiriusWatchBoxStatus();
        /// <summary>
        /// Returns the native status unmapped. This class keeps no state about it between calls.
        /// </summary>
        static public int SrGetSiriusWatchBoxStatus()
        {
            return smGetSiriusWatchBoxStatus();
        }


        //【smSetWatchboxAlarm】
        //機能  臨時特別警報のアラームON/OFFを行う
        [DllImport(DllName)]
        public static extern void smSetWatchboxAlarm();
        static public void SrSetWatchboxAlarm()
        {
            smSetWatchboxAlarm();
        }

        //【smOpenStormAttrDB】
        //機能	DB参照前、台風情報データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenStormAttrDB(out Int32 lock1);
        static public void SrOpenStormAttrDB(out Int32 lock1)
        {
            smOpenStormAttrDB(out lock1);
        }




        //【smCloseStormAttrDB】
        //機能	DB参照後、台風情報データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseStormAttrDB(Int32 lock1);
        static public void SrCloseStormAttrDB(Int32 lock1)
        {
            smCloseStormAttrDB(lock1);
        }




        //【smSetMaxStormAttrRect】
        ////機能      台風情報エリアの最大値を与える。初期値は PLANET_BBOX_ALL（地球全体）に相当します。
        //          アプリ側で指定したサイズのバッファを確保する場合に限ります。
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxStormAttrRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxStormAttrRect(ref SM_RECT_LL_S15 pRect)
        {

            smSetMaxStormAttrRect(ref pRect);
        }




        //【smFindStormAttr】
        //機能	指定した緯度経度矩形上の台風情報を取得する
        //【入力】
        //  ・pStormID			指定する緯度経度
        //  ・pData			指定した台風IDの台風情報
        //（利用者の注意を促す情報。情報の挙動がおかしい、利用直前に生成される文字列依存になる等）
        //SM_RET_FAIL     ：SUB_934_SUB_STORM_ATTR Execute 異常終了（ERR）
        //SM_RET_FAIL     ：指定台風のREC要求 既に存在するはずの台風
        //SM_RET_NORMAL   ：指定台風のREC要求 新規の台風
        //SM_RET_FAIL     ：上記以外、失敗、無効等
        [DllImport(DllName)]
        public static extern ReturnValue smFindStormAttr(byte[] pStormID, ref SM_STORM_ATTR_REC pData);
        /// <summary>
        /// Narrows the storm ID to bytes with no terminator added. pData is a blittable 32-byte
        /// struct, so the native call writes it in place and no copy-back step is needed.
        /// </summary>
        static public ReturnValue SrFindStormAttr(Char[] pStormID, ref SM_STORM_ATTR_REC pData)
        {
            Int32 dataSize;
            ReturnValue retVal;
            dataSize = pStormID.GetLength(0);

            byte[] pStormIDTmp = new byte[dataSize];
            for (int i = 0; i < dataSize; i++)
            {
                pStormIDTmp[i] = (byte)pStormID[i];
            }

            retVal = smFindStormAttr(pStormIDTmp, ref pData);

            return retVal;

        }




        //【smGetStormAttrBasicInfo】
        //機能      指定した緯度経度矩形上の台風の基本情報を返します。
        //獲得した台風の基本情報のアレイ数
        //【入力】
        //  ・pRect		指定する緯度経度矩形
        //               pPos->lat	緯度
        //	             pPos->lon	経度
        //  ・maxCnt	台風最大値
        //【出力】
        //	・pData		気象情報（台風情報pData：必要な場合は、アプリ側でのみ、必要に応じて拡張してください。）
        //	・pCnt		台風情報数分
        //              台風情報
        //  		pData->Pos.lat	緯度
        // 			    pData->Pos.lon	経度
        //	            pData->Unique_ID		台風Uniqueコード(null以外も正しくデータ取得できている保証しない為、字数範囲外の配列のアドレスとNull以外は取得しない前提で実装してください)
        //	            pData->Movement_Speed_Knots 	移動速度[ノット]
        //	            pData->Movement_Direction_True	移動方向[真北から]
        [DllImport(DllName)]
        public extern static unsafe ReturnBatchValue smGetStormAttrBasicInfo(ref SM_RECT_LL_S15 pRect, SM_STORM_ATTR_BASIC_INFO* pData, out UInt32 pCnt, UInt32 maxCnt);




        //【smOpenStormTracksDB】
        //機能	DB参照前、台風進路データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenStormTracksDB(out Int32 lock1);
        static public void SrOpenStormTracksDB(out Int32 lock1)
        {
            smOpenStormTracksDB(out lock1);
        }




        //【smCloseStormTracksDB】
        //機能	DB参照後、台風進路データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseStormTracksDB(Int32 lock1);
        static public void SrCloseStormTracksDB(Int32 lock1)
        {
            smCloseStormTracksDB(lock1);
        }




        //【smSetMaxStormTracksRect】
        //機能      台風進路エリアの最大値を与える。初期値は 初期値は PLANET_BBOX_BEING_SET (120°~150°E, 20°~55°N)に相当します。
        //          アプリ側で指定したサイズのバッファを確保する場合に限ります。
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxStormTracksRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxStormTracksRect(ref SM_RECT_LL_S15 pRect)
        {

            smSetMaxStormTracksRect(ref pRect);
        }
        //* [2012.07.09] Add Start

        //【smGetWindRadii】
        //機能      指定した経緯度矩形上の暴風域を返します。
        //          本機能は次の順番でコールされる事を仕様とします。
        // 【入力】
        //	・pRect			指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //	・pData			取得データ
        //	・maxSize		バッファサイズ(0 > バッファサイズ）
        //【出力】
        //  ・pCnt			指定する緯度経度矩形の暴風域のデータ
        // 【戻り値】
        //   失敗の理由は次の通り、
        //   unsigned int result：SM_RET_FAIL：【result】resultyp != 20でコール
        //   Sirius Server からの返却値で判断するため、NativePtrに対する、 
        //　　・SM_RET_FAIL	：bug
        //　　・SM_RET_BATCH	：取得データが残っている場合
        //　　・SM_RET_BATCH_LAST：最後の返却
        //【注意】
        //  アプリ側で確保したバッファは、
        //  本システム側に渡して高速化出来ますので拡張して使用してください。
        //  なお、配列に与えるポインタは、以下に関わらず、Intelの構造体を
        //  直接受けられるアドレスで渡してください。
        //  他の言語体系に持たせる前の構造体型にマッピングさせて受けてください。
        [DllImport(DllName)]
        public static extern ReturnBatchValue smGetWindRadii(ref SM_RECT_LL_S15 pRect, byte[] pData, out UInt32 pCnt, UInt32 maxSize);


        /// <summary>
        /// Header cache for the wind-radii streams. It is filled when a first chunk is parsed and
        /// returned with every chunk until the record ends. windRadiiWindSpeed and windRadiiState
        /// are also written by SrFindWindRadii.
        /// </summary>
        private static Byte[] windRadiiStormID = new byte[MAX_STORM_UNIQUE_ID_LEN];
        private static Int16 windRadiiSeqID = 0;
        private static UInt16 windRadiiWindSpeed = 0;
        private static Int32 windRadiiState = 0;

        /// <summary>
        /// Reads one chunk of a wind-radii record into a managed buffer of outPos.Length*8 bytes,
        /// plus 18 when isWindRadiiRecFirstPart is true. On a first chunk it parses and caches the
        /// header: the zero-terminated storm ID, then a 16-bit sequence ID, a 16-bit wind speed, a
        /// 32-bit state and one skipped byte, all little-endian. Each call returns the cached
        /// header with that chunk's vertices.
        /// </summary>
        static public ReturnBatchValue SrGetWindRadii(ref SM_RECT_LL_S15 pRect, ref Byte[] stormID, ref Int16 seqID, ref UInt16 windSpeed, ref Int32 state, ref Byte number, ref SM_POS_LL_S15[] outPos)
        {
            const Int32 wSize = SIZE_STRUCT_POS;
            Int32 dataSize;
            Int32 pos = 0;
            UInt32 pCnt = 0;
            Int32 i;
            Int32 n;
            Int32 ptrlen = 0;
            ReturnBatchValue retVal = ReturnBatchValue.BatchFail;

            // Example: an outPos of 30 elements gives 240 bytes, or 258 on a first chunk.
            dataSize = outPos.GetLength(0) * wSize;
            if (isWindRadiiRecFirstPart)
            {
                dataSize += MAX_WINDRADII_HEADER_LEN;
            }

            byte[] pData = new byte[dataSize];
            retVal = smGetWindRadii(ref pRect, pData, out pCnt, (uint)dataSize);

            // On BatchFail or BatchLast nothing is parsed or written, and the first-part flag
            // keeps its value.
            if ((retVal == ReturnBatchValue.BatchFail) || (retVal == ReturnBatchValue.BatchLast) )
            {
                return retVal;
            }

            if (isWindRadiiRecFirstPart)
            {
                // Upper bound for the ID copy: with a 9-element stormID, at most 8 bytes may come
                // before the terminator. Reaching the bound returns BatchFail with the flag still
                // set.
                ptrlen = stormID.GetLength(0) - 1;

                //NULL終端文字列のコピー
                for (pos = 0; pData[pos] != '\0'; pos++)
                {
                    if (pos >= ptrlen)
                    {
                        return ReturnBatchValue.BatchFail;
                    }
                    windRadiiStormID[pos] = pData[pos];
                    
                }
                // Copies the terminator too and steps past it, so pos now indexes the sequence ID.
                windRadiiStormID[pos] = pData[pos];
                pos++;

                // Example: an ID of 7 characters puts the terminator at index 7, so the sequence
                // ID starts at 8. The vertex data then starts at 8+2+2+4+1 = 17, the amount taken
                // off pCnt.
                windRadiiSeqID = atos(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 2;
                windRadiiWindSpeed = atous(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 2;
                windRadiiState = atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
                pos += 1;
                pCnt -= (UInt32)pos;

                isWindRadiiRecFirstPart = false;
            }

            //文字コード変換
            for (i = 0; windRadiiStormID[i] != '\0'; ++i)
            {
                // Copies the cached ID up to, but not including, its terminator. Slots of stormID
                // after it keep their earlier contents.
                stormID[i] = windRadiiStormID[i];
            }
            // These come from the cache, so a later chunk reports the header of the record it
            // belongs to.
            seqID = windRadiiSeqID;
            state = windRadiiState;
            windSpeed = windRadiiWindSpeed;

            
            // On a later chunk pos is still 0, so the vertices start at the buffer's first byte.
            // On a first chunk they start right after the header.
            number = (byte)(pCnt / SIZE_STRUCT_POS);
            for (n = 0; n < number; n++)
            {
                outPos[n].lat = atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
                outPos[n].lon = atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
            }
            // Ends the record, so the next call reserves the 18 header bytes again.
            if (retVal == ReturnBatchValue.BatchRecordLast)
            {
                isWindRadiiRecFirstPart = true;
            }
            pData = null;
            return retVal;
        }
        // 【smGetStormTracks】
        // 【機能】
        //      指定した緯度経度矩形上の台風の進路情報を取得する。
        //      台風最大値と命名する。この値は、 本機能が戻す値で
        //      獲得した軌跡の総レコード数となる
        // 【入力】
        //  ・pRect		指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度        
        // 【出力】
        //	・pData		気象情報
        //	・pCnt		台風最大値   
        //	           気象情報数分
            
        //            	pData->Pos.lat	緯度
        // 		      pData->Pos.lon	経度
        //	         pData->Unique_ID	台風Uniqueコード(null以外も正しくデータ取得できている保証しない為、字数範囲外の配列のアドレスとNull以外は取得しない前提で実装してください)
            
            
        //【戻り値】
        // 失敗の理由は次の通り、
        //   unsigned int result：resultyp != 20でコール
        //   Sirius Server からの返却値で判断するため、NativePtrに対する、 
        //　　　SM_RET_FAIL：bug
        //　　　SM_RET_BATCH：取得データが残っている場合
        //　　　SM_RET_BATCH_LAST：最後の返却
        //【注意】
        //アプリ側で確保したバッファは、本システム側に渡して高速化出来ますので拡張して使用してください。
        //なお、配列に与えるポインタは、以下に関わらず、Intelの構造体を直接受けられるアドレスで渡してください。
        //他の言語体系に持たせる前の構造体型にマッピングさせて受けてください。
        [DllImport(DllName)]
        public static extern ReturnBatchValue smGetStormTracks(ref SM_RECT_LL_S15 pRect, byte[] stormName, byte[] uniqueID, out SM_STORM_POSITION stormPosition);

        /// <summary>
        /// Checks both caller buffers against MAX_STORM_NAME_LEN (256) and MAX_STORM_UNIQUE_ID_LEN
        /// (9) before the native call may write into them. byte[] is blittable, so after a passing
        /// check the native writes go straight into the caller's arrays.
        /// </summary>
        static public ReturnBatchValue SrGetStormTracks(ref SM_RECT_LL_S15 pRect, byte[] stormName, byte[] uniqueID, out SM_STORM_POSITION stormPosition)
        {
            //* [2012.07.13]
            if ((stormName.GetLength(0) < MAX_STORM_NAME_LEN) || (uniqueID.GetLength(0) < MAX_STORM_UNIQUE_ID_LEN))
            {
                // An out struct must be fully assigned before returning, so the rejected call sets
                // every field. All of them are zero except Speed, which gets 9990, and the call
                // reports BatchFail without reaching native code.
                stormPosition.state = 0;
                stormPosition.Sequence_ID = 0;
                stormPosition.Position_Type = 0;
                stormPosition.Direction = 0;
                stormPosition.Speed = 9990;
                stormPosition.Max_Winds = 0;
                stormPosition.Gusts = 0;
                stormPosition.Pressure = 0;
                stormPosition.Year = 0;
                stormPosition.Month = 0;
                stormPosition.Day = 0;
                stormPosition.Hour = 0;
                stormPosition.Minute = 0;
                stormPosition.Storm_Type = 0;
                stormPosition.Point.lat = 0;
                stormPosition.Point.lon = 0;
                return ReturnBatchValue.BatchFail;
            }
            else
            {
                return smGetStormTracks(ref pRect, stormName, uniqueID, out stormPosition);
            }
        }

        //【smFindStormPosition】
        //【機能】台風Uniqueコードで台風物理位置情報（緯度経度からなる構造体情報）を取得する
        //【入力】
        //             pStormUniqueID    台風UniqueID
        //             pStormName      台風名変数へのポインタ
        //             sequenceID      進路情報シーケンス番号
        //             maxStormNameSize    台風名最大文字数
        //戻り値      台風進路情報が構造体にセットされているか
        [DllImport(DllName)]
        public static extern ReturnValue smFindStormPosition(byte[] pStormUniqueID, ref SM_STORM_POSITION pData, byte[] pStormName, UInt16 sequenceID, UInt32 maxStormNameSize);
        /// <summary>
        /// Narrows the ID, lets the native call fill a name buffer of maxStormNameSize bytes, and
        /// widens all of it into pStormName. pStormName therefore needs at least maxStormNameSize
        /// elements. pData is blittable and filled in place.
        /// </summary>
        static public ReturnValue SrFindStormPosition(Char[] pStormUniqueID, ref SM_STORM_POSITION pData, Char[] pStormName, UInt16 sequenceID, UInt32 maxStormNameSize)
        {
            Int32 dataSize;
            ReturnValue retVal;
            dataSize = pStormUniqueID.GetLength(0);
            byte[] pStormUniqueIDTmp = new byte[dataSize];
            for (int i = 0; i < dataSize; i++)
            {
                pStormUniqueIDTmp[i] = (byte)pStormUniqueID[i];
            }

            // A fresh zero-filled buffer. Any byte the native call leaves unwritten comes back as
            // a '\0' char.
            byte[] pStormNameTmp = new byte[maxStormNameSize];

            retVal = smFindStormPosition(pStormUniqueIDTmp, ref pData, pStormNameTmp, sequenceID, maxStormNameSize);
            for (int i = 0; i < maxStormNameSize; i++)
            {
                pStormName[i] = (char)pStormNameTmp[i];
            }

            return retVal;


        }


        // smFindWindRadii
        // [機能]
        //    台風Uniqueコードで暴風域を取得する。
        //    実装は社内API( HM_WIND_RADII_INFO ）では、本製品APIから呼び出す
        //    所定の機能は実装が無い。
        // 【入力】
        //       pStormUniqueID    台風UniqueID
        //       pData     気象情報
        //       pCnt      指定された台風Uniqueコードの暴風域情報レコード数
        //    引数にあるように指定しているが不要です。
        //       seqID     台風情報シーケンス番号 (気象庁, 米海軍, 米Navy)
        //       maxSize   気象情報の最大値　   バッファサイズ(0 > バッファサイズ）
        // 【出力】
        //    ・wPtr       指定された台風Uniqueコードの暴風域情報
        //        ウインドラディアス情報   (SM_WINDRADII_INFO)
        // 【戻り値】
        //     失敗の理由は次の通り、
        //     巨大化する為、北緯を先ずこの値を引いて贈る。そのまま増加し
        //     そのシーケンスをコールすると経度が符号判定していないので誤判定します。
        //　　　SM_RET_FAIL：pStormUniqueIDが無効な場合
        //　　　SM_RET_BATCH：取得データが残っている場合
        //　　　SM_RET_BATCH_LAST：最後の返却
        [DllImport(DllName)]
        public static extern ReturnBatchValue smFindWindRadii(byte [] pStormUniqueID, byte[] pData, out UInt32 pCnt, UInt16 sequenceID, UInt32 maxSize);

        /// <summary>
        /// Works like SrGetWindRadii but is keyed by storm ID and sequence number, and its
        /// first-chunk header is 7 bytes: a 16-bit wind speed, a 32-bit state and one skipped byte.
        /// It writes the same windRadiiWindSpeed, windRadiiState and isWindRadiiRecFirstPart as
        /// SrGetWindRadii.
        /// </summary>
        static public ReturnBatchValue SrFindWindRadii(Char[] pStormUniqueID, UInt16 sequenceID, ref UInt16 windSpeed, ref Int32 state, ref Byte number, ref SM_POS_LL_S15[] outPos)
        {
            const Int32 wSize = SIZE_STRUCT_POS;
            Int32 dataSize = 0;
            Int32 pos = 0;
            UInt32 pCnt = 0;
            Int32 i = 0;

            // The ID is narrowed char by char, and no terminator is added.
            dataSize = pStormUniqueID.GetLength(0);
            byte[] pStormUniqueIDTmp = new byte[dataSize];
            for (i = 0; i < dataSize; i++)
            {
                pStormUniqueIDTmp[i] = (byte)pStormUniqueID[i];
            }

            // Example: an outPos of 30 elements gives 240 bytes, or 247 on a first chunk.
            dataSize = outPos.GetLength(0) * wSize;
            if (isWindRadiiRecFirstPart)
            {
                dataSize += FIND_WINDRADII_HEADER_LEN;
            }

            byte[] pData = new byte[dataSize];
            ReturnBatchValue retVal = ReturnBatchValue.BatchFail;

            // The buffer length goes as maxSize, with header room only when a header is expected.
            retVal = smFindWindRadii(pStormUniqueIDTmp, pData, out pCnt, sequenceID, (UInt32)dataSize);

            if ((retVal == ReturnBatchValue.BatchFail) || (retVal == ReturnBatchValue.BatchLast))
            {
                return retVal;
            }

            // This header has no ID, so the wind speed sits at bytes 0 and 1 and the state at
            // bytes 2 to 5.
            if (isWindRadiiRecFirstPart)
            {
                windRadiiWindSpeed = atous(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 2;
                windRadiiState = atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
                pos += 1;

                // pos is 7 here, so the vertex count below excludes the header.
                pCnt -= (UInt32)pos;

                isWindRadiiRecFirstPart = false;
            }


            state = windRadiiState;
            windSpeed = windRadiiWindSpeed;

            // Example: a first chunk with pCnt 247 leaves 240 after the header, giving 30
            // vertices.
            number = (byte)(pCnt / SIZE_STRUCT_POS);
            for (i = 0; i < number; i++)
            {
                outPos[i].lat = atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
                outPos[i].lon = atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
            }

            // BatchRecordLast resets the shared flag, so either wind-radii method may start the
            // next record.
            if (retVal == ReturnBatchValue.BatchRecordLast)
            {
                isWindRadiiRecFirstPart = true;
            }
            pData = null;

            return retVal;

        }
        //* [2012.07.09] Add End

        //【smOpenSurfaceObsDB】
        //機能	DB参照前、地上観測情報データベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenSurfaceObsDB(out Int32 lock1);
        static public void SrOpenSurfaceObsDB(out Int32 lock1)
        {
            smOpenSurfaceObsDB(out lock1);
        }




        //【smCloseSurfaceObsDB】
        //機能	DB参照後、地上観測情報データベースのアンロックを行う。
        [DllImport(DllName)]
        public static extern void smCloseSurfaceObsDB(Int32 lock1);
        static public void SrCloseSurfaceObsDB(Int32 lock1)
        {
            smCloseSurfaceObsDB(lock1);
        }




        //【smSetMaxSurfaceObsRect】
        //機能      地上観測情報エリアの最大値を与える。初期値は PLANET_BBOX（(地球全体)）に相当します。
        //アプリ側で指定したサイズのバッファを確保する場合に限ります。
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxSurfaceObsRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxSurfaceObsRect(ref SM_RECT_LL_S15 pRect)
        {

            smSetMaxSurfaceObsRect(ref pRect);
        }




        //【smFindSurfaceObs】
        //機能	指定した緯度経度矩形上の地上観測情報を取得する
        //【入力】
        //  ・pStationID			指定する地点ID
        //	・pData					観測結果情報へのポインタ
        //【出力】
        //  ・pData	観測結果データ
        //          pData->station_id     		地点ID
        //          pData->station_name     		地点名称
        //          pData->station_type     		地点タイプ
        //          pData->Pos.lat     		緯度
        //          pData->Pos.lon     		経度
        //          pData->year     			観測年
        //          pData->month    			観測月
        //          pData->day      			観測日
        //          pData->hour     			観測時
        //          pData->minute   			観測分
        //          pData->wind_direction     		風向
        //          pData->wind_speed	   	風速
        //          pData->variable_wind_dir_1   		可変風向制限 (最小)
        //          pData->variable_wind_dir_2    	可変風向制限（最大）
        //          pData->wind_gust_speed    		風の突風速度
        //          pData->temperature    		気温
        //          pData->dewpoint	   		露点
        //          pData->horizontal_vis    		水平視程
        //          pData->vertical_vis     		垂直視程
        //          pData->number_rvr	    	滑走路視距離の数
        //          pData->rvr_obs_details			滑走路視程
        //          pData->number_weather_obs		現在の天気の数
        //          pData->precip_obs_details		降水観測情報 / 現在気象情報
        //          pData->number_cloud_obs 		雲の数
        //          pData->cloud_obs_details			雲情報
        //          pData->total_cloud_cover    		雲量(高さ、高さ)
        //          pData->low_cloud_cover   		低い雲量(高さ)
        //          pData->mid_cloud_cover    		中程度の雲量（高さ）
        //          pData->low_cloud_type			雲の低い型        
        //          pData->mid_cloud_type			中程度の型
        //          pData->high_cloud_type	    	高い型
        //          pData->altimeter      		高度計提出
        //          pData->sea_level_pressure     	海面気圧
        //          pData->precip_last_hour    		最後の時間に降水
        //          pData->precip_last_six    		最後の時間（兵士）の降水
        //          pData->precip_last_24     		最後の 24 時間の降水
        //          pData->precipTime       		降水量期間
        //          pData->precipitation1   		降水量1
        //          pData->precipitation2   		降水量2
        //          pData->snow_depth       		雪の深さ
        //          pData->maximum_temp_24    	最高気温、過去 24 時間
        //          pData->minimum_temp_24    	最低気温、過去 24 時間
        //          pData->pressure_change  		圧力トレンド、過去 3 時間の変更
        //          pData->pressure_trend   		圧力トレンド 3 時間
        //          pData->maximum_temp_6    	最高気温、過去 6 時間
        //          pData->minimum_temp_6     	最低気温、過去 6 時間
        //          pData->ship_direction      	船 / ブイ往路
        //          pData->ship_speed      		船 / ブイ速度
        //          pData->water_temp     		水温
        //          pData->wave_period     		風波周期
        //          pData->wave_height      		主な波の周期
        //          pData->wind_wave_period   		主な波高波の高さ
        //          pData->wind_wave_height   		風波周期
        //          pData->swell_direction_1   		主な波高波の高さ
        //          pData->swell_period_1    		スウェル方向
        //          pData->swell_height_1    		主要スウェル期間
        //          pData->swell_direction_2   		主要スウェル高さ
        //          pData->swell_period_2     	セカンダリスウェル方向
        //          pData->swell_height_2     	２次スウェル期間
        //          pData->wind_speed_10     		２次スウェル高さ
        //          pData->wind_speed_20     		風速（10分平均） (分析値も可)
        //          pData->tidal_elevation     		風速（20 平均10 分） (分析値も可)
        //          pData->peak_wind_hour     	潮位
        //          pData->peak_wind_minute   		最大風速の時間
        //          pData->peak_wind_direction   	最大風速の分
        //          pData->peak_wind_speed   		風ピーク方向
        //          pData->start_hour_prev    	ピーク風速
        //          pData->start_minute_prev  	最大風速以外の開始時間
        //          pData->num_prev_obs     		最大風速開始分
        //          pData->wind_obs_details			最大風速観測数
        //【戻り値】
        //  失敗の理由は次の通り、
        //　　　SM_RET_FAIL：resultyp≠20で返却
        [DllImport(DllName)]
        public static extern ReturnValue smFindSurfaceObs(byte[] pStationID, ref SM_SURFACE_OBS_REC pData);
        /// <summary>
        /// The ID is narrowed to bytes. pData is marshalled in and back out by copy because its
        /// arrays make it non-blittable, so its arrays must have their SizeConst lengths, as the
        /// IntPtr constructor gives them.
        /// </summary>
        static public ReturnValue SrFindSurfaceObs(Char[] pStationID, ref SM_SURFACE_OBS_REC pData)
        {
            Int32 dataSize;
            ReturnValue retVal;
            dataSize = pStationID.GetLength(0);

            byte[] pStationIDTmp = new byte[dataSize];
            for (int i = 0; i < dataSize; i++)
            {
                pStationIDTmp[i] = (byte)pStationID[i];
            }

            // After the call, the marshaller copies the native record back into pData, arrays
            // included.
            retVal = smFindSurfaceObs(pStationIDTmp, ref pData);

            return retVal;

        }




        //【smGetSurfaceObsBasicInfo】
        //機能      指定した緯度経度矩形上の地上観測の基本情報を返します。
        //          Siriusシステム側での受信時に背景地図データベースと紐付け処理を行います。
        //【入力】
        //   ・pRect		指定する緯度経度矩形
        //  		pPos->lat	緯度
        //	        pPos->lon	経度
        //	・maxCnt	最大値 地上観測
        //【出力】
        //	・pData		地上観測情報（地上観測posの基本情報pData：必要な場合は、
        //	            アプリ側でのみ、必要に応じて拡張してください。）
        //	・pCnt		地上観測情報数分
        //						地上観測情報
        //  					pData->pos.lat	緯度
        //					   	pData->pos.lon	経度            
        //					    pData->stationId	地点ID
        //					    pData->stationType 	地点タイプ        
        //【戻り値】
        //  失敗の理由は次の通り、
        //  SM_RET_FAIL：resultyp≠20で返却
        [DllImport(DllName)]
        public extern static unsafe ReturnBatchValue smGetSurfaceObsBasicInfo(ref SM_RECT_LL_S15 pRect, SM_STATION_BASIC_INFO* pData, out UInt32 pCnt, UInt32 maxCnt);




        //【smOpenSurfaceShapeDB】
        //機能	DB参照前、SurfaceShapeデータベースのロックを行います。
        [DllImport(DllName)]
        public static extern void smOpenSurfaceShapeDB(out Int32 lock1);
        /// <summary>
        /// The lock value written here is later passed by value to SrCloseSurfaceShapeDB.
        /// </summary>
        static public void SrOpenSurfaceShapeDB(out Int32 lock1)
        {
            smOpenSurfaceShapeDB(out lock1);

        }




        //【smCloseSurfaceShapeDB】
        //機能	DB参照後、SurfaceShapeデータベースのアンロックを行う。
        //【入力】
        //  ・lock1     クローズ指定するロック値
        [DllImport(DllName)]
        public static extern void smCloseSurfaceShapeDB(Int32 lock1);
        static public void SrCloseSurfaceShapeDB(Int32 lock1)
        {
            smCloseSurfaceShapeDB(lock1);

        }




        //【smSetSurfaceShapeHours】
        //機能      SurfaceShapeの時間区間を設定する
        //          最初は、すべて有効
        //【入力】
        //  ・hoursEnable       hourPeriod適用期間つきのビットフィールド
        //                      ビットは各時間に対応する
        //       写像先：SrGetFrontのhourPeriod引数を参照のこと
        [DllImport(DllName)]
        public static extern void smSetSurfaceShapeHours(UInt16 hoursEnable);
        /// <summary>
        /// Forwarded unchanged as a 16-bit mask. SrGetFront and SrGetIsobar, by contrast, take a
        /// single HOURS_PERIOD value per call.
        /// </summary>
        static public void SrSetSurfaceShapeHours(UInt16 hoursEnable)
        {

            smSetSurfaceShapeHours(hoursEnable);
        }




        //【smSetMaxSurfaceShapeRect】
        //機能      最大の緯度経度矩形エリアを設定する
        //          最初は、PLANET_BBOX_BEING_SETに対応している
        //【入力】
        //  ・pRect		対象エリアの最大値
        //          pRect->maxLat	対象エリアの最大緯度
        //	        pRect->minLat	対象エリアの最小緯度
        //	        pRect->maxLon	対象エリアの最大経度
        //	        pRect->minLon	対象エリアの最小経度        
        [DllImport(DllName)]
        public static extern void smSetMaxSurfaceShapeRect(ref SM_RECT_LL_S15 pRect);
        static public void SrSetMaxSurfaceShapeRect(ref SM_RECT_LL_S15 pRect)
        {

            smSetMaxSurfaceShapeRect(ref pRect);
        }

        //【smGetFront】
        //機能      指定した緯度経度矩形上の前線を返す
        //          Sirius利用者は初期状態では
        //          Intro_FrontType型を意識した実装を行う必要は
        //          特にありません。
        //      （利用状況の幅を制限しない為に定義しました。）
        //【入力】
        //  ・pRect			指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //  ・hour          時間区間
        //  ・gColor        前線線の色
        //  ・gWidth        前線線の太さ
        //  ・gType         前線の描画方法
        //	・maxSize       前線情報のバッファサイズ
        //【前線のバッファサイズの算出方法】
        //①前提
        //最大矩形は Planet_BBOX_BEING_SET を利用するものとする。
        //②アプリが確保する注意配列の大きさ
        //前線情報 64000 を確保すれば十分
        //　１サンプル前線線数
        //SM_FRONT_INFO 型変数・・・７ Byte
        //SM_POS_LL_S15 型変数が 64000/8=8000個
        //矩形を7等分したとき、不足はない。
        //【出力】
        //  ・pData	    前線情報
        //      pData->type     前線種別
        //      *pData  前線情報へのポインタ
        //			    ・pData->state	前線の状態
        //            pData->pos		前線位置
        //	            pData->pos->lat	前線位置
        //	            pData->pos->lon	経度            
        //      	    pData->num		前線交通量 
        //	    pData->gIdx		この時間隔の最初の頂点へのインデックス
        //      pData->gColor   前線線の色
        //      pData->gWidth   前線線の太さ
        //      pData->gType    前線の描画方法 
        //
        //【戻り値】
        //			failResult  中断 又は
        //       totalResult 完了
        //【注意】
        //  アプリ側で確保したバッファは、
        //  本システム側に渡して高速化出来ますので拡張して使用してください。
        //      なお、配列に与えるポインタは、以下に関わらず、Intelの構造体を
        //  直接受けられるアドレスで渡してください。
        //      他の言語体系に持たせる前の構造体型にマッピングさせて受けてください。
        [DllImport(DllName)]
        public static extern ReturnBatchValue smGetFront(ref SM_RECT_LL_S15 pRect, byte[] pData, out UInt32 pCnt, UInt32 maxSize, HOURS_PERIOD hour);
        /// <summary>
        /// Reads one chunk of a front record into a buffer of outPos.Length*8 bytes, plus 7 on a
        /// first chunk. The first chunk opens with a type byte, a little-endian Int32 state and two
        /// skipped bytes. Type and state are cached in frontType and frontState and returned with
        /// every chunk of the record.
        /// </summary>
        static public ReturnBatchValue SrGetFront(ref SM_RECT_LL_S15 pRect, ref Byte type, ref Int32 state, ref UInt16 number,
                                                  ref SM_POS_LL_S15[] outPos, HOURS_PERIOD hour)
        {
            //* [2012.07.09]
            const Int32 wSize = SIZE_STRUCT_POS;
            Int32 dataSize;
            Int32 pos = 0;
            UInt32 pCnt = 0;
            Int32 i;
            ReturnBatchValue retVal = ReturnBatchValue.BatchFail;


            // Example: an outPos of 100 elements gives 800 bytes, or 807 when a header is
            // expected.
            dataSize = outPos.GetLength(0) * wSize;
            if (isFrontRecFirstPart)
            {
                dataSize += FRONT_HEADER_LEN;
            }
            byte[] pData = new byte[dataSize];
            retVal = smGetFront(ref pRect, pData, out pCnt, (uint)dataSize, hour);

            // Neither outputs nor the flag change on these two results.
            if ((retVal == ReturnBatchValue.BatchFail) || (retVal == ReturnBatchValue.BatchLast) )
            {
                return retVal;
            }

            if (isFrontRecFirstPart)
            {
                // Byte 0 is the type, bytes 1 to 4 the state, and bytes 5 and 6 are stepped over.
                frontType = pData[pos]; pos++;
                frontState = (int)atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
                pos += 2;
                // From here on, pCnt counts vertex bytes only. A first chunk reporting 807 leaves
                // 800, which gives 100 vertices below.
                pCnt -= FRONT_HEADER_LEN;

                isFrontRecFirstPart = false;
            }


            // A later chunk has no header, so the type and state of the record it belongs to come
            // from the cache.
            type = frontType;
            state = frontState;
            //* [2012.07.09]
            number = (UInt16)(pCnt / wSize);
            // Each vertex is rebuilt from 8 bytes at pos, little-endian: lat from the first four
            // and lon from the next four.
            for (i = 0; i < number; i++)
            {
                outPos[i].lat = (int)atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
                outPos[i].lon = (int)atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
            }

            // BatchRecordLast ends this front, so the next call expects a new header.
            if (retVal == ReturnBatchValue.BatchRecordLast) 
            {
                isFrontRecFirstPart = true;
            }
            pData = null;
            return retVal;
        }

        //【smGetIsobar ()】
        //機能      指定した経緯度矩形上の等圧線を返す
        //【入力】
        //  ・pRect			指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //  ・hour          時間区間
        //  ・gColor        等圧線線の色
        //  ・gWidth        等圧線線の太さ
        //  ・gType         等圧線の描画方法
        //	・maxSize       帯状前線情報のバッファサイズ
        //【出力】
        //  ・pData	    等圧線
        //	    pData->gType	線種別
        //	    pData->gIndex	この時間隔の最初の頂点へのインデックス
        //  ・pData	        等圧線
        //	    *pData          帯状前線情報へのポインタ
        //         pressure     帯状前線
        //	             type       帯状前線の種別
        //	             state      帯状前線の状態
        //         pos          帯状前線へのポインタ
        //	             lat        緯度
        //	             lon        経度  
        //      num          帯状前線のサイズ
        //	    gColor          等圧線線の色
        //  gWidth          等圧線線の太さ
        //  gType           等圧線の描画方法
        //【戻り値】
        //	failResult  中断 又は
        //      totalResult 完了
        //
        //【注意】
        //  アプリ側で確保したバッファは、
        //  本システム側に渡して高速化出来ますので拡張して使用してください。
        //      なお、配列に与えるポインタは、以下に関わらず、Intelの構造体を
        //  直接受けられるアドレスで渡してください。
        //      他の言語体系に持たせる前の構造体型にマッピングさせて受けてください。
        [DllImport(DllName)]
        public static extern ReturnBatchValue smGetIsobar(ref SM_RECT_LL_S15 pRect, byte[] pData, out UInt32 pCnt, UInt32 maxSize, HOURS_PERIOD hour);
        /// <summary>
        /// Same chunk protocol as SrGetFront with an 8-byte header: a little-endian UInt16
        /// pressure, an Int32 state and two skipped bytes. The header values are cached in
        /// isobarPressure and isobarState.
        /// </summary>
        static public ReturnBatchValue SrGetIsobar(ref SM_RECT_LL_S15 pRect, ref UInt16 pressure, ref Int32 state, ref UInt16 number,
                                                           ref SM_POS_LL_S15[] outPos, HOURS_PERIOD hour)
        {
            const Int32 wSize = SIZE_STRUCT_POS;
            Int32 dataSize;
            Int32 pos = 0;
            UInt32 pCnt = 0;
            Int32 i;
            ReturnBatchValue retVal = ReturnBatchValue.BatchFail;


            // Example: an outPos of 50 elements gives 400 bytes, or 408 on a first chunk.
            dataSize = outPos.GetLength(0) * wSize;
            if (isIsobarRecFirstPart)
            {
                dataSize += ISOBAR_HEADER_LEN;
            }

            byte[] pData = new byte[dataSize];
            retVal = smGetIsobar(ref pRect, pData, out pCnt, (uint)dataSize, hour);

            if ((retVal == ReturnBatchValue.BatchFail) || (retVal == ReturnBatchValue.BatchLast) )
            {
                return retVal;
            }

            if (isIsobarRecFirstPart)
            {
                // Bytes 0 and 1 hold the pressure, 2 to 5 the state, and 6 and 7 are stepped over,
                // so the vertices begin at byte 8.
                isobarPressure = (UInt16)atous(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 2;
                isobarState = (int)atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
                pos += 2;
                pCnt -= ISOBAR_HEADER_LEN;

                isIsobarRecFirstPart = false;
            }

            pressure = isobarPressure;
            state = isobarState;
            // UInt16 count: 400 vertex bytes give 50 vertices, and a partial vertex at the end is
            // ignored.
            number = (UInt16)(pCnt / wSize);
            for (i = 0; i < number; i++)
            {
                outPos[i].lat = (int)atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
                outPos[i].lon = (int)atoi(pData, pos, ByteOrder.LITTLE_ENDIAN_ORDER); pos += 4;
            }

            // Only BatchRecordLast ends the isobar. BatchPart and BatchRecordPart leave the flag
            // false, so the next chunk is read without a header.
            if (retVal == ReturnBatchValue.BatchRecordLast) 
            {
                isIsobarRecFirstPart = true;
            }

            pData = null;
            return retVal;
        }

        //【smGetPressureCenter】
        //機能      指定した経緯度矩形上の気圧中心を返す
        //【入力】
        //  ・pRect			指定する緯度経度矩形
        //          pPos->lat	緯度
        //	        pPos->lon	経度
        //  ・hour          時間区間
        //	・maxSize		気圧中心情報のバッファサイズ
        //【出力】
        //  ・pData	    気圧中心
        //	    pData->state		低気圧／高気圧の状態
        //	    pData->pressureType	気圧中心の種別
        //	    pressure			気圧（中心）[hPa]
        //  pointPos		気圧中心位置緯度経度【API(SR_PRESSURE_CENTER)】
        //		pointPos->lat	緯度
        //		pointPos->lon	経度       
        //【戻り値】
        //	failResult  中断 又は
        //      totalResult 完了
        //【注意】
        //  アプリ側で確保したバッファは、
        //  本システム側に渡して高速化出来ますので拡張して使用してください。
        //      なお、配列に与えるポインタは、以下に関わらず、Intelの構造体を
        //  直接受けられるアドレスで渡してください。
        //      他の言語体系に持たせる前の構造体型にマッピングさせて受けてください。
        [DllImport(DllName)]
        public extern static unsafe ReturnBatchValue smGetPressureCenter(ref SM_RECT_LL_S15 pRect, SM_PRESSURE_CENTER* pData, out UInt32 pCnt, UInt32 maxCnt, HOURS_PERIOD hour);




        //【smGetSurfaceShapeValidTime】
        //機能      指定した時間間隔の前線・等圧線・気圧中心内部データが有効か否か取得する。
        //【入力】
        //  ・hour			前線・等圧線・気圧中心を取得する時間区間
        //【出力】
        //  ・pTime			指定する時間の展望風内部データの時間[partial_time, initial_time]
        //                  partial_time：分（min）、initial_time:時(hour)
        //【戻り値】
        //　　　SM_RET_NORMAL  ：有効データなら
        //　　　SM_RET_ABNORMAL：上記以外、失敗、無効等
        [DllImport(DllName)]
        public static extern ReturnValue smGetSurfaceShapeValidTime(Int16[] pTime, HOURS_PERIOD hour);
        /// <summary>
        /// pTime is pinned as a blittable Int16 array, so the native values land in it directly.
        /// </summary>
        static public ReturnValue SrGetSurfaceShapeValidTime(Int16[] pTime, HOURS_PERIOD hour)
        {
            return smGetSurfaceShapeValidTime(pTime, hour);
        }




        //【smGetMrnZInfoByPos】
        //機能      指定した緯度経度の気象警報区域のugcと区域名を取得する。
        //【入力】
        //  ・pPos              指定する緯度経度
        //  ・maxUgcSize        ugcのバッファサイズ
        //  ・maxMrnZNameSize   区域名のバッファサイズ
        //  ・winWidth          描画領域
        //【出力】
        //  ・pUgc              ugc
        //  ・pMrnZName         区域名
        [DllImport(DllName)]
        public static extern ReturnValue smGetMrnZInfoByPos(ref SM_POS_LL_S15 pPos, byte[] pUgc, byte[] pMrnZName, UInt32 maxUgcSize, UInt32 maxMrnZNameSize, UInt32 winWidth);
        /// <summary>
        /// Both temporary buffers are sized by the caller's limits, and each is widened back in
        /// full. pUgc and pMrnZName must therefore hold at least maxUgcSize and maxMrnZNameSize
        /// chars.
        /// </summary>
        static public ReturnValue SrGetMrnZInfoByPos(ref SM_POS_LL_S15 pPos, Char[] pUgc, Char[] pMrnZName, UInt32 maxUgcSize, UInt32 maxMrnZNameSize, UInt32 winWidth)
        {
            ReturnValue retVal;
            byte[] pUgcTmp = new byte[maxUgcSize];
            byte[] pMrnZNameTmp = new byte[maxMrnZNameSize];

            retVal = smGetMrnZInfoByPos(ref pPos, pUgcTmp, pMrnZNameTmp, maxUgcSize, maxMrnZNameSize, winWidth);

            // Bytes the native call leaves unwritten are the zeros of the fresh buffer, so they
            // come back as '\0' chars.
            for (UInt32 i = 0; i < maxUgcSize; i++)
            {
                pUgc[i] = (char)pUgcTmp[i];
            }
            for (UInt32 i = 0; i < maxMrnZNameSize; i++)
            {
                pMrnZName[i] = (char)pMrnZNameTmp[i];
            }

            return retVal;
        }




        //【smMzFindFirst】
        //機能      Mz区域の最初の頂点を取得する。
        [DllImport(DllName)]
        public static extern ReturnMrnZValue smMzFindFirst(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 mzPoint);
        /// <summary>
        /// Returns the native ReturnMrnZValue unmapped. zoneEnd and blockEnd are written by the
        /// native side, and mzPoint goes by address.
        /// </summary>
        static public ReturnMrnZValue SrMzFindFirst(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 mzPoint)
        {
            return smMzFindFirst(out zoneEnd, out blockEnd, ref mzPoint);
        }


        //【smMzFindNext】
        //機能      Mz区域の次の頂点を取得する。
        [DllImport(DllName)]
        public static extern ReturnMrnZValue smMzFindNext(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 mzPoint);
        /// <summary>
        /// Takes no position argument and this class stores none, so the point reached by the walk
        /// is held on the native side between calls.
        /// </summary>
        static public ReturnMrnZValue SrMzFindNext(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 mzPoint)
        {
            return smMzFindNext(out zoneEnd, out blockEnd, ref mzPoint);
        }


        //【smOzFindFirst】
        //機能      Oz区域の最初の頂点を取得する。
        [DllImport(DllName)]
        public static extern ReturnMrnZValue smOzFindFirst(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 ozPoint);
        static public ReturnMrnZValue SrOzFindFirst(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 ozPoint)
        {
            return smOzFindFirst(out zoneEnd, out blockEnd, ref ozPoint);
        }


        //【smOzFindNext】
        //機能      Oz区域の次の頂点を取得する。
        [DllImport(DllName)]
        public static extern ReturnMrnZValue smOzFindNext(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 ozPoint);
        static public ReturnMrnZValue SrOzFindNext(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 ozPoint)
        {
            return smOzFindNext(out zoneEnd, out blockEnd, ref ozPoint);
        }


        //【smHzFindFirst】
        //機能      Hz区域の最初の頂点を取得する。
        [DllImport(DllName)]
        public static extern ReturnMrnZValue smHzFindFirst(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 hzPoint);
        static public ReturnMrnZValue SrHzFindFirst(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 hzPoint)
        {
            return smHzFindFirst(out zoneEnd, out blockEnd, ref hzPoint);
        }


        //【smHzFindNext】
        //機能      Hz区域の次の頂点を取得する。
        [DllImport(DllName)]
        public static extern ReturnMrnZValue smHzFindNext(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 hzPoint);
        static public ReturnMrnZValue SrHzFindNext(out Int32 zoneEnd, out Int32 blockEnd, ref SM_POS_LL_S15 hzPoint)
        {
            return smHzFindNext(out zoneEnd, out blockEnd, ref hzPoint);
        }

        ///////////////////////////////////////////////////////////////////////////////////////
        // Internal functions

        private static int atoi(byte[] pData, int pos, ByteOrder type)
        {
            // Builds a signed 32-bit value from four bytes at pos. Little-endian example: 10 27 00
            // 00 (hex) gives 0x2710 = 10000. FF FF FF FF gives -1, because the top byte shifted by
            // 24 sets the sign bit. It reads up to pData[pos+3], which throws if that index is
            // past the end.
            int ret = 0;

            if (type == ByteOrder.LITTLE_ENDIAN_ORDER)
            {
                ret = (int)pData[pos] | (int)pData[pos + 1] << 8 | (int)pData[pos + 2] << 16 | (int)pData[pos + 3] << 24;
            }
            else
            {
                // + binds tighter than |, but the shifted bytes occupy separate bits. The sum
                // therefore equals an OR, and the result is the big-endian value.
                ret = (int)pData[pos] << 24 | (int)(pData[pos + 1] << 16) + (int)(pData[pos + 2] << 8) | (int)pData[pos + 3];
            }

            return ret;
        }

        /// <summary>
        /// Unsigned counterpart of atoi: FF FF FF FF gives 4294967295 instead of -1.
        /// </summary>
        private static UInt32 atoui(byte[] pData, int pos, ByteOrder type)
        {
            UInt32 ret = 0;

            if (type == ByteOrder.LITTLE_ENDIAN_ORDER)
            {
                ret = (UInt32)pData[pos] | (UInt32)pData[pos + 1] << 8 | (UInt32)pData[pos + 2] << 16 | (UInt32)pData[pos + 3] << 24;
            }
            else
            {
                ret = (UInt32)pData[pos] << 24 | (UInt32)((UInt32)pData[pos + 1] << 16) + (UInt32)((UInt32)pData[pos + 2] << 8) | (UInt32)pData[pos + 3];
            }

            return ret;
        }

        /// <summary>
        /// Combines the two bytes in int arithmetic and narrows to 16 bits. FE FF little-endian is
        /// 0xFFFE, which the unchecked Int16 cast turns into -2.
        /// </summary>
        private static Int16 atos(byte[] pData, int pos, ByteOrder type)
        {
            Int16 ret = 0;

            if (type == ByteOrder.LITTLE_ENDIAN_ORDER)
            {
                ret = (Int16)((Int16)pData[pos] | (Int16)pData[pos + 1] << 8);
            }
            else
            {
                ret = (Int16)((Int16)pData[pos] << 8 | (Int16)pData[pos + 1]);
            }

            return ret;
        }

        /// <summary>
        /// Unsigned 16-bit read: 34 12 little-endian gives 0x1234 = 4660.
        /// </summary>
        private static UInt16 atous(byte[] pData, int pos, ByteOrder type)
        {
            UInt16 ret = 0;

            if (type == ByteOrder.LITTLE_ENDIAN_ORDER)
            {
                ret = (UInt16)((UInt16)pData[pos] | (UInt16)pData[pos + 1] << 8);
            }
            else
            {
                ret = (UInt16)((UInt16)pData[pos] << 8 | (UInt16)pData[pos + 1]);
            }

            return ret;
        }

        /// <summary>
        /// Header values cached from the first chunk of the current front record and handed back
        /// with every chunk of it. They change only when a new first chunk is parsed.
        /// </summary>
        private static byte frontType = 0;
        private static Int32 frontState = 0;
        /// <summary>
        /// The same caching for the isobar stream: pressure and state from the last first chunk
        /// read.
        /// </summary>
        private static UInt16 isobarPressure = 0;
        private static Int32 isobarState = 0;
        /// <summary>
        /// Cached watch-box header. It starts zeroed and is replaced by each first chunk that
        /// SrGetWatchboxVertexs parses.
        /// </summary>
        private static SM_MRN_WATCHBOX_INFO watchboxInfo = new SM_MRN_WATCHBOX_INFO();

    }
}
