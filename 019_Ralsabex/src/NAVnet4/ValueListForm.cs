using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NAVnet4
{
	/// <summary>
	/// The plain window the test tool's value forms share: one row per id with its value, read
	/// again every second; a form that can set values also gets a value box and a Set button that
	/// write the value for the selected row's id.
	/// </summary>
	public class ValueListForm : Form
	{
		protected ListView listView1;
		protected FlowLayoutPanel panelButtons;
		protected TextBox TB_Value;
		protected Button BT_Set;
		protected Timer timer1;

		protected ValueListForm(string title, bool canSet)
		{
			this.Text = title;
			this.ClientSize = new System.Drawing.Size(480, 480);
			this.listView1 = new ListView();
			this.listView1.Dock = DockStyle.Fill;
			this.listView1.View = View.Details;
			this.listView1.FullRowSelect = true;
			this.listView1.MultiSelect = false;
			this.listView1.Columns.Add("Id", 230);
			this.listView1.Columns.Add("Value", 220);
			this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
			this.panelButtons = new FlowLayoutPanel();
			this.panelButtons.Dock = DockStyle.Top;
			this.panelButtons.AutoSize = true;
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panelButtons);
			if (canSet)
			{
				this.TB_Value = new TextBox();
				this.TB_Value.Width = 300;
				this.BT_Set = new Button();
				this.BT_Set.Text = "Set";
				this.BT_Set.Click += new EventHandler(this.BT_Set_Click);
				this.panelButtons.Controls.Add(this.TB_Value);
				this.panelButtons.Controls.Add(this.BT_Set);
			}
			this.timer1 = new Timer();
			this.timer1.Interval = 1000;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			this.Load += new EventHandler(this.timer1_Tick);
			this.FormClosing += delegate { this.timer1.Enabled = false; };
			this.timer1.Enabled = true;
		}

		/// <summary>The rows to show, each { id, value }.</summary>
		protected virtual IEnumerable<string[]> ReadValues()
		{
			yield break;
		}

		/// <summary>Writes the value typed for the selected id.</summary>
		protected virtual void SetValue(string id, string value)
		{
		}

		/// <summary>Adds a button to the row above the list.</summary>
		protected void AddButton(string text, EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			button.AutoSize = true;
			button.Click += click;
			this.panelButtons.Controls.Add(button);
		}

		/// <summary>Reads every value again; rows are updated in place so the selection stays.</summary>
		public void RefreshValues()
		{
			int count = 0;
			this.listView1.BeginUpdate();
			foreach (string[] row in ReadValues())
			{
				if (count < this.listView1.Items.Count)
				{
					this.listView1.Items[count].Text = row[0];
					this.listView1.Items[count].SubItems[1].Text = row[1];
				}
				else
				{
					this.listView1.Items.Add(new ListViewItem(row));
				}
				count++;
			}
			while (this.listView1.Items.Count > count)
			{
				this.listView1.Items.RemoveAt(count);
			}
			this.listView1.EndUpdate();
		}

		/// <summary>Reads one value; a read that fails shows its error in place of the value.</summary>
		protected static string[] Row(string id, Func<string> read)
		{
			string value;
			try
			{
				value = read();
			}
			catch (Exception ex)
			{
				ex = ex.GetBaseException();
				value = "(" + ex.GetType().Name + ": " + ex.Message + ")";
			}
			return new string[] { id, value ?? "" };
		}

		/// <summary>The rows of the sensor table entries of one type, read through Api.GetSensor.</summary>
		protected static IEnumerable<string[]> SensorRows(Ralsabex.Wrapper.Sensor.SensorType sensorType)
		{
			string id;
			Ralsabex.Wrapper.Sensor.SensorType type;
			for (int i = 0; i < Ralsabex.Wrapper.Sensor.SensorTable.Length; i++)
			{
				if ((Ralsabex.Wrapper.Sensor.GetSensorId(i, out id) == 0) &&
					(Ralsabex.Wrapper.Sensor.GetSensorType(i, out type) == 0) &&
					(type == sensorType))
				{
					yield return Row(id, () => Ralsabex.FarApi.Api.GetSensor(id));
				}
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			RefreshValues();
		}

		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.TB_Value != null && this.listView1.SelectedItems.Count > 0)
			{
				this.TB_Value.Text = this.listView1.SelectedItems[0].SubItems[1].Text;
			}
		}

		private void BT_Set_Click(object sender, EventArgs e)
		{
			if (this.listView1.SelectedItems.Count > 0)
			{
				try
				{
					SetValue(this.listView1.SelectedItems[0].Text, this.TB_Value.Text);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				RefreshValues();
			}
		}
	}
}
