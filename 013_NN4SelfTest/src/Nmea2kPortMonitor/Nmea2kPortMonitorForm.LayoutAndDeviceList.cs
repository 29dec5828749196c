/*
 * Builds and drives an NMEA 2000 port monitor form. The form has a read-only grid of devices on
 * top and a four-page tab control below, for general details, transmit PGN list, receive PGN list
 * and transmitted PGNs. There is also a start/stop button. Device data comes from
 * ProductInfoDllaccess into the shared `info`/`myinfo` structs. Changing the grid row or the tab
 * re-reads the selected device and switches which native callbacks are registered: the PGN-list
 * callback or the PGN stream. It then redraws the matching page. NowUniqueNumber[0] holds the
 * selected device's unique number, and slots 1 and 2 hold the devices whose TX and RX lists last
 * arrived. The PGN lists are shown only when these match. MakeOwn2KComponent creates the controls
 * hidden, and the Load handler makes them visible and fills them.
 */
namespace Nmea2kPortMonitor
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using DllAccess;
    using System.Threading;

    /// <summary>
    /// Summary description for Nmea2kPortMonitorForm.
    /// </summary>
    public partial class Nmea2kPortMonitorForm : System.Windows.Forms.Form
    {
        private void Own2KPortMonitorbuttonReturn_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the transmitted-PGN stream. Stopping unregisters the PGN callback and relabels
        /// the button Restart. Starting registers it again and relabels it Stop, which matches the
        /// initial label set in MakeOwn2KComponent.
        /// </summary>
        private void Own2KPortMonitorbuttonStartStop_Click(object sender, System.EventArgs e)
        {
            if (TransmitPGNsOnOff)
            {
                TransmitPGNsOnOff = false;
                this.PortMonitor2KStopCallBackPGNs();
                this.Own2Kbutton[1].Text = NN4SelfTest.Properties.Nmea2kPortMonitor.Restart;
            }
            else
            {
                TransmitPGNsOnOff = true;
                this.PortMonitor2KStartCallBackPGNs();
                this.Own2Kbutton[1].Text = NN4SelfTest.Properties.Nmea2kPortMonitor.Stop;
            }
        }

        private void Own2KDataGrid_CurrentCellChanged(object sender, System.EventArgs e)
        {

            // Selecting the whole row makes a click on any column behave as a device selection.
            DataGridCell cell = Own2KDataGrid.CurrentCell;
            int row = cell.RowNumber;
            Own2KDataGrid.Select(row);

            // The own product's uniqueID is the first argument to every PI_Get2KProductInfo
            // lookup. The grid row number is passed as the device index, cast to byte.
            ProductInfoDllaccess.PI_GetMyProductInfo(ref myinfo);
            ProductInfoDllaccess.PI_Get2KProductInfo(myinfo.uniqueID, (byte)row, ref info);
           
            // Recorded so DisplayPortMonitor2KPGNList can check that a received PGN list belongs
            // to this device.
            this.NowUniqueNumber[0] = info.nf_sa.UniqueNumber;

            bool DeviceListChange = false;
            // Separate structs are used so that looking up the previously selected row does not
            // overwrite `info`, which still describes the newly selected one.
            ProductInfoDllaccess.PRODUCTINFO LastProductInfo = new ProductInfoDllaccess.PRODUCTINFO();
            ProductInfoDllaccess.N2K_ProductInfo LastN2K_ProductInfo = new ProductInfoDllaccess.N2K_ProductInfo();

            ProductInfoDllaccess.PI_GetMyProductInfo(ref LastProductInfo);
            ProductInfoDllaccess.PI_Get2KProductInfo(LastProductInfo.uniqueID, (byte)LastRowNumber, ref LastN2K_ProductInfo);

            // Compares the device at the previous row with the new one. For example, moving from
            // row 2 to row 3 with different unique numbers sets DeviceListChange. Clicking another
            // column of the same row leaves it false, so the page is not rebuilt.
            if (LastN2K_ProductInfo.nf_sa.UniqueNumber != this.NowUniqueNumber[0])
            {
                DeviceListChange = true;
            }

            // General page: both native callbacks are unregistered and the button is hidden. The
            // details text is redrawn only when the device changed.
            if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.GENERAL)
            {
                RemoveAllTransPGN(info.nf_sa);
                this.PortMonitor2KStopCallBackPGNList();
                this.PortMonitor2KStopCallBackPGNs();

                Own2Kbutton[1].Visible = false;

                if (DeviceListChange)
                {
                    DisplayPortMonitor2KDeviceDetails();
                }
            }
            // Transmit and receive pages register the list callback, stop the PGN stream and send
            // a PGN-list request to the bus. On a device change they redraw list 0 (TX) or 1 (RX)
            // from whatever TxItems/RxItems hold at that moment.
            if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.TRANSMIT)
            {
                RemoveAllTransPGN(info.nf_sa);
                this.PortMonitor2KStartCallBackPGNList();
                this.PortMonitor2KStopCallBackPGNs();

                Own2Kbutton[1].Visible = false;

                ProductInfoDllaccess.PI_TxN2KPgnListRequest();
                if (DeviceListChange)
                {
                    DisplayPortMonitor2KPGNList(0);
                }
            }
            else if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.RECEIVE)
            {
                RemoveAllTransPGN(info.nf_sa);
                this.PortMonitor2KStartCallBackPGNList();
                this.PortMonitor2KStopCallBackPGNs();

                Own2Kbutton[1].Visible = false;

                ProductInfoDllaccess.PI_TxN2KPgnListRequest();
                if (DeviceListChange)
                {
                    DisplayPortMonitor2KPGNList(1);
                }
            }
            else if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.TRANSPGN)
            {
                // Transmitted-PGN page: the list callback is swapped for the PGN stream, and the
                // start/stop button is shown only here. Earlier PGN entries are cleared only when
                // the device changed.
                if (DeviceListChange)
                {
                    RemoveAllTransPGN(info.nf_sa);
                }
                this.PortMonitor2KStopCallBackPGNList();
                this.PortMonitor2KStartCallBackPGNs();

                Own2Kbutton[1].Visible = true;
            }

            // Stored so the next cell change, and a rebuild of the device list, can restore or
            // compare against this cell.
            LastRowNumber = row;
            LastColumnNumber = Own2KDataGrid.CurrentCell.ColumnNumber;
        }

        private void Own2KTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Re-reads the device at the current row into `info` and NowUniqueNumber[0] before the
            // page is switched. Unlike a cell change, every page is redrawn unconditionally here.
            int row = Own2KDataGrid.CurrentCell.RowNumber;

            ProductInfoDllaccess.PI_GetMyProductInfo(ref myinfo);
            ProductInfoDllaccess.PI_Get2KProductInfo(myinfo.uniqueID, (byte)row, ref info);

            this.NowUniqueNumber[0] = info.nf_sa.UniqueNumber;

            // Always cleared on a tab switch, so the transmitted-PGN page starts empty each time
            // it is entered.
            RemoveAllTransPGN(info.nf_sa);

            if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.GENERAL)
            {
                this.PortMonitor2KStopCallBackPGNList();
                this.PortMonitor2KStopCallBackPGNs();

                Own2Kbutton[1].Visible = false;

                DisplayPortMonitor2KDeviceDetails();
            }
            if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.TRANSMIT)
            {
                this.PortMonitor2KStartCallBackPGNList();
                this.PortMonitor2KStopCallBackPGNs();

                Own2Kbutton[1].Visible = false;

                ProductInfoDllaccess.PI_TxN2KPgnListRequest();
                DisplayPortMonitor2KPGNList(0);
            }
            else if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.RECEIVE)
            {
                this.PortMonitor2KStartCallBackPGNList();
                this.PortMonitor2KStopCallBackPGNs();

                Own2Kbutton[1].Visible = false;

                ProductInfoDllaccess.PI_TxN2KPgnListRequest();
                DisplayPortMonitor2KPGNList(1);
            }
            else if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.TRANSPGN)
            {
                this.PortMonitor2KStopCallBackPGNList();
                this.PortMonitor2KStartCallBackPGNs();

                Own2Kbutton[1].Visible = true;
            }

            // Puts keyboard focus back on the tab control after the switch.
            Own2KTabControl.Select();
        }

        private void Own2KListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any selection change in the transmitted-PGN list clears the detail text box beside
            // it.
            Own2KPortMonitextBox[1].Text = "";
        }


        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Nmea2kPortMonitorForm_Load(object sender, System.EventArgs e)
        {
            // These controls were created hidden in MakeOwn2KComponent and are shown only now,
            // once the form loads.
            Own2KPortMonitextBox[0].Visible = true;
            Own2KTabControl.Visible = true;
            Own2KDataGrid.Visible = true;

            // Order matters. PortMonitor2KDeviceList fills the grid and leaves `info` on row 0,
            // and the detail and list redraws then read that state.
            this.PortMonitor2KDeviceList();
            this.DisplayPortMonitor2KDeviceDetails();
            this.DisplayPortMonitor2KPGNList(0);
            this.DisplayPortMonitor2KPGNList(1);

            // Starts the one-second timer configured in InitializeComponent.
            this.Port2KMonitortimer.Enabled = true;
        }

        public void Nmea2kTabActive(int sign)
        {
            // Focuses the tab control and lets pending window messages run before the index
            // changes.
            Own2KTabControl.Select();
            Application.DoEvents();

            // sign 0 moves to the next page and any other value moves back. Both are clamped at
            // the ends, so with four pages index 3 stays 3 on "next". Each change raises
            // SelectedIndexChanged, which runs the tab handler.
            if (sign == 0)//Next Tab
            {
                if (Own2KTabControl.SelectedIndex < (Own2KTabControl.TabPages.Count - 1))
                {
                    Own2KTabControl.SelectedIndex++;
                }
            }
            else            //Prev Tab
            {
                if (0 < Own2KTabControl.SelectedIndex)
                {
                    Own2KTabControl.SelectedIndex--;
                }
            }
        }
        public void Nmea2kButtonAction()
        {
            // Acts only on the transmitted-PGN page, the one page where the button is visible.
            // There it acts as a click, toggling the PGN stream.
            if (Own2KTabControl.SelectedIndex == (int)OWN2KTP.TRANSPGN)
            {
                Own2Kbutton[1].PerformClick();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, never from the
            // finalizer path.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This Method is used by the Windows Form Designer.
        /// It is for the placement of the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OwntabControl = new System.Windows.Forms.TabControl();
            this.Own2000tabPage = new System.Windows.Forms.TabPage();
            this.Port2KMonitortimer = new System.Windows.Forms.Timer(this.components);
            this.OwntabControl.SuspendLayout();
            this.SuspendLayout();

            // 
            // OwntabControl
            // 
            this.OwntabControl.Controls.Add(this.Own2000tabPage);
            this.OwntabControl.Location = new System.Drawing.Point(4, 4);
            this.OwntabControl.Name = "OwntabControl";
            this.OwntabControl.SelectedIndex = 0;
            this.OwntabControl.Size = new System.Drawing.Size(625, 445);
            this.OwntabControl.TabIndex = 0;

            // 
            // Own2000tabPage
            // 
            this.Own2000tabPage.Location = new System.Drawing.Point(4, 22);
            this.Own2000tabPage.Name = "Own2000tabPage";
            this.Own2000tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.Own2000tabPage.Size = new System.Drawing.Size(617, 419);
            this.Own2000tabPage.TabIndex = 0;
            this.Own2000tabPage.Text = "NMEA2000port";
            this.Own2000tabPage.UseVisualStyleBackColor = true;

            //
            // Port2KMonitortimer
            //
            this.Port2KMonitortimer.Interval = 1000;
            this.Port2KMonitortimer.Tick += new System.EventHandler(this.Port2KMonitortimer_Tick);

            //
            // Nmea2kPortMonitorForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Controls.Add(this.OwntabControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Nmea2kPortMonitorForm";
            this.Text = "Nmea2kPortMonitor";
            this.Load += new System.EventHandler(this.Nmea2kPortMonitorForm_Load);
            this.OwntabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void MakeAllComponent()
        {
            MakeOwn2KComponent();
        }


        /// <summary>
        /// Lays out the controls inside Own2000tabPage by deriving sizes from its width.
        /// </summary>
        private void MakeOwn2KComponent()
        {
            // Set Form width
            int ALLWidth = this.Own2000tabPage.Width - (8 * 1);

            // Each nesting level is 8 px narrower than the one enclosing it. With the 617 px page
            // width set in InitializeComponent, this gives ALLWidth 609, SetWidth 609, TabWidth
            // 601 and ListViewTotalWidth 593.
            int SetWidth = ALLWidth;
            int TabWidth = SetWidth - (8 * 1);
            int MonitorWidth = TabWidth - (8 * 1);
            int ListViewTotalWidth = MonitorWidth - (8 * 0);

            int PGNTabListViewWidth = ListViewTotalWidth;
            int GeneralListViewWidth = ListViewTotalWidth;

            // The first column is fixed at 80 and the second takes the rest, so with a 593 px list
            // the columns are 80 and 513.
            int GeneralListViewColumnWidth0 = 80;
            int GeneralListViewColumnWidth1 = PGNTabListViewWidth - GeneralListViewColumnWidth0;
            int PGNTabColumnWidth2 = 80;
            int PGNTabColumnWidth3 = GeneralListViewWidth - PGNTabColumnWidth2;

            int TabMonitorTextBoxWidth = 250;

            int TabListViewTime = 60;
            int TabListViewTab = TabListViewTime;
            // The transmitted-PGN list is 250 px wide. Time and PGN take 60 each and Description
            // gets 250 − 60 − 60 − 4 = 126. The text box beside it gets 593 − 250 − 4 = 339.
            int TabListViewDescription = TabMonitorTextBoxWidth - TabListViewTime - TabListViewTab - 4;
            int TabTextBoxWidth = GeneralListViewWidth - TabMonitorTextBoxWidth - 4;

            // Set Button width
            int Width_button = 100;

            // Set Form Height
            int Height_main_Control = 130;							// 130
            int Height_tab_Control = 250;							// 250 
            int Height_Tabpage = Height_tab_Control - 25;			// 225
            int Height_ListView = Height_Tabpage - 6;				// 219
            int Height_button = 23;                                 // 23 : Height

            // Initial the start width and height position
            int Init_x = 4 * 1;                                     // 4
            int Init_y = 4 * 1;                                     // 4

            // Set the main tabpage start position
            int TabPage_x = Init_x;									// 4 
            // The tab control starts 4 px below the 130 px grid, at y = 4 + 130 + 4 = 138.
            int TabPage_y = Init_y + Height_main_Control + (4*1);	// 138 = 4 + 130 + 4								

            // This right-aligns the button with the tab control and places it 4 px below it: x = 4
            // + 609 − 100 = 513 and y = 138 + 250 + 4 = 392.
            int RefreshbuttonPoint_x = Init_x + SetWidth - Width_button;
            int RefreshbuttonPoint_y = TabPage_y + Height_tab_Control + (4 * 1);

            this.Own2KDataGrid = new System.Windows.Forms.DataGrid();
            this.Own2000tabPage.Controls.Add(this.Own2KDataGrid);
            this.Own2KDataGrid.Location = new System.Drawing.Point(Init_x, Init_y);
            this.Own2KDataGrid.RowHeadersVisible = false;
            this.Own2KDataGrid.ColumnHeadersVisible = true;
            this.Own2KDataGrid.Size = new System.Drawing.Size(ALLWidth, Height_main_Control);
            this.Own2KDataGrid.TabIndex = 0;


            this.Own2KDataGrid.CurrentCellChanged += new System.EventHandler(this.Own2KDataGrid_CurrentCellChanged);
            this.Own2KDataGrid.ReadOnly = true;
            // The grid stays hidden and read-only until the Load handler shows it.
            this.Own2KDataGrid.Visible = false;

            // 
            // Own2KTabControl
            // 
            
            this.Own2KTabControl = new System.Windows.Forms.TabControl();
            this.Own2000tabPage.Controls.Add(this.Own2KTabControl);
            this.Own2KTabControl.Location = new System.Drawing.Point(TabPage_x, TabPage_y);
            this.Own2KTabControl.SelectedIndex = 0;
            
            this.Own2KTabControl.Size = new System.Drawing.Size(SetWidth, Height_tab_Control);
            
            this.Own2KTabControl.TabIndex = 1;
            this.Own2KTabControl.Visible = false;
            this.Own2KTabControl.SelectedIndexChanged += new System.EventHandler(this.Own2KTabControl_SelectedIndexChanged);

            // The order in which the pages are added fixes their SelectedIndex values, which the
            // handlers compare with OWN2KTP members. The titles assigned below must stay in this
            // order.
            for (int i = 0; i < 4; i++)
            {
                this.Own2KTabPage[i] = new System.Windows.Forms.TabPage();
                // 
                // Own2KTabPage
                // 
                this.Own2KTabPage[i].Size = new System.Drawing.Size(TabWidth, Height_Tabpage);
                
                this.Own2KTabPage[i].TabIndex = i + 2;
                this.Own2KTabControl.Controls.Add(this.Own2KTabPage[i]);
            }

            Own2KTabPage[0].Text = NN4SelfTest.Properties.Nmea2kPortMonitor.General;
            Own2KTabPage[1].Text = NN4SelfTest.Properties.Nmea2kPortMonitor.TransmitPGNList;
            Own2KTabPage[2].Text = NN4SelfTest.Properties.Nmea2kPortMonitor.ReceivePGNList;
            Own2KTabPage[3].Text = NN4SelfTest.Properties.Nmea2kPortMonitor.TransmittedPGNs;

            // 
            // Own2KPortMonitextBox 0
            // 
            this.Own2KPortMonitextBox[0] = new System.Windows.Forms.TextBox();
            this.Own2KTabPage[0].Controls.Add(this.Own2KPortMonitextBox[0]);
            this.Own2KPortMonitextBox[0].Location = new System.Drawing.Point(Init_x, Init_y);
            this.Own2KPortMonitextBox[0].Size = new System.Drawing.Size(GeneralListViewWidth, Height_ListView);
            this.Own2KPortMonitextBox[0].TabIndex = 6;
            this.Own2KPortMonitextBox[0].Multiline = true;
            this.Own2KPortMonitextBox[0].ReadOnly = true;
            this.Own2KPortMonitextBox[0].ScrollBars = ScrollBars.Vertical;
            this.Own2KPortMonitextBox[0].TabStop = false;
            this.Own2KPortMonitextBox[0].Visible = false;

            // 
            // Own2KListView 0
            // 
            this.Own2KListView[0] = new System.Windows.Forms.ListView();
            // List 0 sits on the transmit page and is filled by DisplayPortMonitor2KPGNList(0).
            this.Own2KTabPage[1].Controls.Add(this.Own2KListView[0]);
            this.Own2KListView[0].Location = new System.Drawing.Point(Init_x, Init_y);
            this.Own2KListView[0].Size = new System.Drawing.Size(PGNTabListViewWidth, Height_ListView);
            this.Own2KListView[0].TabIndex = 7;
            this.Own2KListView[0].FullRowSelect = true;
            this.Own2KListView[0].View = System.Windows.Forms.View.Details;
            this.Own2KColumnHeader[0] = new System.Windows.Forms.ColumnHeader();
            this.Own2KListView[0].Columns.Add(this.Own2KColumnHeader[0]);
            this.Own2KColumnHeader[0].Text = "PGN";
            this.Own2KColumnHeader[0].Width = GeneralListViewColumnWidth0;
            this.Own2KColumnHeader[1] = new System.Windows.Forms.ColumnHeader();
            this.Own2KListView[0].Columns.Add(this.Own2KColumnHeader[1]);
            this.Own2KColumnHeader[1].Text = "Description";
            this.Own2KColumnHeader[1].Width = GeneralListViewColumnWidth1;
            
            // 
            // Own2KListView 1
            // 
            this.Own2KListView[1] = new System.Windows.Forms.ListView();
            // List 1 sits on the receive page and is filled by DisplayPortMonitor2KPGNList(1).
            this.Own2KTabPage[2].Controls.Add(this.Own2KListView[1]);
            this.Own2KListView[1].Location = new System.Drawing.Point(Init_x, Init_y);
            this.Own2KListView[1].Size = new System.Drawing.Size(ListViewTotalWidth, Height_ListView);
            this.Own2KListView[1].TabIndex = 8;
            this.Own2KListView[1].FullRowSelect = true;
            this.Own2KListView[1].View = System.Windows.Forms.View.Details;
            this.Own2KColumnHeader[2] = new System.Windows.Forms.ColumnHeader();
            this.Own2KListView[1].Columns.Add(this.Own2KColumnHeader[2]);
            this.Own2KColumnHeader[2].Text = "PGN";
            this.Own2KColumnHeader[2].Width = PGNTabColumnWidth2;
            this.Own2KColumnHeader[3] = new System.Windows.Forms.ColumnHeader();
            this.Own2KListView[1].Columns.Add(this.Own2KColumnHeader[3]);
            this.Own2KColumnHeader[3].Text = "Description";
            this.Own2KColumnHeader[3].Width = PGNTabColumnWidth3;
            
            // 
            // Own2KListView 2
            // 
            this.Own2KListView[2] = new System.Windows.Forms.ListView();
            // List 2 and text box 1 share the transmitted-PGN page side by side.
            this.Own2KTabPage[3].Controls.Add(this.Own2KListView[2]);
            this.Own2KListView[2].Location = new System.Drawing.Point(Init_x, Init_y);
            this.Own2KListView[2].Size = new System.Drawing.Size(TabMonitorTextBoxWidth, Height_ListView);				//250
            this.Own2KListView[2].TabIndex = 9;
            this.Own2KListView[2].FullRowSelect = true;
            this.Own2KListView[2].View = System.Windows.Forms.View.Details;
            this.Own2KListView[2].SelectedIndexChanged += new System.EventHandler(this.Own2KListView_SelectedIndexChanged);
            this.Own2KColumnHeader[4] = new System.Windows.Forms.ColumnHeader();
            this.Own2KListView[2].Columns.Add(this.Own2KColumnHeader[4]);
            this.Own2KColumnHeader[4].Text = "Time";
            this.Own2KColumnHeader[4].Width = TabListViewTime;
            this.Own2KColumnHeader[5] = new System.Windows.Forms.ColumnHeader();
            this.Own2KListView[2].Columns.Add(this.Own2KColumnHeader[5]);
            this.Own2KColumnHeader[5].Text = "PGN";
            this.Own2KColumnHeader[5].Width = TabListViewTab;
            this.Own2KColumnHeader[6] = new System.Windows.Forms.ColumnHeader();
            this.Own2KListView[2].Columns.Add(this.Own2KColumnHeader[6]);
            this.Own2KColumnHeader[6].Text = "Description";
            this.Own2KColumnHeader[6].Width = TabListViewDescription;

            // 
            // Own2KPortMonitextBox 1
            // 
            this.Own2KPortMonitextBox[1] = new System.Windows.Forms.TextBox();
            this.Own2KTabPage[3].Controls.Add(this.Own2KPortMonitextBox[1]);
            // The text box starts 4 px right of the 250 px list, at x = 4 + 250 + 4 = 258.
            int x = Init_x + TabMonitorTextBoxWidth + 4;
            this.Own2KPortMonitextBox[1].Location = new System.Drawing.Point(x, Init_y);
            this.Own2KPortMonitextBox[1].Size = new System.Drawing.Size(TabTextBoxWidth, Height_ListView);
            this.Own2KPortMonitextBox[1].TabIndex = 10;
            this.Own2KPortMonitextBox[1].Multiline = true;
            this.Own2KPortMonitextBox[1].ReadOnly = true;
            this.Own2KPortMonitextBox[1].ScrollBars = ScrollBars.Vertical;
            this.Own2KPortMonitextBox[1].HideSelection = false;
            this.Own2KPortMonitextBox[1].MaxLength = 32767;
            this.Own2KPortMonitextBox[1].TabStop = false;
            
            // 
            // Own2Kbutton 1
            // 
            this.Own2Kbutton[1] = new System.Windows.Forms.Button();
            // The button is added to the outer page, not a tab page, so it stays below the tab
            // control. It stays hidden until the transmitted-PGN page is selected.
            this.Own2000tabPage.Controls.Add(this.Own2Kbutton[1]);
            this.Own2Kbutton[1].Size = new System.Drawing.Size(100, Height_button);			//100x, 23
            this.Own2Kbutton[1].TabIndex = 78;
            this.Own2Kbutton[1].Visible = false;
            this.Own2Kbutton[1].Location = new System.Drawing.Point(RefreshbuttonPoint_x, RefreshbuttonPoint_y);
            this.Own2Kbutton[1].Text = NN4SelfTest.Properties.Nmea2kPortMonitor.Stop;
            this.Own2Kbutton[1].Click += new System.EventHandler(this.Own2KPortMonitorbuttonStartStop_Click);
        }

        /// <summary>
        /// Returns the index of the first NUL or non-ASCII character (code 0x80 or above) among the
        /// first max characters, or max if there is none. For "AB\0\0" with max 4 it returns 2,
        /// which trims the fixed-size native strings before display. max must not exceed
        /// text.Length, or indexing throws.
        /// </summary>
        private int CheckCharLength(char[] text, int max)
        {
            for (int i = 0; i < max; i++)
            {
                if ((text[i] == 0x00) || (text[i] >= 0x80))
                {
                    return i;
                }
            }

            return max;
        }

        private void PortMonitor2KDeviceList()
        {
            // The old styles are cleared so a rebuild does not add a second style with the same
            // mapping name.
            Own2KDataGrid.TableStyles.Clear();

            DataTable dataTable = new DataTable("DataTable");

            DataColumn col;
            col = new DataColumn("NodeAddress", typeof(System.Byte));
            dataTable.Columns.Add(col);
            col = new DataColumn("Manufacture", typeof(System.UInt16));
            dataTable.Columns.Add(col);
            col = new DataColumn("ModelID", typeof(System.String));
            dataTable.Columns.Add(col);
            col = new DataColumn("ModelVersion", typeof(System.String));
            dataTable.Columns.Add(col);
            col = new DataColumn("SerialNumber", typeof(System.String));
            dataTable.Columns.Add(col);
            col = new DataColumn("Software", typeof(System.String));
            dataTable.Columns.Add(col);
            col = new DataColumn("ProductCode", typeof(System.UInt16));
            dataTable.Columns.Add(col);
            col = new DataColumn("LEN", typeof(System.Byte));
            dataTable.Columns.Add(col);

            Own2KDataGrid.DataSource = dataTable;

            DataGridTableStyle dataGridTableStyle = new DataGridTableStyle();
            // The mapping name must equal the DataTable name for the style to apply. The
            // GridColumnStyles lookups by column name below depend on that.
            dataGridTableStyle.MappingName = "DataTable";
            dataGridTableStyle.RowHeadersVisible = false;

            dataGridTableStyle.AllowSorting = false;

            Own2KDataGrid.TableStyles.Add(dataGridTableStyle);
            Own2KDataGrid.TableStyles["DataTable"].GridColumnStyles["NodeAddress"].Width = 80;
            Own2KDataGrid.TableStyles["DataTable"].GridColumnStyles["Manufacture"].Width = 80;
            Own2KDataGrid.TableStyles["DataTable"].GridColumnStyles["ModelID"].Width      = 60;
            Own2KDataGrid.TableStyles["DataTable"].GridColumnStyles["ModelVersion"].Width = 80;
            Own2KDataGrid.TableStyles["DataTable"].GridColumnStyles["SerialNumber"].Width = 80;
            Own2KDataGrid.TableStyles["DataTable"].GridColumnStyles["Software"].Width     = 150;
            Own2KDataGrid.TableStyles["DataTable"].GridColumnStyles["ProductCode"].Width  = 80;
            Own2KDataGrid.TableStyles["DataTable"].GridColumnStyles["LEN"].Width          = 60;

            ProductInfoDllaccess.PI_GetMyProductInfo(ref myinfo);
            // The loop bound is inclusive, so num2k + 1 rows are added. For example, num2k 3 gives
            // rows 0 to 3, and the row index is the device index passed to PI_Get2KProductInfo.
            ushort num2k = ProductInfoDllaccess.PI_GetNumOfCANInstance(myinfo.uniqueID);
            uint total = 0;
            for (byte i = 0; i <= num2k; i++)
            {
                ProductInfoDllaccess.PI_Get2KProductInfo(myinfo.uniqueID, i, ref info);

                this.NowUniqueNumber[0] = info.nf_sa.UniqueNumber;
                if (i == 0)
                {
                    // Row 0's unique number is saved because the loop leaves NowUniqueNumber[0]
                    // holding the last row's number.
                    total = this.NowUniqueNumber[0];
                }

                DataRow dr = dataTable.NewRow();
                char[] check_id = info.data.manufacturers_model_id.ToCharArray();
                char[] manufacturers_model_version = info.data.manufacturers_model_version.ToCharArray();
                char[] check_number = info.data.manufacturers_model_serial_code.ToCharArray();
                char[] check_code = info.data.manufacturers_software_version_code.ToCharArray();

                // Columns are written by position in the order they were added above: address,
                // manufacturer code, four trimmed strings, product code and load equivalency.
                dr[0] = info.addr;
                dr[1] = info.nf_sa.ManufactureCode;
                dr[2] = info.data.manufacturers_model_id.Substring(0, this.CheckCharLength(check_id, check_id.Length));
                dr[3] = info.data.manufacturers_model_version.Substring(0, this.CheckCharLength(manufacturers_model_version, manufacturers_model_version.Length));
                dr[4] = info.data.manufacturers_model_serial_code.Substring(0, this.CheckCharLength(check_number, check_number.Length));
                dr[5] = info.data.manufacturers_software_version_code.Substring(0, this.CheckCharLength(check_code, check_code.Length));
                dr[6] = info.data.nmea_manufacturers_product_code;
                dr[7] = info.data.load_equivalency;
                dataTable.Rows.Add(dr);
            }

            // Reloads row 0 into `info`, so the detail view shown after a rebuild starts from the
            // first device.
            ProductInfoDllaccess.PI_Get2KProductInfo(myinfo.uniqueID, 0, ref info);
            // A previously selected cell is restored. Otherwise the first cell is selected, and
            // NowUniqueNumber[0] is put back to row 0's unique number.
            if ((LastRowNumber >= 0) && (LastColumnNumber >= 0))
            {
                Own2KDataGrid.CurrentCell = new DataGridCell(LastRowNumber, LastColumnNumber);
            }
            else
            {
                this.NowUniqueNumber[0] = total;
                Own2KDataGrid.CurrentCell = new DataGridCell(0, 0);
            }
        }

        /// <summary>
        /// Renders the device currently held in `info`, not necessarily the grid's row, into the
        /// general-page text box. The four strings are trimmed with CheckCharLength and the NAME
        /// fields are listed with lower instance before upper.
        /// </summary>
        private void DisplayPortMonitor2KDeviceDetails()
        {
            char[] check_id = info.data.manufacturers_model_id.ToCharArray();
            char[] check_number = info.data.manufacturers_model_serial_code.ToCharArray();
            char[] manufacturers_model_version = info.data.manufacturers_model_version.ToCharArray();
            char[] check_code = info.data.manufacturers_software_version_code.ToCharArray();

            byte addr = info.addr;
            string id = info.data.manufacturers_model_id.Substring(0, this.CheckCharLength(check_id, check_id.Length));
            string number = info.data.manufacturers_model_serial_code.Substring(0, this.CheckCharLength(check_number, check_number.Length));
            string version = info.data.manufacturers_model_version.Substring(0, this.CheckCharLength(manufacturers_model_version, manufacturers_model_version.Length));
            string software = info.data.manufacturers_software_version_code.Substring(0, this.CheckCharLength(check_code, check_code.Length));

            ushort _code = info.nf_sa.ManufactureCode;
            byte _group = info.nf_sa.IndustryGroup;
            byte _class = info.nf_sa.DeviceClass;
            byte _function = info.nf_sa.DeviceFunction;
            uint _number = info.nf_sa.UniqueNumber;
            byte diu = info.nf_sa.DeviceInstanceUpper;
            byte dil = info.nf_sa.DeviceInstanceLower;
            byte _system = info.nf_sa.SystemInstance;
            ushort _pCode = info.data.nmea_manufacturers_product_code;
            ushort _endbVersion = info.data.nmea2000_database_version;
            byte _nCert = info.data.nmea2000_certification_level;
            byte _len = info.data.load_equivalency;

            //TextBox
            StringBuilder StrBuf = new StringBuilder();

            StrBuf.Append("Node Address : " + addr + "\r\n");

            StrBuf.Append("Mfg Model ID : " + id + "\r\n");

            StrBuf.Append("Mfg Serial Number : " + number + "\r\n");

            StrBuf.Append("Mfg Model Version : " + version + "\r\n");

            StrBuf.Append("Current Software : " + software + "\r\n");

            StrBuf.Append("Manufacture : " + _code + "\r\n\r\n");

            StrBuf.Append("Industry Group : " + _group + "\r\n");

            StrBuf.Append("Device Class : " + _class + "\r\n");

            StrBuf.Append("Device Function : " + _function + "\r\n");

            StrBuf.Append("Unique Number : " + _number + "\r\n");

            StrBuf.Append("Device Instance Lower: " + dil + "\r\n");

            StrBuf.Append("Device Instance Upper: " + diu + "\r\n");

            StrBuf.Append("System Instance : " + _system + "\r\n\r\n");

            StrBuf.Append("Mfg Product Code : " + _pCode + "\r\n");

            StrBuf.Append("N2K Database Version : " + _endbVersion + "\r\n");

            StrBuf.Append("N2K Certification Level : " + _nCert + "\r\n");

            StrBuf.Append("LEN (Load Equivalency Number) : " + _len);

            Own2KPortMonitextBox[0].Text = StrBuf.ToString();
        }

        private void PortMonitor2KStartCallBackPGNList()
        {
            // The delegate is held by a GCHandle so it is not collected while native code keeps a
            // pointer to it. The handle is released only by PortMonitor2KStopCallBackPGNList.
            NavControllerDllAccess.CallbackList Func2KListCallBackPGNs = CallBackPGNList;
            _PGNListHandle = GCHandle.Alloc(Func2KListCallBackPGNs);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitorList(Func2KListCallBackPGNs);
        }

        private void PortMonitor2KStopCallBackPGNList()
        {
            // The handle is freed only if one is held, so stopping without a prior start is
            // harmless. Registering null then unregisters the callback.
            if (_PGNListHandle.IsAllocated)
            {
                _PGNListHandle.Free();
            }
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitorList(null);
        }

        //TransimtPGN Part
        private void CallBackPGNList(byte channel, byte type, byte count, ref NavControllerDllAccess.PGN_LIST p_list, ref ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            // type 0 fills TxItems and type 1 fills RxItems, and other types are ignored. Each
            // call replaces the array with a fresh 56-slot one, so entries from an earlier device
            // never linger.
            if (type == 0)          // TX
            {
                TxItems = new uint[56]; // 56

                // Records which device sent this list, for the match check in
                // DisplayPortMonitor2KPGNList.
                this.NowUniqueNumber[1] = p_nf.UniqueNumber;
                // Copies min(56, count) entries. A count of 10 copies 10, and a count of 200 is
                // capped at 56.
                int j = TxItems.GetLength(0);
                if (j > count)
                {
                    j = count;
                }

                for (int i = 0; i < j; i++)
                {
                    // Entries equal to 0 or 0xFFFFFFFF are skipped and stay 0, and the display
                    // loops skip zero slots.
                    if ((p_list.list[i] != 0x00000000) && (p_list.list[i] != 0xFFFFFFFF))
                    {
                        TxItems[i] = p_list.list[i];
                    }
                }
            }
            else if (type == 1)     // RX
            {
                RxItems = new uint[56]; // 56

                this.NowUniqueNumber[2] = p_nf.UniqueNumber;
                int j = RxItems.GetLength(0);
                if (j > count)
                {
                    j = count;
                }

                for (int i = 0; i < j; i++)
                {
                    if ((p_list.list[i] != 0x00000000) && (p_list.list[i] != 0xFFFFFFFF))
                    {
                        RxItems[i] = p_list.list[i];
                    }
                }
            }

            return;
        }

        /// <summary>
        /// index 0 redraws the transmit list and any other value redraws the receive list. Row 0
        /// shows OwnTxItems/OwnRxItems. Other rows show TxItems/RxItems only when the callback's
        /// recorded unique number equals the selected device's. Otherwise the cleared list stays
        /// empty.
        /// </summary>
        private void DisplayPortMonitor2KPGNList(short index)
        {
            if (index == 0)
            {
                this.Own2KListView[0].Items.Clear();
                DataGridCell cell = Own2KDataGrid.CurrentCell;
                if (cell.RowNumber == 0)
                {
                    //PGN for 2000
                    for (int i = 0, imax = this.OwnTxItems.GetLength(0); i < imax; i++)
                    {
                        if (this.OwnTxItems[i] != 0)
                        {
                            string pgnData = this.OwnTxItems[i].ToString();
                            string PgnDescription = "";

                            //pgn_info.description        
                            for (byte j = 0; j < MAX_PGN; j++)
                            {
                                // The PGN is matched as its decimal string against column 0 of
                                // _PgnList, so a value of 12345 must appear there as "12345". All
                                // MAX_PGN rows are scanned, the last match wins, and no match
                                // leaves the description empty.
                                if (pgnData == _PgnList[j, 0])
                                {
                                    //PGN Descriptions for 2000
                                    PgnDescription = _PgnList[j, 1].ToString();
                                }
                            }

                            string[] item = new string[2] { pgnData, PgnDescription };
                            this.Own2KListView[0].Items.Add(new ListViewItem(item));
                        }
                    }
                    return;
                }
                else
                {
                    // This prevents showing a TX list that arrived for a previously selected
                    // device.
                    if (this.NowUniqueNumber[0] == this.NowUniqueNumber[1])
                    {
                        //PGN for 2000
                        for (int i = 0, imax = this.TxItems.GetLength(0); i < imax; i++)
                        {
                            if (this.TxItems[i] != 0)
                            {
                                string pgnData = this.TxItems[i].ToString();
                                string PgnDescription = "";

                                //pgn_info.description
                                for (byte j = 0; j < MAX_PGN; j++)
                                {
                                    if (pgnData == _PgnList[j, 0])
                                    {
                                        //PGN Descriptions for 2000
                                        PgnDescription = _PgnList[j, 1].ToString();
                                    }
                                }

                                string[] item = new string[2] { pgnData, PgnDescription };
                                this.Own2KListView[0].Items.Add(new ListViewItem(item));
                            }
                        }
                        return;
                    }
                }
            }
            else
            {
                this.Own2KListView[1].Items.Clear();
                DataGridCell cell = Own2KDataGrid.CurrentCell;
                if (cell.RowNumber == 0)
                {
                    //PGN for 2000
                    for (int i = 0, imax = this.OwnRxItems.GetLength(0); i < imax; i++)
                    {
                        if (this.OwnRxItems[i] != 0)
                        {
                            string pgnData = this.OwnRxItems[i].ToString();
                            string PgnDescription = "";

                            //pgn_info.description
                            for (byte j = 0; j < MAX_PGN; j++)
                            {
                                if (pgnData == _PgnList[j, 0])
                                {
                                    //PGN Descriptions for 2000
                                    PgnDescription = _PgnList[j, 1].ToString();
                                }
                            }

                            string[] item = new string[2] { pgnData, PgnDescription };
                            this.Own2KListView[1].Items.Add(new ListViewItem(item));
                        }
                    }
                    return;
                }
                else
                {
                    // Same guard for the RX list, using the unique number recorded with the last
                    // RX callback.
                    if (this.NowUniqueNumber[0] == this.NowUniqueNumber[2])
                    {
                        //PGN for 2000
                        for (int i = 0, imax = this.RxItems.GetLength(0); i < imax; i++)
                        {
                            if (this.RxItems[i] != 0)
                            {
                                string pgnData = this.RxItems[i].ToString();
                                string PgnDescription = "";

                                //pgn_info.description
                                for (byte j = 0; j < MAX_PGN; j++)
                                {
                                    if (pgnData == _PgnList[j, 0])
                                    {
                                        //PGN Descriptions for 2000
                                        PgnDescription = _PgnList[j, 1].ToString();
                                    }
                                }

                                string[] item = new string[2] { pgnData, PgnDescription };
                                this.Own2KListView[1].Items.Add(new ListViewItem(item));
                            }
                        }
                    }
                    return;
                }
            }
        }
    }
}
