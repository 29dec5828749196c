/*
 * Shows a tool dialog with Pan-Tilt, Audio and Video tab pages and keeps only the pages that the
 * current Telvotec device can use. When the device changes, OnNetworkDeviceChanged first removes
 * pages whose hardware is absent. It then puts needed pages back through showTabPage,
 * insertTabPage and swapTabPages, placing each at the index of its TabPageIndexType value, clamped
 * to the number of pages present. The value order of the private enum is what ties each loop index
 * to a page. OnLoad restores and OnClosed saves the window location and size in the application
 * settings, falling back to a computed location when a stored coordinate is not positive.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CommonLibrary.Forms;

using PanTiltLibrary.UserControls;


namespace ObneVex.Forms
{
[System.Runtime.InteropServices.ComVisible(false)]
public partial class TelvotecDeviceDialogTools : TelvotecDeviceDialog
{
   #region Constructor

   /// <summary>
   /// Prefix joined with each method's methodName to form the trace text.
   /// </summary>
   private const string    className = "TelvotecDeviceDialogTools";

   public TelvotecDeviceDialogTools()
   {
      string      methodName = "::TelvotecDeviceDialogTools";

      CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
      
      InitializeComponent();
      
      // The pages are rebuilt after InitializeComponent so their order comes from the loop: tabID
      // 0, 1 and 2 add Pan-Tilt, Audio and Video in that order, however the if-branches are
      // arranged.
      tabControl.Controls.Clear();
      string[]  tabNames                  = System.Enum.GetNames(typeof(TabPageIndexType));
      for (int tabID = 0; tabID < tabNames.Length; tabID++)
      {
         if (   1 == tabID ) tabControl.Controls.Add(tabPageAudio  );
         else if (0 == tabID ) tabControl.Controls.Add(tabPagePanTilt);
         else if (2 == tabID ) tabControl.Controls.Add(tabPageVideo );
      }
   }
   #endregion

   /// <summary>
   /// A page is kept only when the device has at least one matching component: Audio needs an audio
   /// amplifier or audio streamer, Pan-Tilt needs pan-tilt, and Video needs a camera controller or
   /// video streamer.
   /// </summary>
   protected override void OnNetworkDeviceChanged()
   {
      string      methodName = "::OnNetworkDeviceChanged";

      CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
      try
      {
         tabControl.SuspendLayout();
         // The selection is captured before any page is removed so the user's tab can be
         // reselected at the end, but only if that tab was shown again.
         TabPage           selectedTab             = tabControl.SelectedTab;
         
         // With no device every page is removed, and the return skips the rest of the method,
         // including base.OnNetworkDeviceChanged.
         if (null == Telvotec)
         {
            tabControl.Controls.Clear();
            tabControl.ResumeLayout();
            return;
         }

         string[]          tabNames                = System.Enum.GetNames(typeof(TabPageIndexType));
         // The hide pass runs before the show pass, so the show pass counts only the pages that
         // stay; hideTabPage ignores pages already gone.
         for (int tabID = tabNames.Length - 1; tabID >= 0; tabID--)
         {
            if (   1 == tabID
                && (false == Telvotec.HasAudioAmplifier 
                    && false == Telvotec.HasAudioStreamer)) hideTabPage(tabPageAudio  );
            else if (   0 == tabID
                     && false == Telvotec.HasPanTilt)       hideTabPage(tabPagePanTilt);
            else if (   2 == tabID
                     && (false == Telvotec.HasCameraController
                         && false == Telvotec.HasVideoStreamer)) hideTabPage(tabPageVideo );
         }

         for (int tabID = 0; tabID < tabNames.Length; tabID++)
         {
            if (   1 == tabID
                && (   Telvotec.HasAudioAmplifier 
                    || Telvotec.HasAudioStreamer))
            {
               int        tab                     = tabID;
               // The target index is clamped to the pages present because insertTabPage throws
               // when the index exceeds TabCount. Example: with no pages left and a device that
               // has audio and video but no pan-tilt, Audio's index 1 becomes 0, and then Video's
               // index 2 becomes 1.
               if (tab > tabControl.Controls.Count) tab = tabControl.Controls.Count;
               showTabPage(tabPageAudio  , tab);
            }
            else if (   0 == tabID
                     && Telvotec.HasPanTilt)
            {
               int        tab                     = tabID;
               if (tab > tabControl.Controls.Count) tab = tabControl.Controls.Count;
               showTabPage(tabPagePanTilt, tab);
            }
            else if (   2 == tabID
                     && (   Telvotec.HasCameraController
                         || Telvotec.HasVideoStreamer))
            {
               int        tab                     = tabID;
               if (tab > tabControl.Controls.Count) tab = tabControl.Controls.Count;
               showTabPage(tabPageVideo, tab);
            }
         }

         // Contains guards against reselecting a page that the hide pass removed and that was not
         // shown again.
         if (   null != selectedTab
             && tabControl.Controls.Contains(selectedTab))
         {
            tabControl.SelectedTab               = selectedTab;
         }

         tabControl.ResumeLayout();
      }
      catch (Exception e)
      {
         // Errors are only traced, and base.OnNetworkDeviceChanged still runs after the catch.
         CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Error, 2, className + methodName + ": Exception: " + e.ToString());
      }

      base.OnNetworkDeviceChanged();
   }
   /// <summary>
   /// Persists the window geometry after base.OnClosed so that the next OnLoad can restore it.
   /// </summary>
   protected override void OnClosed(EventArgs e)
   {
      string      methodName = "::OnClosed";

      CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
      base.OnClosed(e);

      System.Drawing.Point center             = this.Location;
      // A location with X or Y at or below zero, such as a window pushed past the left or top
      // edge, is replaced by GetChildFormCenterLocation for the current size.
      if (   center.X <= 0
          || center.Y <= 0)
      {
         center                               = GetChildFormCenterLocation(this.Size);
      }
      Properties.Settings.Default.SettingToolsDialogLocation
                                              = center;

      System.Drawing.Size size                = this.Size;
      // Width and height are clamped separately to MinimumSize and MaximumSize; with the designer
      // limits, a width of 1600 is saved as 1470 and a height of 200 as 246.
      if (size.Width < this.MinimumSize.Width) size.Width = this.MinimumSize.Width;
      else if (size.Width > this.MaximumSize.Width) size.Width = this.MaximumSize.Width;
      if (size.Height < this.MinimumSize.Height) size.Height = this.MinimumSize.Height;
      else if (size.Height > this.MaximumSize.Height) size.Height = this.MaximumSize.Height;
      Properties.Settings.Default.SettingToolsDialogSize 
                                              = size;

      // Without Save the changed values would not outlast the process.
      Properties.Settings.Default.Save();
   }
   protected override void OnLoad(EventArgs e)
   {
      string      methodName = "::OnLoad";

      CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
      base.OnLoad(e);
      
      // Uses the same fallback rule as OnClosed for a stored coordinate at or below zero.
      System.Drawing.Point        center      = Properties.Settings.Default.SettingToolsDialogLocation;
      if (   center.X <= 0
          || center.Y <= 0)
      {
         center                               = GetChildFormCenterLocation(this.Size);
      }

      this.Location                           = center;

      System.Drawing.Size         size        = Properties.Settings.Default.SettingToolsDialogSize;
      // A stored size is applied only when both sides lie within the limits; otherwise the size
      // from InitializeComponent stays. For example, a stored width of 300, below the minimum of
      // 330, discards the whole stored size instead of clamping it.
      if (   size.Width >= this.MinimumSize.Width
          && size.Width <= this.MaximumSize.Width
          && size.Height >= this.MinimumSize.Height
          && size.Height <= this.MaximumSize.Height)
      {
         this.Size                            = size;
      }
   }
   protected override void OnShown(EventArgs e)
   {
      string      methodName = "::OnShown";

      CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
      base.OnShown(e);
      // Runs OnNetworkDevicePropertyChanged after the base Shown handling, once the form is on
      // screen.
      OnNetworkDevicePropertyChanged();
   }

   /// <summary>
   /// Only the member count and values 0, 1 and 2 are used, as the loop bounds and the tabID
   /// constants. Reordering the members changes which page each index handles, and a new member
   /// extends the loops without any branch to handle it.
   /// </summary>
   private   enum TabPageIndexType
   {
      TabPagePanTilt
     ,TabPageAudio
     ,TabPageVideo
   }
   /// <summary>
   /// Calling this for a page that is already hidden does nothing.
   /// </summary>
   private void hideTabPage(TabPage tabPage)
   {
      string      methodName = "::hideTabPage";
      
      CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);

      if (tabControl.TabPages.Contains(tabPage))
      {
         tabControl.TabPages.Remove(tabPage);
      }
   }
   /// <summary>
   /// A page that is already shown keeps its current position; only a missing page is inserted.
   /// </summary>
   private void showTabPage(TabPage tabPage, int index)
   {
      string      methodName = "::showTabPage";
      
      CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);

      if (tabControl.TabPages.Contains(tabPage)) return;

      insertTabPage(tabPage, index);
   }
   private void insertTabPage(TabPage tabPage, int index)
   {
      string      methodName = "::insertTabPage";
      
      CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);

      if (tabControl.TabPages.Contains(tabPage)) return;
      // An index equal to TabCount means append; a negative or larger index throws.
      if (   index < 0
          || index > tabControl.TabCount)
      {
         throw new ArgumentException("Index out of Range.");
      }

      tabControl.TabPages.Add(tabPage);
      // The page is appended and then moved forward one swap at a time. Example: with pages A, B,
      // C and D inserted at index 1, the order after Add is A, B, C, D; swapping with C gives A,
      // B, D, C, and swapping with B gives A, D, B, C, where the loop stops.
      if (index < tabControl.TabCount - 1)
      {
         do
         {
            swapTabPages(tabPage, tabControl.TabPages[tabControl.TabPages.IndexOf(tabPage) - 1]);
         }
         while (tabControl.TabPages.IndexOf(tabPage) != index);
      }
   }
   private void swapTabPages(TabPage tabPage1, TabPage tabPage2)
   {
      string      methodName = "::swapTabPages";

      CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
      if (   false == tabControl.TabPages.Contains(tabPage1)
          || false == tabControl.TabPages.Contains(tabPage2))
      {
         throw new ArgumentException("TabPages must be in the TabControls TabPageCollection.");
      }

      // Both indexes are read before either write, so each page goes to the other's former slot.
      int         index1                      = tabControl.TabPages.IndexOf(tabPage1);
      int         index2                      = tabControl.TabPages.IndexOf(tabPage2);

      tabControl.TabPages[index1]             = tabPage2;
      tabControl.TabPages[index2]             = tabPage1;
   }
}
}
