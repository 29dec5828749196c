/*
 * Drives the program's main window, dialogs and tool strips through the tasks it offers, against
 * the peer devices that Unit provides on loopback. The constructor turns off the startup search,
 * empties the saved device list and points every library's search at loopback. Dispose resets all
 * settings, because closing the main window saves them. Tests find controls with find, which walks
 * the control tree, and menu items with item, which walks nested drop-downs; private members are
 * reached through Reflect. Most tests show a form, pump its messages with Application.DoEvents,
 * act, then poll with Unit.WaitUntil under a time limit, because connects, polls and searches take
 * time to complete.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using CommonLibrary.UserControls;
using ObneVex.Components;
using ObneVex.Devices;
using ObneVex.Forms;
using ObneVex.MenuStrips;
using ObneVex.ToolStrips;
using ObneVex.UserControls;
using Xunit;

namespace ObneVex.Tests
{
    // The jobs of the program, through its main window and dialogs, against the stand-ins of one
    // unit on 127.0.0.1 (run under xvfb-run).
    public class ProgramTests : IDisposable
    {
        public ProgramTests()
        {
            // No search at start (the tests that search start it themselves), an empty saved
            // list, and every search pointed at loopback.
            CommonLibrary.Properties.Settings.Default.SettingDefaultStartupDiscoveryOption = StartupDiscoveryOptionsType.Never.ToString();
            CommonLibrary.Properties.Settings.Default.SettingNetworkDeviceList.Clear();
            // With this off, disconnects go ahead without a warning.
            CommonLibrary.Properties.Settings.Default.SettingShowWarningWhenDisconnecting = false;
            RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryAddress = "127.0.0.1";
            AudioStreamerLibrary.Properties.Settings.Default.SettingIxleniaDiscoveryAddress = "127.0.0.1";
            VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultAxisDiscoveryAddress = "127.0.0.1";
            SerialPortServerLibrary.Properties.Settings.Default.SettingDefaultLantronixDiscoveryAddress = "127.0.0.1";
        }

        // The main window saves settings when it closes; the test runner's settings file is shared
        // with other parts' tests, so they go back to their defaults.
        public void Dispose()
        {
            CommonLibrary.Properties.Settings.Default.Reset();
            RouterLibrary.Properties.Settings.Default.Reset();
            AudioStreamerLibrary.Properties.Settings.Default.Reset();
            VideoStreamerLibrary.Properties.Settings.Default.Reset();
            SerialPortServerLibrary.Properties.Settings.Default.Reset();
            // The program's own settings are reset as well: the constructor leaves them alone, but
            // the main window writes them on close.
            ObneVex.Properties.Settings.Default.Reset();
        }

        /// <summary>
        /// Searches depth-first in Controls order: the control itself is tested first, then each
        /// child's whole subtree. The first match in that order is returned, or null when none
        /// matches. Because T only needs to be a class, an interface that a control implements is
        /// found as well.
        /// </summary>
        private static T find<T>(Control control) where T : class
        {
            if (control is T) return control as T;
            foreach (Control child in control.Controls)
            {
                T found = find<T>(child);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Clicks the menu item with the given Name, wherever it sits among the menu's drop-downs.
        /// </summary>
        private static void click(MenuStrip menu, string name)
        {
            item(menu.Items, name).PerformClick();
        }

        /// <summary>
        /// Checks the items of one level by Name, and for each menu item searches its drop-down
        /// before moving to the next item. Items that are not menu items are not opened.
        /// </summary>
        private static ToolStripItem item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem candidate in items)
            {
                if (candidate.Name == name) return candidate;
                ToolStripMenuItem menuItem = candidate as ToolStripMenuItem;
                ToolStripItem found = menuItem == null ? null : item(menuItem.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        // Job 1: the main window starts with the TELVOTEC menu and views; Options and About open.
        [Fact]
        public void MainWindowShowsMenuAndOpensOptionsAndAbout()
        {
            using (TelvotecDeviceFormMain form = new TelvotecDeviceFormMain())
            {
                form.Show();
                // DoEvents runs the queued window messages so the shown form finishes loading
                // before its parts are checked.
                Application.DoEvents();

                TelvotecMenuStripMain menu = Assert.IsType<TelvotecMenuStripMain>(form.MainMenuStrip);
                Assert.IsType<TelvotecToolStripSystem>(form.SystemToolStrip);
                Assert.NotNull(find<TelvotecDeviceManagerThumbnailPanel>(form));

                // The TELVOTEC options dialog, its Devices branch holding the router's page.
                string options = null, routerParent = null;
                // The callback reads the dialog while it is shown and stores its values in locals,
                // which are checked after the dialog closes. Nodes.Find with true searches the
                // whole tree by node name, and FirstOrDefault leaves null when the router node is
                // missing.
                using (Reflect.CloseWhenShown<BaseDialog>(dialog =>
                {
                    options = dialog.GetType().Name;
                    routerParent = find<TreeView>(dialog).Nodes.Find("treeNodeRouter", true).Select(node => node.Parent.Text).FirstOrDefault();
                }))
                    click(menu, "toolStripMenuItemOptionsAndSettings");
                Assert.Equal("FormTelvotecDeviceOptions", options);
                Assert.Equal("Devices", routerParent);

                string aboutTitle = null;
                using (Reflect.CloseWhenShown<MessageDialog>(dialog => aboutTitle = dialog.Text))
                    click(menu, "toolStripMenuItemAbout");
                Assert.Equal("About", aboutTitle);
                form.Close();
            }
        }

        // Job 2: the add dialog hands back a whole unit at the address entered.
        [Fact]
        public void AddUnitCreatesWholeUnitAtAddress()
        {
            using (FormAddNewTelvotecDevice dialog = new FormAddNewTelvotecDevice())
            {
                dialog.Show();
                TextBoxIPv4Address address = Reflect.Field<TextBoxIPv4Address>(dialog, "textBoxIpAddress");
                Button ok = Reflect.Field<Button>(dialog, "buttonOk");

                // A valid address enables OK once DoEvents has run the box's change handling.
                address.IpAddress = "127.0.0.1";
                Application.DoEvents();
                Assert.True(ok.Enabled);
                ok.PerformClick();

                // After OK, the dialog's NetworkDevice holds the new unit, of the full type with
                // all seven devices.
                TelvotecDevice unit = Assert.IsType<TelvotecDevice>(dialog.NetworkDevice);
                Assert.Equal("127.0.0.1", unit.RemoteIpAddress);
                Assert.Equal(TelvotecDeviceTypes.TELVOTEC, unit.TelvotecType);
                Assert.True(unit.HasRouter && unit.HasPanTilt && unit.HasCameraController && unit.HasVideoStreamer
                    && unit.HasAudioStreamer && unit.HasAudioAmplifier && unit.HasSpotlight);
                unit.Dispose();
            }
        }

        // Job 2: a unit in the main window connects, shows its status and thumbnail, and the
        // device list is saved and read back.
        [Fact]
        public void UnitConnectsShowsStatusAndDeviceListSavesAndReloads()
        {
            // Declared first, so Unit is disposed last, after the window.
            using (Unit stands = new Unit())
            using (TelvotecDeviceFormMain form = new TelvotecDeviceFormMain())
            {
                form.Show();
                Application.DoEvents();
                TelvotecDeviceManagerThumbnailPanel panel = find<TelvotecDeviceManagerThumbnailPanel>(form);
                TelvotecDevice unit = stands.NewTelvotec();
                // AddDevice is private. The cast gives the argument the interface type that the
                // panel's list holds.
                Reflect.Call(panel, "AddDevice", (INetworkDevice)unit);
                // Selecting index 0 is what makes the unit the form's selected device.
                panel.SelectedNetworkDeviceIndex = 0;
                Application.DoEvents();
                Assert.Same(unit, form.SelectedNetworkDevice);
                Assert.NotNull(find<TelvotecThumbnail>(panel));

                click(form.MainMenuStrip, "toolStripMenuItemConnect");
                // Connecting the unit and its devices is allowed up to 40 s.
                Unit.WaitUntil(() => unit.ConnectionState == ConnectionStateType.Connected, 40000, "unit connected");

                using (TelvotecDeviceDialogStatus status = new TelvotecDeviceDialogStatus())
                {
                    status.Telvotec = unit;
                    status.Show();
                    Application.DoEvents();
                    TelvotecUserControlStatus general = find<TelvotecUserControlStatus>(status);
                    Assert.Same(unit, general.Telvotec);
                    DataGridView grid = Reflect.Field<DataGridView>(general, "DataGridViewMain");
                    // Counts rows whose second cell reads Connected. Convert.ToString turns a null
                    // cell into an empty string, so rows that are still empty count as not
                    // connected.
                    Func<int> connectedRows = () => grid.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells[1].Value) == "Connected");
                    // The unit's own row and its seven devices.
                    Unit.WaitUntil(() => connectedRows() == 8, 15000, "unit and seven devices shown connected");
                    status.Close();
                }

                // Saves the list, closes the unit and loads the list back; exactly one unit must
                // come back, rebuilt from the saved entry.
                panel.SaveNetworkDeviceList();
                unit.Close("test");
                panel.LoadNetworkDeviceList();
                TelvotecDevice reloaded = Assert.IsType<TelvotecDevice>(Assert.Single(Reflect.Property<System.Collections.Generic.List<INetworkDevice>>(panel, "NetworkDeviceList")));
                Assert.Equal("127.0.0.1", reloaded.RemoteIpAddress);
                // The saved port is the router's API port at the unit's address, and that is the
                // port the reloaded unit carries.
                Assert.Equal(stands.Router.ApiPort("127.0.0.1"), reloaded.RemotePort);
                form.Close();
            }
        }

        // Job 2: with the router's power switched off, as its tool strip does, the reconnect after
        // configuring ends: the unit takes the router's state and reports the connect complete.
        [Fact]
        public void ReconnectWithRouterPowerOffCompletesWithTheRoutersState()
        {
            using (Unit stands = new Unit())
            {
                TelvotecDevice unit = stands.NewTelvotec();
                unit.Connect();
                Unit.WaitUntil(() => unit.ConnectionState == ConnectionStateType.Connected, 40000, "unit connected");
                // Switches the router's power off, as its tool strip would. The wait lasts until a
                // poll reads the state back as off.
                unit.Router.PowerState = false;
                Unit.WaitUntil(() => !unit.Router.PowerState, 15000, "router power read back off");
                bool completed = false;
                // Subscribed before the configure toggle so that a quick completion is not missed.
                unit.ProgressCompletedEvent += (sender, e) => completed = true;

                // Turning configure on and then off starts the reconnect that follows configuring.
                unit.ConfigureState = true;
                unit.ConfigureState = false;
                Unit.WaitUntil(() => completed, 15000, "reconnect completed");
                Assert.Equal(ConnectionStateType.Connected, unit.ConnectionState);
                // The unit itself reports Connected, while the spotlight stays not connected with
                // the router's power off.
                Assert.Equal(ConnectionStateType.Not_Connected, unit.Spotlight.ConnectionState);
                unit.Close("test");
                unit.Dispose();
            }
        }

        // Job 2: a custom unit, as a generic search answer makes it, has no devices yet; it is
        // saved to the device list and closed without them.
        [Fact]
        public void CustomUnitWithoutDevicesIsSavedAndClosed()
        {
            TelvotecDevice custom = new TelvotecDevice(TelvotecDeviceTypes.Custom);
            // The first element of the unit's string array is its type name.
            Assert.Equal(TelvotecDeviceTypes.Custom.ToString(), custom.ToStringArray()[0]);
            // Close and Dispose must both succeed even though the unit has no devices.
            custom.Close("test");
            custom.Dispose();
        }

        // Job 2: the unit search runs each library's search with its settings (enabled, port,
        // address) and lists the router, audio player, video streamer and serial-port server.
        [Fact]
        public void DiscoveryFindsEachStandInAtConfiguredPorts()
        {
            // Each library's search is enabled on its own port, 29701 to 29704, so each answer can
            // come only from its own peer.
            RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryEnabled = true;
            RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryPort = 29701;
            AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultIxleniaDiscoveryEnabled = true;
            AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultIxleniaDiscoveryPort = 29702;
            VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultAxisDiscoveryEnabled = true;
            VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultAxisDiscoveryPort = 29703;
            SerialPortServerLibrary.Properties.Settings.Default.SettingDefaultLantronixDiscoveryEnabled = true;
            SerialPortServerLibrary.Properties.Settings.Default.SettingDefaultLantronixDiscoveryPort = 29704;
            // Holds the router's files and is deleted once the servers are disposed.
            string files = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ObneVexDiscovery-" + Guid.NewGuid().ToString("N"));
            using (MikroTikRouter.MikroTikRouterServer router = new MikroTikRouter.MikroTikRouterServer("127.0.0.1", Unit.FreeTcpPort(), 0, 29701, "admin", "<password>", files))
            using (IxleniaPlayer.IxleniaPlayerStandIn audio = new IxleniaPlayer.IxleniaPlayerStandIn())
            using (LantronixDevice.LantronixDeviceServer serial = new LantronixDevice.LantronixDeviceServer("127.0.0.1", 29704))
            using (TelvotecDeviceDiscovery discovery = new TelvotecDeviceDiscovery())
            {
                // The Axis search asks the mDNS port the code names, from its configured port.
                AxisDevice.AxisDeviceServer video = new AxisDevice.AxisDeviceServer();
                // 29702, the audio search port set above, is passed as the last argument.
                audio.Start(0, 0, 0, 0, 0, 0, 29702);
                video.Start(0, VideoStreamerLibrary.Devices.AxisDeviceDiscovery.MULTICAST_DNS_UDP_PORT);
                bool completed = false;
                discovery.DiscoveryCompleted += (s, e) => completed = true;
                // A port that cannot be opened cancels the search.
                discovery.DiscoveryPortAccessErrorEvent += (s, e) => discovery.CancelDiscovery();
                // Started from a window's thread, as the program starts it: the searches report on it.
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                discovery.StartDiscovery();
                Unit.WaitUntil(() => completed, 20000, "discovery completed");
                // The video server is not in a using, so it is stopped here by hand.
                video.Stop();

                // The order is fixed: router, audio player, video streamer, then serial-port
                // server, and each answer comes from loopback.
                Assert.Equal(new[] { "MikroTikDiscoveryResponse", "IxleniaDiscoveryResponse", "AxisDiscoveryResponse", "LantronixDiscoveryResponse" },
                    discovery.DiscoveryResponseList.Select(r => r.GetType().Name));
                Assert.All(discovery.DiscoveryResponseList, r => Assert.Equal("127.0.0.1", r.IpAddress));
                // The router's answer carries the MAC address that its server publishes.
                Assert.Equal(MikroTikRouter.MikroTikRouterServer.MacAddress, discovery.DiscoveryResponseList[0].MacAddress);
            }
            System.IO.Directory.Delete(files, true);
        }

        // Job 3: the status dialog hands each device of the unit to its library's controls.
        [Fact]
        public void StatusDialogReachesEachDevice()
        {
            // true also checks the router and spotlight pages, which the tools dialog lacks.
            checkDialogReachesEachDevice(() => new TelvotecDeviceDialogStatus(), true);
        }

        // Job 3: the tools dialog's pan/tilt, audio and video pages hand their devices on.
        [Fact]
        public void ToolsDialogReachesEachDevice()
        {
            checkDialogReachesEachDevice(() => new TelvotecDeviceDialogTools(), false);
        }

        // Job 3: System -> Configure opens, connects the unit's router and hands it to the
        // restore control.
        [Fact]
        public void ConfigureDialogOpensWithRouter()
        {
            using (Unit stands = new Unit())
            using (TelvotecDeviceDialogAdvanced dialog = new TelvotecDeviceDialogAdvanced())
            {
                TelvotecDevice unit = stands.NewTelvotec();
                // Handing the unit over and showing the dialog is all the test does; the router is
                // connected by the dialog itself.
                dialog.Telvotec = unit;
                dialog.Show();
                RouterLibrary.UserControls.RouterUserControlRestoreFactoryDefaults restore = find<RouterLibrary.UserControls.RouterUserControlRestoreFactoryDefaults>(dialog);
                Assert.Same(unit.Router, restore.Router);
                // The restore control becomes enabled only once the router is connected, so this
                // wait shows that the dialog connected it.
                Unit.WaitUntil(() => restore.Enabled, 15000, "restore enabled with the router connected");
                dialog.Close();
                unit.Dispose();
            }
        }

        // Job 3: the thumbnail's video panel, playing once the unit is connected, stops and
        // plays again with the unit's video streamer.
        [Fact]
        public void ThumbnailVideoPanelFollowsStreamerStopAndPlay()
        {
            using (Unit stands = new Unit())
            using (TelvotecDeviceFormMain form = new TelvotecDeviceFormMain())
            {
                form.Show();
                TelvotecDeviceManagerThumbnailPanel thumbnails = find<TelvotecDeviceManagerThumbnailPanel>(form);
                TelvotecDevice unit = stands.NewTelvotec();
                Reflect.Call(thumbnails, "AddDevice", (INetworkDevice)unit);
                VideoStreamerLibrary.UserControls.VideoPanelUserControl panel = Reflect.Field<VideoStreamerLibrary.UserControls.VideoPanelUserControl>(find<TelvotecThumbnail>(thumbnails), "videoPanelUserControl");
                // StatusNew is a set of flags. The panel counts as playing when the Playing bit is
                // set, whatever other bits are set.
                Func<bool> playing = () => (panel.StatusNew & (int)VideoStreamerLibrary.VideoPanel.StatusType.Playing) != 0;
                unit.Connect();
                // Waits up to 40 s until the panel is visible, its flags say playing and the
                // streamer agrees.
                Unit.WaitUntil(() => panel.Visible && playing() && unit.VideoStreamer.VideoPanelIsPlaying, 40000, "thumbnail playing once connected");

                // Stopping and then playing the streamer must each show in the panel's flags
                // within 5 s.
                unit.VideoStreamer.Stop();
                Unit.WaitUntil(() => !playing(), 5000, "panel stopped");
                unit.VideoStreamer.Play();
                Unit.WaitUntil(playing, 5000, "panel playing");
                form.Close();
            }
        }

        // Job 1: Options OK saves without "Not Implemented" and keeps the router's login that
        // it did not change, also where it was never stored (it comes from the defaults).
        [Fact]
        public void OptionsOkKeepsStoredRouterLogin()
        {
            RouterLibrary.Properties.Settings settings = RouterLibrary.Properties.Settings.Default;
            Assert.NotNull(settings.SettingDefaultUserName);
            foreach (string name in new[] { "SettingDefaultUserName", "SettingDefaultPassword" })
            {
                // Clearing the serialized value and marking it as not read makes the login read as
                // if it had never been stored.
                settings.PropertyValues[name].SerializedValue = null;
                settings.PropertyValues[name].Deserialized = false;
            }
            string message = null;
            using (FormTelvotecDeviceOptions dialog = new FormTelvotecDeviceOptions())
            using (Reflect.CloseWhenShown<MessageDialog>(shown => message = shown.Text))
            {
                dialog.Show();
                Application.DoEvents();
                // OK belongs to the options control inside the dialog, which is found by its type.
                Reflect.Field<Button>(find<CommonLibrary.UserControls.Options.OptionsUserControl>(dialog), "buttonOK").PerformClick();
                dialog.Close();
            }
            Assert.Null(message);
            // Reload reads the stored settings back, so the checks see what OK saved rather than
            // what is in memory.
            settings.Reload();
            Assert.Equal("admin", settings.SettingDefaultUserName);
            Assert.Equal("<password>", settings.SettingDefaultPassword);
        }

        /// <summary>
        /// Shows a dialog for a new unit and checks that each device page's control holds the very
        /// device object of that unit. The flag adds the router and spotlight checks.
        /// </summary>
        private static void checkDialogReachesEachDevice(Func<TelvotecDeviceDialog> create, bool routerAndSpotlight)
        {
            // The unit is never connected: only the hand-over of device objects is checked, and
            // that needs no peer.
            TelvotecDevice unit = new TelvotecDevice(TelvotecDeviceTypes.TELVOTEC);
            using (TelvotecDeviceDialog dialog = create())
            {
                dialog.Telvotec = unit;
                dialog.Show();
                Application.DoEvents();
                // Each device's page holds its library's controls, handed that device.
                Assert.Same(unit.PanTiltController, find<PanTiltLibrary.UserControls.IPanTiltUserControl>(dialog).PanTiltController);
                Assert.Same(unit.CameraController, find<CameraControllerLibrary.UserControls.ICameraControllerUserControl>(dialog).CameraController);
                Assert.Same(unit.VideoStreamer, find<VideoStreamerLibrary.UserControls.IVideoStreamerUserControl>(dialog).VideoStreamer);
                Assert.Same(unit.AudioAmplifier, find<AudioAmplifierLibrary.UserControls.IAudioAmplifierUserControl>(dialog).AudioAmplifier);
                Assert.Same(unit.AudioStreamer, find<AudioStreamerLibrary.UserControls.IAudioStreamerUserControl>(dialog).AudioStreamer);
                if (routerAndSpotlight)
                {
                    Assert.Same(unit.Router, find<RouterLibrary.UserControls.IRouterUserControl>(dialog).Router);
                    Assert.Same(unit.Spotlight, find<SpotlightLibrary.UserControls.ISpotlightUserControl>(dialog).Spotlight);
                }
                dialog.Close();
            }
            // The unit outlives the dialog and is disposed after the dialog closes.
            unit.Dispose();
        }

        // Job 5: the floating tool strips change the unit's volume, spotlight and pan/tilt.
        [Fact]
        public void ToolStripsChangeVolumeSpotlightAndPanTilt()
        {
            using (Unit stands = new Unit())
            using (TelvotecDeviceFormMain form = new TelvotecDeviceFormMain())
            {
                form.Show();
                Application.DoEvents();
                TelvotecDeviceManagerThumbnailPanel panel = find<TelvotecDeviceManagerThumbnailPanel>(form);
                TelvotecDevice unit = stands.NewTelvotec();
                // The unit is added and selected so the tool strips take it, as the check on the
                // volume control confirms.
                Reflect.Call(panel, "AddDevice", (INetworkDevice)unit);
                panel.SelectedNetworkDeviceIndex = 0;
                unit.Connect();
                Unit.WaitUntil(() => unit.ConnectionState == ConnectionStateType.Connected, 40000, "unit connected");

                TelvotecAudioToolStrip audio = find<TelvotecAudioToolStrip>(form);
                TelvotecVolumeToolStripControlHost volume = Reflect.Field<TelvotecVolumeToolStripControlHost>(audio, "telvotecVolumeToolStripControlHost");
                Assert.Same(unit, volume.Telvotec);
                int attenuation = stands.Amplifier.AttenuationDb;
                // Picks 20 when the volume is 10 and 10 otherwise, so the new value always differs
                // and the amplifier's attenuation must change.
                Reflect.Call(volume, "SetValue", unit.AudioAmplifier.VolumePercentage == 10 ? 20 : 10);
                Unit.WaitUntil(() => stands.Amplifier.AttenuationDb != attenuation, 10000, "amplifier volume changed");

                TelvotecSpotlightToolStrip spotlight = find<TelvotecSpotlightToolStrip>(form);
                string beam = stands.Spotlight.BeamLevel;
                // Toggling the power changes the beam level the spotlight reports, whatever that
                // level was before.
                Reflect.Field<ToolStripItem>(spotlight, "toolStripButtonPowerToggle").PerformClick();
                Unit.WaitUntil(() => stands.Spotlight.BeamLevel != beam, 10000, "spotlight beam switched");

                unit.PanTiltController.MoveToCoordinates(15, 5);
                // A target of 15 and 5 reads back on the peer as 1500 and 500, since the peer
                // counts in hundredths.
                Unit.WaitUntil(() => stands.PanTilt.Pan == 1500 && stands.PanTilt.Tilt == 500, 15000, "pan/tilt moved away");
                // The unit sends a move only when its last polled position differs from the target.
                Unit.WaitUntil(() => unit.PanTiltController.OffsetCoordinates != new PanTiltLibrary.MoxaProtocol.CoordinatesFloatType(0, 0), 15000, "position polled");
                TelvotecPanTiltToolStrip panTilt = find<TelvotecPanTiltToolStrip>(form);
                // Home sends the pan/tilt back to 0, 0.
                Reflect.Field<ToolStripItem>(panTilt, "toolStripButtonHome").PerformClick();
                Unit.WaitUntil(() => stands.PanTilt.Pan == 0 && stands.PanTilt.Tilt == 0, 15000, "pan/tilt at home");
                form.Close();
            }
        }
    }
}
