/*
 * Shows the multicast stream manager as a check-box tree with fixed Broadcast, Multicast and
 * Unicast top nodes, placed in the PanelMain inherited from
 * MulticastAudioStreamManagerUserControl, with the mode group box hidden. The base constructor
 * runs first: it builds the base controls and creates and connects the streamer. Only then does
 * this class add its tree to PanelMain. Each endpoint added through AddMulticastEndPoint gets a
 * child node under the Multicast node before the base override records it. Removal and check
 * changes here only write trace events.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.Properties;
using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;

namespace AudioStreamerLibrary.UserControls.Network
{
    using System.Windows.Forms;

	[ComVisible(false)]
	public class MulticastAudioStreamManagerTree : MulticastAudioStreamManagerUserControl
	{
		#region Variable/Field/Member Declarations
		private const string className = @"MulticastAudioStreamManagerTree";
		/// <summary>
		/// Applied in the constructor after the base has set its own default of false, so this
		/// control hides the mode group box and docks the panel at the top.
		/// </summary>
		private const bool DEFAULT_HIDE_GROUP_BOX_MODE = true;
		private System.ComponentModel.IContainer components;
		private TreeView treeViewMulticastList;
		#endregion

		#region Dispose Member
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component
		private void InitializeComponent()
		{
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Broadcast");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Group 1");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Multicast", new System.Windows.Forms.TreeNode[] {
            treeNode2});
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Unicast");
			this.treeViewMulticastList = new System.Windows.Forms.TreeView();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.treeViewMulticastList);
			// 
			// treeViewMulticastList
			// 
			this.treeViewMulticastList.CheckBoxes = true;
			this.treeViewMulticastList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewMulticastList.Location = new System.Drawing.Point(0, 0);
			this.treeViewMulticastList.Name = "treeViewMulticastList";
			treeNode1.Name = "NodeBroadcast";
			treeNode1.Text = "Broadcast";
			treeNode2.Name = "Node1";
			treeNode2.Text = "Group 1";
			treeNode3.Name = "NodeMulticast";
			treeNode3.Text = "Multicast";
			treeNode4.Checked = true;
			treeNode4.Name = "NodeUnicast";
			treeNode4.Text = "Unicast";
			this.treeViewMulticastList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode3,
            treeNode4});
			this.treeViewMulticastList.Size = new System.Drawing.Size(377, 263);
			this.treeViewMulticastList.TabIndex = 0;
			this.treeViewMulticastList.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewMulticastList_AfterCheck);
			// 
			// MulticastAudioStreamManagerTree
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = className;
			this.PanelMain.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Constructor(s)
		public MulticastAudioStreamManagerTree()
			: base()
		{
			string functionName = @"::" + @"MulticastAudioStreamManagerTree";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);

			this.InitializeComponent();

			this.HideGroupBoxMode = DEFAULT_HIDE_GROUP_BOX_MODE;

			var multicastStreamer = MulticastStreamer;
		}
		#endregion


		#region AddMulticastEndPoint Member
		protected override int AddMulticastEndPoint(MulticastEndPoint endPoint)
		{
			string functionName = @"::" + @"AddMulticastEndPoint";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);

			// The number is read before base.AddMulticastEndPoint adds the endpoint, so with two
			// endpoints present the new node is NodeMulticast3 showing Group 3; the constructor
			// text is replaced by the Text assignment.
			int multicastStreamEndPointCount = this.MulticastStreamerEndPointCount + 1;
			TreeNode treeNode = new TreeNode(@"Multicast" + multicastStreamEndPointCount.ToString());

			treeNode.Checked = true;
			treeNode.Name = @"NodeMulticast" + multicastStreamEndPointCount.ToString();
			treeNode.Text = @"Group " + multicastStreamEndPointCount.ToString();

			// Index 1 is the Multicast node because the designer adds Broadcast, Multicast and
			// Unicast in that order; reordering those nodes changes where groups land.
			TreeNode listenerNode = treeViewMulticastList.Nodes[1];
			listenerNode.Nodes.Add(treeNode);

			return base.AddMulticastEndPoint(endPoint);
		}
		#endregion

		#region RemoveMulticastEndPoint Member
		/// <summary>
		/// This override only writes a trace and does not call the base, so no endpoint is removed
		/// and the Remove button state is not updated from here.
		/// </summary>
		protected override void RemoveMulticastEndPoint(int index)
		{
			string functionName = @"::" + @"RemoveRow";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
		}
		#endregion


		#region buttonAdd_Click Member
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			string functionName = @"::" + @"buttonAdd_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);

			this.AddMulticastEndPoint();
		}
		#endregion

		#region buttonRemove_Click Member
		private void buttonRemove_Click(object sender, EventArgs e)
		{
			string functionName = @"::" + @"buttonRemove_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
			{
				int index = 0;

				// The index is fixed at 0 and goes to this class's RemoveMulticastEndPoint.
				RemoveMulticastEndPoint(index);
			}
		}
		#endregion

		#region treeViewMulticastList_AfterCheck Member
		private void treeViewMulticastList_AfterCheck(object sender, TreeViewEventArgs e)
		{
			string functionName = @"::" + @"treeViewMulticastList_AfterCheck";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
		}
		#endregion

	}
}
