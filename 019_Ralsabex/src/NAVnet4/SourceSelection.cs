/*
 * Shows and edits the data source chosen for each of 24 data kinds, one row per kind, with row n
 * tied to KindOfSource[n-1] and its controls found by the names "CB_LST_n", "TB_PRI_n", "TB_CUR_n"
 * and "TB_STA_n". The static SettingCallback only queues the id of each changed setting. The timer
 * tick then drains that queue, routes each id to the row whose sourceType starts it, and refreshes
 * the list, primary or current source shown there. After draining, the tick also reloads every
 * status box. Picking an item in a row's combo box writes that row's primary source setting and
 * shows the chosen id.
 */
using System;
using System.Windows.Forms;
using DllAccess;

namespace NAVnet4
{
	/// <summary>
	/// データソースの選択状態を表示・設定するフォームのクラス
	/// </summary>
	public partial class SourceSelection : System.Windows.Forms.Form
	{
		/// <summary>
		/// Upper bound for the pending-id queue; it is also passed as the queue's initial capacity.
		/// </summary>
		private static int _maxCount = 10000;
        /// <summary>
        /// Static so the static callback can fill it without a form instance. The timer tick is its
        /// only consumer.
        /// </summary>
        private static System.Collections.Queue _eventCommand = new System.Collections.Queue(_maxCount);
        
		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public SourceSelection()
		{
			int index = 0 ;

			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			
			// The form's Enabled is normally true here, so ticks start at once and the queue is
			// drained from then on.
			timer1.Enabled = this.Enabled;

			// Find is called with searchAllChildren set to true because the boxes sit inside tab
			// pages. An entry whose row number has no matching box, such as one past 24, is
			// skipped.
			for ( int i = 0; i < Ralsabex.FarApi.Api.KindOfSource.Length; ++i )
			{
				index = i+1 ;
				Control[] c = this.Controls.Find ( "TB_PRI_" + index.ToString() , true ) ;
				if (c.Length > 0)
				{
					string _currentSource ;
					// For a sourceType "X" this reads parameter "Id" of setting "XSource", the
					// same setting SetPrimarySource writes.
					_currentSource = SettingsDllAccess.GetSettingByParameter ( Ralsabex.FarApi.Api.KindOfSource[i].sourceType + "Source", "Id" );
					((TextBox)c[0]).Text = _currentSource;
				}
			}
		}
		
		/// <summary>
		/// 設定変更通知のコールバック
		/// </summary>
		/// <param name="id">設定ID</param>
		public static void SettingCallback( String id )
		{
			String val;
			
			SettingsDllAccess.StGetSetting ( id, out val ) ;
			// The check is strictly greater than, so the queue can hold 10001 ids. The next call
			// then drops the 1000 oldest and adds one, leaving 9002.
			if ( _eventCommand.Count > _maxCount )
			{
				for (int i = 0; i < _maxCount / 10; i++)
				{
					_eventCommand.Dequeue ( ) ;
				}
			}

			// Only the id is kept; the tick reads the setting's value again when it handles the
			// id.
			_eventCommand.Enqueue ( id ) ;
		}
		
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			int index = 0;

			// Every queued id is handled in one tick, so a burst of notifications is shown within
			// one 500 ms interval.
			while ( _eventCommand.Count > 0 )
			{
				string _eventMsg = ( string ) _eventCommand.Dequeue ( ) ;
				
				// Only the first entry whose sourceType starts the id handles it, because every
				// branch below ends with break. If one sourceType is a prefix of another, the
				// earlier entry wins.
				for ( int i = 0; i < Ralsabex.FarApi.Api.KindOfSource.Length; ++i )
				{
					if ( Ralsabex.FarApi.Api.KindOfSource[i].sourceType != null )
					{
						// Only a notification whose id starts with this entry's sourceType is
						// handled here; an entry that does not match is skipped and the search
						// goes on to the later entries.
						if ( _eventMsg.IndexOf(Ralsabex.FarApi.Api.KindOfSource[i].sourceType) != 0 )
						{
							continue;
						}
						
						index = i+1 ;
						// The suffix checks must keep this order. "SourceList",
						// "SourceAvailableList" and "SourceTemp" all contain "Source", so a
						// generic "Source" test placed first would catch them all. A result > 0
						// also requires the suffix to come after the start of the id.
						if ( _eventMsg.IndexOf("SourceList") > 0 )
						{
							string[] buf ;
							Control[] c = this.Controls.Find ( "CB_LST_" + index.ToString() , true ) ;
							if (c.Length <= 0)
							{
								break;
							}
							
							String _sourceList ;
							SettingsDllAccess.StGetSetting ( _eventMsg, out _sourceList ) ;
							((ComboBox)c[0]).Items.Clear ( ) ;
							// Each ';'-separated part becomes one item. An empty list value gives
							// one empty item.
							buf = _sourceList.Split ( new char[] {';'} ) ;

							for (int j = 0; j < buf.Length; j++)
							{
								((ComboBox)c[0]).Items.Add((object)buf[j]);
							}
							break;
						}
						else if ( _eventMsg.IndexOf("SourceAvailableList") > 0 )
						{
							// Available-list changes are consumed here and nothing on the form
							// changes.
							break;
						}
						else if ( _eventMsg.IndexOf("SourceTemp") > 0 )
						{
							Control[] c = this.Controls.Find ( "TB_CUR_" + index.ToString() , true ) ;
							if (c.Length <= 0)
							{
								break;
							}
							
							String _currentSource ;
							// The current source id is read from the notified setting itself, not
							// from a name built from sourceType.
							_currentSource = SettingsDllAccess.GetSettingByParameter ( _eventMsg, "Id" );
							((TextBox)c[0]).Text = _currentSource;
							break;
						}
						else if ( _eventMsg.IndexOf("Source") > 0 )
						{
							// Any other id with "Source" after its start updates the primary box,
							// such as a change made by SetPrimarySource or elsewhere.
							Control[] c = this.Controls.Find ( "TB_PRI_" + index.ToString() , true ) ;
							if (c.Length <= 0)
							{
								break;
							}
							
							String _currentSource ;
							_currentSource =  SettingsDllAccess.GetSettingByParameter ( _eventMsg, "Id" );
							((TextBox)c[0]).Text = _currentSource;
							break;
						}
						else { break; }
					}
				}
			}
			
			string status ;

			// Status boxes are polled on every tick, whether or not notifications arrived. Each
			// row's status setting name is written out here and is not derived from KindOfSource.
			status = Ralsabex.FarApi.Api.GetSetting ( "PositionStatus" ) ;
			this.TB_STA_1.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "MagneticVariationStatus" ) ;
			this.TB_STA_2.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "SpeedAndCourseOverGroundStatus" ) ;
			this.TB_STA_3.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "XYSpeedOverGroundStatus" ) ;
			this.TB_STA_4.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "HeadingStatus" ) ;
			this.TB_STA_5.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "SpeedThroughWaterStatus" ) ;
			this.TB_STA_6.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "XYSpeedThroughWaterStatus" ) ;
			this.TB_STA_7.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "DriftStatus" ) ;
			this.TB_STA_8.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "CurrentStatus" ) ;
			this.TB_STA_9.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "DateTimeStatus" ) ;
			this.TB_STA_10.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "DepthStatus" ) ;
			this.TB_STA_11.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "AttitudeStatus" ) ;
			this.TB_STA_12.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "RudderStatus" ) ;
			this.TB_STA_13.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "SeaSurfaceTemperatureStatus" ) ;
			this.TB_STA_14.Text = status;
			// Rows 15 and 16 also poll their current source on every tick, as well as taking it
			// from notifications.
			status = SettingsDllAccess.GetSettingByParameter ( "AtmosphericPressureSourceTemp", "Id" ) ;
			this.TB_CUR_15.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "AtmosphericPressureStatus" ) ;
			this.TB_STA_15.Text = status;
			status = SettingsDllAccess.GetSettingByParameter ( "AirTemperatureSourceTemp", "Id" ) ;
			this.TB_CUR_16.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "AirTemperatureStatus" ) ;
			this.TB_STA_16.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "AisStatus" ) ;
			this.TB_STA_17.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "OwnAisStatus" ) ;
			this.TB_STA_18.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "TrueWindAngleAndSpeedStatus" ) ;
			this.TB_STA_19.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "TrueWindDirectionStatus" ) ;
			this.TB_STA_20.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "ApparentWindStatus" ) ;
			this.TB_STA_21.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "VelocityMadeGoodStatus" ) ;
			this.TB_STA_22.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "FuelRateStatus" ) ;
			this.TB_STA_23.Text = status;
			status = Ralsabex.FarApi.Api.GetSetting ( "FuelLevelStatus" ) ;
			this.TB_STA_24.Text = status;

		}

		/// <summary>
		/// Takes the row's selected combo item and splits it on '='. Only the second part is used:
		/// it is written as "Id=" plus that part to the row's sourceType + "Source" setting and
		/// then returned. For an item "a=b", "Id=b" is written and "b" returned; for "a=b=c", "c"
		/// is dropped and "b" returned. With no selection, no '=' or no combo box, nothing is
		/// written and an empty string is returned.
		/// </summary>
		private string SetPrimarySource ( int index )
		{
			Control[] c = this.Controls.Find ( "CB_LST_" + index.ToString() , true ) ;
			if (c.Length > 0)
			{
				string _str = ( string ) ((ComboBox)c[0]).SelectedItem ;
				string[] buf ;
				if ( _str == null )
				{
					return string.Empty ;
				}
					
				buf = _str.Split ( new char[] {'='} ) ;
				if ( buf.Length < 2 )
				{
					return string.Empty ;
				}
				// index-1 turns the 1-based row number back into the KindOfSource position.
				SettingsDllAccess.StSetSetting( Ralsabex.FarApi.Api.KindOfSource[index-1].sourceType + "Source",
					"Id=" + buf[1] ) ;

				return buf[1];
			}
			return string.Empty ;
		}
		
		/// <summary>
		/// Handlers 1 to 24 differ only in row number. Each one shows the id written, or an empty
		/// string when nothing was written, in that row's primary box.
		/// </summary>
		private void CB_LST_1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_1).Text = SetPrimarySource ( 1 ) ;
		}

		private void CB_LST_2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_2).Text = SetPrimarySource ( 2 ) ;
		}

		private void CB_LST_3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_3).Text = SetPrimarySource ( 3 ) ;
		}

		private void CB_LST_4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_4).Text = SetPrimarySource ( 4 ) ;
		}

		private void CB_LST_5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_5).Text = SetPrimarySource ( 5 ) ;
		}

		private void CB_LST_6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_6).Text = SetPrimarySource ( 6 ) ;
		}

		private void CB_LST_7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_7).Text = SetPrimarySource ( 7 ) ;
		}

		private void CB_LST_8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_8).Text = SetPrimarySource ( 8 ) ;
		}

		private void CB_LST_9_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_9).Text = SetPrimarySource ( 9 ) ;
		}

		private void CB_LST_10_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_10).Text = SetPrimarySource ( 10 ) ;
		}

		private void CB_LST_11_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_11).Text = SetPrimarySource ( 11 ) ;
		}

		private void CB_LST_12_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_12).Text = SetPrimarySource ( 12 ) ;
		}

		private void CB_LST_13_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_13).Text = SetPrimarySource ( 13 ) ;
		}

		private void CB_LST_14_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_14).Text = SetPrimarySource ( 14 ) ;
		}

		private void CB_LST_15_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_15).Text = SetPrimarySource ( 15 ) ;
		}

		private void CB_LST_16_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_16).Text = SetPrimarySource ( 16 ) ;
		}

		private void CB_LST_17_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_17).Text = SetPrimarySource ( 17 ) ;
		}

		private void CB_LST_18_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_18).Text = SetPrimarySource ( 18 ) ;
		}

		private void CB_LST_19_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_19).Text = SetPrimarySource ( 19 ) ;
		}

		private void CB_LST_20_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_20).Text = SetPrimarySource ( 20 ) ;
		}

		private void CB_LST_21_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_21).Text = SetPrimarySource ( 21 ) ;
		}

		private void CB_LST_22_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_22).Text = SetPrimarySource ( 22 ) ;
		}

		private void CB_LST_23_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_23).Text = SetPrimarySource ( 23 ) ;
		}

		/// <summary>
		/// Row 24 is the last row with controls. A new row needs its four named controls and a
		/// handler like these.
		/// </summary>
		private void CB_LST_24_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((TextBox)this.TB_PRI_24).Text = SetPrimarySource ( 24 ) ;
		}

	}
}
