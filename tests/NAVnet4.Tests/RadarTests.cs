/*
 * Opens RadarGet and RadarSet from a Radar window and sets GainAManualValue through RadarSet. It
 * then checks the OK result, the Api value, the log line after a timer tick, and the read-back
 * when the id is selected again.
 */
using System.Linq;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Xunit;

namespace NAVnet4.Tests
{
    [Collection("Unit")]
    public class RadarTests
    {
        [Fact]
        public void RadarSetWritesAPropertyAndRadarGetLogsItsChange()
        {
            Radar radar = new Radar();
            UnitSession.Click(radar, "BT_RadarGet_Click");
            UnitSession.Click(radar, "BT_RadarSet_Click");
            RadarGet get = UnitSession.Open<RadarGet>();
            RadarSet set = UnitSession.Open<RadarSet>();

            ComboBox ids = UnitSession.Field<ComboBox>(set, "CB_SensorId");
            Assert.Contains("GainAManualValue", ids.Items.Cast<object>());
            ids.SelectedItem = "GainAManualValue";
            UnitSession.Field<TextBox>(set, "TB_Parameter").Text = "61";
            UnitSession.Click(set, "BT_Set_Click");

            Assert.Equal("OK", UnitSession.Field<TextBox>(set, "TB_Result").Text);
            Assert.Equal("61", Api.GetSensor("GainAManualValue"));

            // The radar reports the change; the sensor callback the start registered queues it for the log.
            UnitSession.Click(get, "timer1_Tick");
            Assert.Contains("GainAManualValue = 61", UnitSession.Field<RichTextBox>(get, "RTB_Commands").Text);

            // Selecting the id again reads the value back into the parameter box.
            ids.SelectedItem = "GainBManualValue";
            // Switching to another id first forces a real selection change; setting the same item
            // again would change nothing.
            ids.SelectedItem = "GainAManualValue";
            Assert.Equal("61", UnitSession.Field<TextBox>(set, "TB_Parameter").Text);

            get.Close();
            set.Close();
            radar.Close();
        }
    }
}
