/*
 * Drives two registered kinds of control units, radar and plotter, through the native RcuDllAccess
 * layer: panel LED brightness and trackball color, key and alarm beep type and volume,
 * program-number readout and self-tests. Init registers both kinds and stores their ids in RadarId
 * and PlotterId. Every other method passes one of those ids to GetConnStat to get the connected
 * unit numbers, then loops over them calling the matching Set or Get function. The brightness and
 * volume setters also cache the value they sent in lock-guarded static fields, and cbkOpenXfunc
 * reads that cache to push the same settings onto a unit when it connects. Init must run first,
 * since both ids start at 0.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Runtime.InteropServices;
using System.Threading;

namespace Ralsabex.Wrapper
{
	public class ControlHead
	{
		/// <summary>
		/// Sizes every unit-number array handed to GetConnStat and is also passed to it as the
		/// array capacity, so those arrays must hold at least this many entries.
		/// </summary>
		public const int MaxNumOfRcu = 8;
		
		/// <summary>
		/// RADAR and PLOTTER select the target group in setKeyBeepType, while CONNECTION and
		/// DISCONNECTION are compared with the callback status; PLOTTER and CONNECTION share the
		/// value 1 but are never compared with each other.
		/// </summary>
		public const int RADAR	  = 0;
		public const int PLOTTER  = 1;
		public const int CONNECTION    = 1;
		public const int DISCONNECTION = 0;
		/// <summary>
		/// Passed as the timeout by the callback, the volume setters and the program-info reads;
		/// setPanelBrightness, setKeyBeepType and setAlarmBeepType pass 0 instead, and the
		/// self-tests pass 500.
		/// </summary>
		public const int SetTimeOut = 300; //set max timeout para en ms
		
		private static int RadarId = 0;
		private static int PlotterId = 0;
		
		/// <summary>
		/// Maps a volume level 0..3 to the device volume value, for example level 2 to 10; the
		/// getters reverse this with Array.IndexOf, so a device value not in the table comes back
		/// as -1.
		/// </summary>
		private static int[] beepVolumeTable = { 0, 5, 10, 15 };
		
		/// <summary>
		/// One RGB entry of trk_clrTable, copied field by field into a ledColor before it is sent.
		/// </summary>
		public struct TrackBallColorTable
		{
			public int r;
			public int g;
			public int b;

			public TrackBallColorTable(int r, int g, int b)
			{
				this.r = r;
				this.g = g;
				this.b = b;
			}
		}

		#region Init method
		/// <summary>
		/// Connection callback for one unit, identified by rcuNo. On connection it reads the cached
		/// brightness and beep volumes and sends them to that unit along with the trackball color
		/// looked up from the cached brightness. Other status values do nothing. Before any setter
		/// has run, the cache holds default-initialized structs and those defaults are what get
		/// sent.
		/// </summary>
		public static void cbkOpenXfunc(int rcuId, int rcuNo, int status)
		{
			if (status == CONNECTION)
			{
				DllAccess.RcuDllAccess.ledBright ledBri	 = new DllAccess.RcuDllAccess.ledBright();
				DllAccess.RcuDllAccess.ledColor lc = new DllAccess.RcuDllAccess.ledColor();
				DllAccess.RcuDllAccess.beepVolume bKey = new DllAccess.RcuDllAccess.beepVolume();
				DllAccess.RcuDllAccess.beepVolume bAlarm = new DllAccess.RcuDllAccess.beepVolume();

				readBrightnessData(ref ledBri);
				readKeyBeepVolumeData(ref bKey);
				readAlarmBeepVolumeData(ref bAlarm);

				// trackball color
				if (0 <= ledBri.bright && ledBri.bright <= 15)
				{
					lc.R = trk_clrTable[ledBri.bright].r;
					lc.G = trk_clrTable[ledBri.bright].g;
					lc.B = trk_clrTable[ledBri.bright].b;
				}

				// If the cached brightness was outside 0..15, lc keeps its default channels and is
				// still sent. The color call uses 1 as its second argument, while brightness and
				// the volumes use 0.
				DllAccess.RcuDllAccess.SetLedColor(rcuNo, 1, ref lc, SetTimeOut);
				// brightness
				DllAccess.RcuDllAccess.SetLedBright(rcuNo, 0, ref ledBri, SetTimeOut);
				// beep volume
				DllAccess.RcuDllAccess.SetAlarmBeepVolume(rcuNo, 0, ref bAlarm, SetTimeOut);
				DllAccess.RcuDllAccess.SetKeyBeepVolume(rcuNo, 0, ref bKey, SetTimeOut);
			}
		}
		
		/// <summary>
		/// Installs the connection callback and registers the radar and plotter kinds. The GCHandle
		/// keeps the delegate reachable while native code holds it; it is not freed here. The order
		/// is native Init, both registrations, callback installation, and OpenX last.
		/// </summary>
		public static void Init()
		{
			DllAccess.RcuDllAccess.cbkOpenX CbkFunc = new DllAccess.RcuDllAccess.cbkOpenX(cbkOpenXfunc);
			GCHandle gch = GCHandle.Alloc(CbkFunc);
			DllAccess.RcuDllAccess.Init();
			RadarId = DllAccess.RcuDllAccess.Register(0x0ee7,0x0d);
			PlotterId = DllAccess.RcuDllAccess.Register(0x0ee7,0x0e);
			
			DllAccess.RcuDllAccess.SetCbkOpenX(CbkFunc);
			DllAccess.RcuDllAccess.OpenX();

		}
		#endregion


        #region LED color and brightness method
        /// <summary>
        /// Accepts brightness 0..15, the full index range of trk_clrTable. Radar units get the
        /// trackball color and the brightness, while plotter units get the brightness only. Each
        /// unit is followed by a 15 ms sleep, so with 8 radars and 8 plotters the call takes at
        /// least 240 ms. The cache write sits outside the range check.
        /// </summary>
        public static void setPanelBrightness(int bri)
        {
            DllAccess.RcuDllAccess.ledBright ledBri = new DllAccess.RcuDllAccess.ledBright();
            DllAccess.RcuDllAccess.ledColor lc = new DllAccess.RcuDllAccess.ledColor();
            int[] radarNo = new int[MaxNumOfRcu];
            int[] plotterNo = new int[MaxNumOfRcu];
            int i;
            int num;

            if (0 <= bri && bri <= 15)
            {
                ledBri.lightType = 1;  // bright type is analogue
                ledBri.bright = bri;
                // trackball color
                lc.R = trk_clrTable[bri].r;
                lc.G = trk_clrTable[bri].g;
                lc.B = trk_clrTable[bri].b;

                // radar
                num = getRadarIdentifyNo(radarNo);
                for (i = 0; i < num; i++)
                {
                    DllAccess.RcuDllAccess.SetLedColor(radarNo[i], 1, ref lc, 0);
					DllAccess.RcuDllAccess.SetLedBright(radarNo[i], 0, ref ledBri, 0);
					Thread.Sleep(15);
                }
                num = getPlotterIdentifyNo(plotterNo);
                for (i = 0; i < num; i++)
                {
					DllAccess.RcuDllAccess.SetLedBright(plotterNo[i], 0, ref ledBri, 0);
					Thread.Sleep(15);
                }
            }
            writeBrightnessData(ledBri);
        }

        /// <summary>
        /// Each GetLedBright overwrites the same struct, so the result comes from the last unit
        /// queried. That is the last plotter if any plotter is connected, otherwise the last radar,
        /// and the struct's default value when no unit is connected.
        /// </summary>
        public static int getPanelBrightness()
        {
            int i;
            DllAccess.RcuDllAccess.ledBright ledBri	 = new DllAccess.RcuDllAccess.ledBright();
            int[] radarNo = new int[ControlHead.MaxNumOfRcu];
            int[] plotterNo = new int[ControlHead.MaxNumOfRcu];
            int num;

            // radar
			num = getRadarIdentifyNo(radarNo);
			for (i = 0; i < num; i++)
			{
				DllAccess.RcuDllAccess.GetLedBright(radarNo[i], 0, ref ledBri);
			}
            // plotter
			num = getPlotterIdentifyNo(plotterNo);
			for (i = 0; i < num; i++)
			{
				DllAccess.RcuDllAccess.GetLedBright(plotterNo[i], 0, ref ledBri);
			}

			return ledBri.bright;
        }
        #endregion

        #region KEY BEEP method
        /// <summary>
        /// Sends only if interval has at least six entries and each of the first six is within
        /// 0..0xfffa; otherwise nothing is sent, and a shorter array throws while the check runs.
        /// Pitch is fixed at 0, and an rcuType other than RADAR or PLOTTER sends nothing.
        /// </summary>
        public static void setKeyBeepType(int rcuType, int soundType, int[] interval)
        {
            int i;
            DllAccess.RcuDllAccess.beepType bt = new DllAccess.RcuDllAccess.beepType();
            bt.interval = new int[6];
            int[] radarNo = new int[ControlHead.MaxNumOfRcu];
            int[] plotterNo = new int[ControlHead.MaxNumOfRcu];
            if (0 <= interval[0] && interval[0] <= 0xfffa &&
                0 <= interval[1] && interval[1] <= 0xfffa &&
                0 <= interval[2] && interval[2] <= 0xfffa &&
                0 <= interval[3] && interval[3] <= 0xfffa &&
                0 <= interval[4] && interval[4] <= 0xfffa &&
                0 <= interval[5] && interval[5] <= 0xfffa
                )
            {
                bt.soundType = soundType;
                bt.pitch = 0;
                bt.interval[0] = interval[0];
                bt.interval[1] = interval[1];
                bt.interval[2] = interval[2];
                bt.interval[3] = interval[3];
                bt.interval[4] = interval[4];
                bt.interval[5] = interval[5];
                switch (rcuType)
                {
                    case RADAR:
                        {
                            int num = getRadarIdentifyNo(radarNo);
                            for (i = 0; i < num; i++)
                            {
                                DllAccess.RcuDllAccess.SetKeyBeepType(radarNo[i], 0, ref bt, 0);
                            }
                            break;
                        }
                    case PLOTTER:
                        {
                            int num = getPlotterIdentifyNo(plotterNo);
                            for (i = 0; i < num; i++)
                            {
                                DllAccess.RcuDllAccess.SetKeyBeepType(plotterNo[i], 0, ref bt, 0);
                            }
                            break;
                        }
                }
            }

        }
        #endregion

        #region ALARM BEEP method
        /// <summary>
        /// Radar units only. Sends sound type 2 with the given duration in the first interval slot
        /// and zero in the other five. The single &amp; in the range check evaluates both sides but
        /// gives the same result as &amp;&amp;.
        /// </summary>
        public static void setAlarmBeepType(int millisecond)
        {
            int i;
            int[] radarNo = new int[ControlHead.MaxNumOfRcu];
            int num;
            DllAccess.RcuDllAccess.beepType bt = new DllAccess.RcuDllAccess.beepType();
            bt.interval = new int[6];
            if (0 <= millisecond & millisecond <= 0xfffa)
            {
                bt.pitch = 0;
                bt.soundType = 2;
                bt.interval[0] = (int)millisecond;
                bt.interval[1] = 0;
                bt.interval[2] = 0;
                bt.interval[3] = 0;
                bt.interval[4] = 0;
                bt.interval[5] = 0;
                num = getRadarIdentifyNo(radarNo);
                for (i = 0; i < num; i++)
                {
                    DllAccess.RcuDllAccess.SetAlarmBeepType(radarNo[i], 0, ref bt, 0);
                }
            }
        }
        #endregion

        #region KEY BEEP VOLUME method
        /// <summary>
        /// Takes a level 0..3, not a raw volume, and sends the mapped value to both groups. The
        /// cache is written only when the level is in range.
        /// </summary>
        public static void setKeyBeepVolume(int volume)
        {
            int i;
            int[] radarNo = new int[ControlHead.MaxNumOfRcu];
            int[] plotterNo = new int[ControlHead.MaxNumOfRcu];
            int num;
            DllAccess.RcuDllAccess.beepVolume bv = new DllAccess.RcuDllAccess.beepVolume();

            if (0 <= volume && volume <= 3)          	//->volume 0..15
            {
            	bv.volume = beepVolumeTable[volume];

	            // radar
				num = getRadarIdentifyNo(radarNo);
				for (i = 0; i < num; i++)
				{
					DllAccess.RcuDllAccess.SetKeyBeepVolume(radarNo[i], 0, ref bv, SetTimeOut);
				}
	            // plotter
				num = getPlotterIdentifyNo(plotterNo);
				for (i = 0; i < num; i++)
				{
					DllAccess.RcuDllAccess.SetKeyBeepVolume(plotterNo[i], 0, ref bv, SetTimeOut);
				}
				writeKeyBeepVolumeData(bv);
            }
        }

        /// <summary>
        /// Last queried unit wins, as in getPanelBrightness, and the device value is turned back
        /// into a level through beepVolumeTable. With no unit connected, the default volume 0 maps
        /// to level 0.
        /// </summary>
        public static int getKeyBeepVolume()
        {
            int i;
            int[] radarNo = new int[ControlHead.MaxNumOfRcu];
            int[] plotterNo = new int[ControlHead.MaxNumOfRcu];
            int num;
            DllAccess.RcuDllAccess.beepVolume bv = new DllAccess.RcuDllAccess.beepVolume();

            num = getRadarIdentifyNo(radarNo);
            for (i = 0; i < num; i++)
            {
                DllAccess.RcuDllAccess.GetKeyBeepVolume(radarNo[i], 0, ref bv);
            }

            num = getPlotterIdentifyNo(plotterNo);
            for (i = 0; i < num; i++)
            {
                DllAccess.RcuDllAccess.GetKeyBeepVolume(plotterNo[i], 0, ref bv);
            }

            return System.Array.IndexOf(beepVolumeTable, bv.volume);
        }
        #endregion

        #region ALARM BEEP VOLUME method

        /// <summary>
        /// Same level mapping as setKeyBeepVolume, but it sends only to radar units.
        /// </summary>
        public static void setAlarmBeepVolume(int volume)
        {
            int i;
            int[] radarNo = new int[ControlHead.MaxNumOfRcu];
            int[] plotterNo = new int[ControlHead.MaxNumOfRcu];
            int num;
            DllAccess.RcuDllAccess.beepVolume bv = new DllAccess.RcuDllAccess.beepVolume();

            if (0 <= volume && volume <= 3)          	//->volume 0..15
            {
            	bv.volume = beepVolumeTable[volume];

	            // radar
				num = getRadarIdentifyNo(radarNo);
				for (i = 0; i < num; i++)
				{
					DllAccess.RcuDllAccess.SetAlarmBeepVolume(radarNo[i], 0, ref bv, SetTimeOut);
				}
				writeAlarmBeepVolumeData(bv);
            }
        }

        /// <summary>
        /// Reads only radar units; the last one queried decides the level returned.
        /// </summary>
        public static int getAlarmBeepVolume()
        {
            int i;
            int[] radarNo = new int[ControlHead.MaxNumOfRcu];
            int num;
            DllAccess.RcuDllAccess.beepVolume bv = new DllAccess.RcuDllAccess.beepVolume();

            num = getRadarIdentifyNo(radarNo);
            for (i = 0; i < num; i++)
            {
                DllAccess.RcuDllAccess.GetAlarmBeepVolume(radarNo[i], 0, ref bv);
            }

            return System.Array.IndexOf(beepVolumeTable, bv.volume);
        }

        #endregion

		#region Program number
		/// <summary>
		/// Only Boot or Application is accepted; any other type returns an empty string. All units
		/// are first told which program type to report, then each is read into the same
		/// preallocated buffers, so the last unit's data remains. The 20-byte program number is
		/// decoded as ASCII and cut at its first NUL.
		/// </summary>
		public static string getRadarProgramInfo(DllAccess.RcuDllAccess.ProgramType programType)
		{
			int[] rcuNo = new int[MaxNumOfRcu];

			DllAccess.RcuDllAccess.PgInfo data = new DllAccess.RcuDllAccess.PgInfo();
			data.pgNumber = new byte[20];
			data.date = new byte[14];

			string str = string.Empty;

			if (programType == DllAccess.RcuDllAccess.ProgramType.Boot || programType == DllAccess.RcuDllAccess.ProgramType.Application)
			{
				int num = getRadarIdentifyNo(rcuNo);
				for (int i = 0; i < num; i++)
				{
					DllAccess.RcuDllAccess.SetPgInfo(rcuNo[i], programType, SetTimeOut);
				}

				for (int i = 0; i < num; i++)
				{
					DllAccess.RcuDllAccess.GetPgInfo(rcuNo[i], programType, ref data);
				}

				string s = System.Text.Encoding.ASCII.GetString(data.pgNumber);
				int endPos = s.IndexOf('\0');
				str = s.Remove(endPos);
			}
			return str;
		}

		/// <summary>
		/// Same two-pass request and read as getRadarProgramInfo, but on plotter units and always
		/// for the Boot program.
		/// </summary>
		public static string getPlotterProgramInfo()
		{
			int[] rcuNo = new int[MaxNumOfRcu];

			DllAccess.RcuDllAccess.PgInfo data = new DllAccess.RcuDllAccess.PgInfo();
			data.pgNumber = new byte[20];
			data.date = new byte[14];

			int num = getPlotterIdentifyNo(rcuNo);
			for (int i = 0; i < num; i++)
			{
				DllAccess.RcuDllAccess.SetPgInfo(rcuNo[i], DllAccess.RcuDllAccess.ProgramType.Boot, SetTimeOut);
			}

			for (int i = 0; i < num; i++)
			{
				DllAccess.RcuDllAccess.GetPgInfo(rcuNo[i], DllAccess.RcuDllAccess.ProgramType.Boot, ref data);
			}

			string s = System.Text.Encoding.ASCII.GetString(data.pgNumber);
			int endPos = s.IndexOf('\0');
			return s.Remove(endPos);
		}

		#endregion

		#region Self Test

		/// <summary>
		/// The caller's test array replaces the five-element array allocated just before, so its
		/// length is what gets sent, with test number 0 and a 500 timeout. result receives the
		/// testType array from the last unit read; with no unit connected it gets a new
		/// five-element array of zeros. The return value is always 0.
		/// </summary>
		public static int getRadarSelfTest(ref int[] result, int[] test)
		{
			DllAccess.RcuDllAccess.SelfTest send = new DllAccess.RcuDllAccess.SelfTest();
			DllAccess.RcuDllAccess.SelfTest get = new DllAccess.RcuDllAccess.SelfTest();

			int[] rcuNo = new int[MaxNumOfRcu];
			send.testNo = 0;
			send.testType = new int[5];
			get.testType = new int[5];
			send.testType = test;

			int num = getRadarIdentifyNo(rcuNo);
			for (int i = 0; i < num; i++)
			{
				DllAccess.RcuDllAccess.SetSelfTest(rcuNo[i], 0, ref send, 500);
			}

			for (int i = 0; i < num; i++)
			{
				DllAccess.RcuDllAccess.GetSelfTest(rcuNo[i], 0, ref get);
			}

			result = get.testType;
			return 0;
		}

		/// <summary>
		/// Plotter counterpart of getRadarSelfTest, with the same last-unit-wins result and
		/// constant 0 return.
		/// </summary>
		public static int getPlotterSelfTest(ref int[] result, int[] test)
		{
			DllAccess.RcuDllAccess.SelfTest send = new DllAccess.RcuDllAccess.SelfTest();
			DllAccess.RcuDllAccess.SelfTest get = new DllAccess.RcuDllAccess.SelfTest();

			int[] rcuNo = new int[MaxNumOfRcu];
			send.testNo = 0;
			send.testType = new int[5];
			get.testType = new int[5];
			send.testType = test;

			int num = getPlotterIdentifyNo(rcuNo);
			for (int i = 0; i < num; i++)
			{
				DllAccess.RcuDllAccess.SetSelfTest(rcuNo[i], 0, ref send, 500);
			}

			for (int i = 0; i < num; i++)
			{
				DllAccess.RcuDllAccess.GetSelfTest(rcuNo[i], 0, ref get);
			}
		
			result = get.testType;
			return 0;
		}

        #endregion
        #region IdentifyNo method
        /// <summary>
        /// Connected radar count from GetConnStat; the unit numbers and connection flags it fills
        /// are discarded.
        /// </summary>
        public static int RadarNumber
		{
			get
			{
				int[] rcuNo = new int[MaxNumOfRcu];
				int[] connection = new int[MaxNumOfRcu];
				return DllAccess.RcuDllAccess.GetConnStat(RadarId, rcuNo, connection, MaxNumOfRcu);
			}
		}
		public static int PlotterNumber
		{
			get
			{
				int[] rcuNo = new int[MaxNumOfRcu];
				int[] connection = new int[MaxNumOfRcu];
				return DllAccess.RcuDllAccess.GetConnStat(PlotterId, rcuNo, connection, MaxNumOfRcu);
			}
		}
		/// <summary>
		/// Fills the caller's array with connected radar unit numbers and returns how many are
		/// valid; entries past that count are not meaningful.
		/// </summary>
		private static int getRadarIdentifyNo(int[] rcuNo)
		{
			int[] connection = new int[MaxNumOfRcu];
			return DllAccess.RcuDllAccess.GetConnStat(RadarId, rcuNo, connection, MaxNumOfRcu);
		}
		private static int getPlotterIdentifyNo(int[] rcuNo)
		{
			int[] connection = new int[MaxNumOfRcu];
			return DllAccess.RcuDllAccess.GetConnStat(PlotterId, rcuNo, connection, MaxNumOfRcu);
		}

        #endregion


		#region Thread Data monitor
		/// <summary>
		/// One lock per cached setting, shared by the setters that write the cache and cbkOpenXfunc
		/// that reads it, so each struct is copied whole.
		/// </summary>
		private static object lockLedBright = new object();
        private static object lockKeyBeepVolume = new object();
        private static object lockAlarmBeepVolume = new object();
        
        /// <summary>
        /// Last values sent by the setters, replayed to a unit when it connects; until a setter
        /// runs they are default-initialized.
        /// </summary>
        private static DllAccess.RcuDllAccess.beepVolume KeyBeepVolume = new DllAccess.RcuDllAccess.beepVolume();
        private static DllAccess.RcuDllAccess.beepVolume AlarmBeepVolume = new DllAccess.RcuDllAccess.beepVolume();
        private static DllAccess.RcuDllAccess.ledBright LedBrightness = new DllAccess.RcuDllAccess.ledBright();
        private static void writeBrightnessData(DllAccess.RcuDllAccess.ledBright ledBri)
        {
            lock (lockLedBright)
            {
                LedBrightness = ledBri;
            }
        }
        private static void readBrightnessData(ref DllAccess.RcuDllAccess.ledBright ledBri)
        {
            lock (lockLedBright)
            {
                ledBri = LedBrightness;
            }
        }

        private static void writeKeyBeepVolumeData(DllAccess.RcuDllAccess.beepVolume bv)
        {
            lock (lockKeyBeepVolume)
            {
                KeyBeepVolume = bv;
            }
        }
        private static void readKeyBeepVolumeData(ref DllAccess.RcuDllAccess.beepVolume bv)
        {
            lock (lockKeyBeepVolume)
            {
                bv = KeyBeepVolume;
            }
        }
        private static void writeAlarmBeepVolumeData(DllAccess.RcuDllAccess.beepVolume bv)
        {
            lock (lockAlarmBeepVolume)
            {
                AlarmBeepVolume = bv;
            }
        }
        /// <summary>
        /// Unlike the other cache readers, this one is public, so callers outside the class can
        /// read the cached alarm volume too.
        /// </summary>
        public static void readAlarmBeepVolumeData(ref DllAccess.RcuDllAccess.beepVolume bv)
        {
            lock (lockAlarmBeepVolume)
            {
                bv = AlarmBeepVolume;
            }
        }
		#endregion


		#region Track Ball LED Color Table
		/// <summary>
		/// Indexed by brightness 0..15 (16 entries). Blue is always 0 and green is about twice red;
		/// for example, brightness 7 gives (4, 8, 0) and brightness 15 gives (128, 255, 0).
		/// </summary>
		public static TrackBallColorTable[] trk_clrTable = 
		{
			new TrackBallColorTable(0,		0,		0),
			new TrackBallColorTable(1,		2,		0),
			new TrackBallColorTable(1,		2,		0),
			new TrackBallColorTable(1,		2,		0),
			new TrackBallColorTable(1,		2,		0),
			new TrackBallColorTable(1,		2,		0),
			new TrackBallColorTable(2,		4,		0),
			new TrackBallColorTable(4,		8,		0),
			new TrackBallColorTable(6,		12,		0),
			new TrackBallColorTable(8,		16,		0),
			new TrackBallColorTable(10,		20,		0),
			new TrackBallColorTable(20,		40,		0),
			new TrackBallColorTable(40,		80,		0),
			new TrackBallColorTable(60,		120,	0),
			new TrackBallColorTable(100,	200,	0),
			new TrackBallColorTable(128,	255,	0),
		};
		#endregion
	}
}
