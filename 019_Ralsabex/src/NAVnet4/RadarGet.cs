/*
 * Shows a checklist of radar sensor ids and, on each timer tick, prints the ids queued by
 * SensorCommandCallback together with the value read for each. The queue is static, so the
 * callback can fill it without a form reference, and the tick drains it. Only ids that are checked
 * in the list reach the text box; all other ids are dropped from the queue.
 */
namespace NAVnet4
{
	using System;
	using System.Windows.Forms;

	using Ralsabex.Wrapper;

	public partial class RadarGet : Form
	{
		private static int _maxCount = 10000;
		private static System.Collections.Queue _eventCommand = new System.Collections.Queue(_maxCount);

		public RadarGet()
		{
			string Id;
			int idx = 0;
			InitializeComponent();

			// The timer stays stopped while the list is filled and is restarted once filling ends.
			timer1.Enabled = false;

			for (int i = 0; i < Sensor.SensorTable.Length; i++)
			{
				if (Sensor.GetSensorId(i, out Id) == 0)
				{
					Sensor.SensorType type;

					if (Sensor.GetSensorType(i, out type) == 0)
					{
						if (type == Sensor.SensorType.Radar)
						{
							CLB_SensorIds.Items.Add(Id);
							// idx counts only the items added so far, so it is the index of the
							// item just added.
							CLB_SensorIds.SetItemChecked(idx, true);

							idx++;
						}
					}
				}
			}

			timer1.Enabled = true;
		}

		public static void SensorCommandCallback(string id)
		{
			// allow for 10000 events in display time

			if (_eventCommand.Count > _maxCount)
			{
				// Drop the oldest 10%
				for (int i = 0; i < (_maxCount/10); i++)
				{
					// Once more than 10000 ids are waiting, the 1000 oldest are discarded before
					// the new id goes in.
					_eventCommand.Dequeue();
				}
			}

			_eventCommand.Enqueue(id);
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			string Id;
			string value = "";
			string line = "";
			int idx;
			bool append = false;

			while (_eventCommand.Count > 0)
			{
				Id = (string)_eventCommand.Dequeue();

				idx = CLB_SensorIds.Items.IndexOf(Id);

				// Ids missing from the list or left unchecked are discarded, not kept for a later
				// tick.
				if ((idx != -1) && (CLB_SensorIds.GetItemChecked(idx)))
				{
					append = true;
					value = "";
					value = Ralsabex.FarApi.Api.GetSensor(Id);

					line = line + Id;

					// An empty value gives just "Id\r\n"; otherwise the line is "Id = value\r\n".
					if (!String.IsNullOrEmpty(value))
					{
						line = line + " = " + value;
					}

					line = line + "\r\n";
				}
			}

			if (append)
			{
				// Append "line" to the text box.
				RTB_Commands.Text = RTB_Commands.Text + line;
				// Moving the caret to the end and scrolling keeps the newest lines in view.
				RTB_Commands.SelectionStart = RTB_Commands.Text.Length;
				RTB_Commands.ScrollToCaret();
				RTB_Commands.Refresh();
			}
		}

		private void BT_CheckAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < CLB_SensorIds.Items.Count; i++)
			{
				CLB_SensorIds.SetItemChecked(i, true);
			}
		}

		private void BT_RemoveAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < CLB_SensorIds.Items.Count; i++)
			{
				CLB_SensorIds.SetItemChecked(i, false);
			}
		}

		private void BT_ClearDisplay_Click(object sender, EventArgs e)
		{
			RTB_Commands.Text = "";
		}
	}
}
