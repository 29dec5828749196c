/*
 * Runs a form for sending radar commands. Choosing Setting or Action refills CB_SensorId with
 * radar IDs from the sensor tables or the action list. Picking a setting ID loads its current
 * parameter through FarApi, and BT_Set sends TB_Parameter as a setting or an action. A second row
 * sends free-text commands through RadarDllAccess.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;

namespace NAVnet4
{
	public partial class RadarSet : Form
	{
		/// <summary>
		/// Values match the item order in CB_CommandType ("Setting", "Action"), so they are
		/// compared directly with SelectedIndex.
		/// </summary>
		enum CommandType
		{
			Setting,
			Action,
		}

		public RadarSet()
		{
			InitializeComponent();
			// Setting the index raises SelectedIndexChanged, which fills the sensor list as soon
			// as the form opens.
			CB_CommandType.SelectedIndex = (int)CommandType.Setting;
		}

		private void CB_CommandType_SelectedIndexChanged(object sender, EventArgs e)
		{
			CB_SensorId.Items.Clear();
			string id;
			Ralsabex.Wrapper.Sensor.SensorType type;
			Ralsabex.Wrapper.Action.SensorType actType;

			if (CB_CommandType.SelectedIndex == (int)CommandType.Setting)
			{
				//センサーリストをセットする
				for (int no = 0; no < Ralsabex.Wrapper.Sensor.SensorTable.Length; no++)
				{
					// An ID is listed only when both lookups return 0 and the type is Radar.
					if ((Ralsabex.Wrapper.Sensor.GetSensorId(no, out id) == 0) &&
						(Ralsabex.Wrapper.Sensor.GetSensorType(no, out type) == 0) &&
						(type == Ralsabex.Wrapper.Sensor.SensorType.Radar))
					{
						CB_SensorId.Items.Add(id);
					}
				}

				for (int no = 0; no < Ralsabex.Wrapper.Sensor.IWSensorTable.Length; no++)
				{
					if ((Ralsabex.Wrapper.Sensor.GetIWSensorId(no, out id) == 0) &&
						(Ralsabex.Wrapper.Sensor.GetIWSensorType(no, out type) == 0) &&
						(type == Ralsabex.Wrapper.Sensor.SensorType.Radar))
					{
						CB_SensorId.Items.Add(id);
					}
				}

			}
			else
				if (CB_CommandType.SelectedIndex == (int)CommandType.Action)
				{
					// Action IDs are scanned over indices 0 to 999, and indices whose lookups fail
					// are skipped.
					for (int no = 0; no < 1000; no++)
					{
						if ((Ralsabex.Wrapper.Action.GetActionId(no, out id) == 0) &&
							(Ralsabex.Wrapper.Action.GetActionType(no, out actType) == 0) &&
							(actType == Ralsabex.Wrapper.Action.SensorType.Radar))
						{
							CB_SensorId.Items.Add(id);
						}
					}
				}

			//コンボボックスの文字をクリアする
			CB_SensorId.Text = String.Empty;
		}

		private void CB_SensorId_SelectedIndexChanged(object sender, EventArgs e)
		{
			TB_Parameter.Text = String.Empty;

			// In Action mode the parameter box is left empty.
			if (CB_CommandType.SelectedIndex == (int)CommandType.Setting)
			{
				//コンボボックスに表示されているパラメータをテキストボックスに表示する
				TB_Parameter.Text = Ralsabex.FarApi.Api.GetSensor((string)CB_SensorId.SelectedItem);
			}
		}

		private void BT_Set_Click(object sender, EventArgs e)
		{
			// Text is used instead of SelectedItem, so an ID typed by hand is sent too.
			string sensor = CB_SensorId.Text;
			string result = "OK";

			if (CB_CommandType.SelectedIndex == (int)CommandType.Action)
			{
				//動作命令送信
				Ralsabex.Wrapper.Action.ExecuteAction(sensor, TB_Parameter.Text);

			}
			else
			{
				// Only an exception from SetSensor changes the result to "SEND ERROR".
				try
				{
					//機器のパラメータ設定
					Ralsabex.FarApi.Api.SetSensor(sensor, TB_Parameter.Text);
				}
				catch (Exception)
				{
					result = "SEND ERROR";
				}
			}

			TB_Result.Text = result;
		}

		private void button2_Click(object sender, EventArgs e)
		{
			Process.Start(@"FAR1507_SensorIdList.xls");
			Process.Start(@"SensorIDTest.xls");
		}

		private void button3_Click(object sender, EventArgs e)
		{
			// Index 1 is "REQUEST". Any other selection, including none (-1), sends a SET with
			// textBox4 as the value.
			if (this.comboBox3.SelectedIndex == 1)
			{
				DllAccess.RadarDllAccess.RmcReqFreeCommand(0,this.textBox3.Text);
			}
			else
			{
				DllAccess.RadarDllAccess.RmcSetFreeCommand(0, this.textBox3.Text,this.textBox4.Text);
			}
		}
	}
}
