/*
 * Drives MainForm and SettingsForm through UnitSession by calling event handlers by name, then
 * checks which windows open and that shown and set values agree with the Api. Both tests share the
 * "Unit" collection, so xUnit runs them one at a time.
 */
using System;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Xunit;

namespace NAVnet4.Tests
{
    [Collection("Unit")]
    public class MainFormTests
    {
        [Fact]
        public void EachButtonOpensItsWindowOnce()
        {
            MainForm main = new MainForm();
            var buttons = new (string Handler, Type Window)[]
            {
                ("button1_Click", typeof(Radar)), ("button2_Click", typeof(SettingsForm)), ("button3_Click", typeof(SensorData)),
                ("button5_Click", typeof(RemoteControl)), ("button6_Click", typeof(UIPFunc)), ("button7_Click", typeof(ControlHead)),
                ("btnProductInfo_Click", typeof(ProductInfo)), ("btnValtevikGmm_Click", typeof(ValtevikGmm)), ("button8_Click", typeof(Etr)),
                ("btnNmea0183_Click", typeof(Nmea0183)), ("button5_Click_1", typeof(SourceSelection)), ("button11_Click", typeof(DemoPlayer)),
                ("button4_Click", typeof(WifiSettings)), ("btnAutoPilot_Click", typeof(TxWpt)),
            };

            foreach (var button in buttons)
            {
                // A copy is taken because Application.OpenForms changes as windows open.
                var before = new System.Collections.ArrayList(Application.OpenForms);
                UnitSession.Click(main, button.Handler);
                // The second click must add no window: after both clicks, exactly one new form of
                // the expected type is open.
                UnitSession.Click(main, button.Handler);

                var opened = new System.Collections.ArrayList();
                foreach (Form form in Application.OpenForms)
                {
                    if (!before.Contains(form)) opened.Add(form.GetType());
                }
                Assert.Equal(new object[] { button.Window }, opened.ToArray());
            }

            // The window shows the radar's values read through the API.
            Assert.Equal(Api.GetSensor("RadarConnectionStatus"), UnitSession.Value(UnitSession.Open<Radar>(), "RadarConnectionStatus"));
            main.Close();
        }

        [Fact]
        public void SettingsWindowShowsAndSetsValuesThroughApi()
        {
            MainForm main = new MainForm();
            UnitSession.Click(main, "button2_Click");
            SettingsForm settings = UnitSession.Open<SettingsForm>();
            Api.SetSetting("ShipKeelDraft", "2.5");
            // The value is set through the Api before RefreshValues, so the window must read it
            // back.
            settings.RefreshValues();

            Assert.Equal("2.5", UnitSession.Value(settings, "ShipKeelDraft"));

            ListView list = UnitSession.Field<ListView>(settings, "listView1");
            foreach (ListViewItem item in list.Items)
            {
                // Selects only the ShipKeelDraft row, which BT_Set_Click then updates from
                // TB_Value.
                item.Selected = item.Text == "ShipKeelDraft";
            }
            UnitSession.Field<TextBox>(settings, "TB_Value").Text = "3.0";
            UnitSession.Click(settings, "BT_Set_Click");

            // A value set through the window shows both in the Api and in the window's list.
            Assert.Equal("3.0", Api.GetSetting("ShipKeelDraft"));
            Assert.Equal("3.0", UnitSession.Value(settings, "ShipKeelDraft"));
            settings.Close();
            main.Close();
        }
    }
}
