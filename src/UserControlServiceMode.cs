/*
 * Toolbar panel for switching service mode on and off, with a status label, a progress bar and a
 * log list. Clicking Start or Stop only raises OnChangeServiceStatus with true or false. The host
 * decides what happens and must call UpdateButtonStates to swap which button is enabled. Stop
 * starts disabled.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELVORO
{
	public class UserControlServiceMode : UserControl
	{
		public delegate void OnChangeServiceStatusEvent(bool bNewState);
		private OnChangeServiceStatusEvent onChangeServiceStatus;
		/// <summary>
		/// Explicit accessors wrap a private delegate, so ChangeServiceState can check it for null
		/// and invoke it.
		/// </summary>
		public event OnChangeServiceStatusEvent OnChangeServiceStatus
		{
			add { onChangeServiceStatus += value; }
			remove { onChangeServiceStatus -= value; }
		}

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
		private System.Windows.Forms.Panel UserControlServiceMode_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserControlServiceMode_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserControlServiceMode_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserControlServiceMode_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserControlServiceMode_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.ProgressBar progressBarStatus;
		private System.Windows.Forms.ListBox listBoxLogs;

		public UserControlServiceMode()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Chế độ service");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartServiceMode");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StopServiceMode");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartServiceMode");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StopServiceMode");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.UserControlServiceMode_Fill_Panel = new System.Windows.Forms.Panel();
			this.listBoxLogs = new System.Windows.Forms.ListBox();
			this.progressBarStatus = new System.Windows.Forms.ProgressBar();
			this.labelStatus = new System.Windows.Forms.Label();
			this._UserControlServiceMode_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._UserControlServiceMode_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._UserControlServiceMode_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._UserControlServiceMode_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
			this.UserControlServiceMode_Fill_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager
			// 
			this.ultraToolbarsManager.DesignerFlags = 0;
			this.ultraToolbarsManager.DockWithinContainer = this;
			this.ultraToolbarsManager.LockToolbars = true;
			this.ultraToolbarsManager.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 0;
			ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Text = "Chế độ service";
			ultraToolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
			this.ultraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
			appearance5.Image = global::WELVORO.Properties.Resources.navigate_check;
			buttonTool1.SharedProps.AppearancesSmall.Appearance = appearance5;
			buttonTool1.SharedProps.Caption = "Bật";
			buttonTool1.SharedProps.Category = "ServiceMode";
			buttonTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool1.SharedProps.ToolTipText = "Bật chế độ service";
			appearance6.Image = global::WELVORO.Properties.Resources.exit;
			buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance6;
			buttonTool2.SharedProps.Caption = "Tắt";
			buttonTool2.SharedProps.Category = "ServiceMode";
			buttonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool2.SharedProps.Enabled = false;
			buttonTool2.SharedProps.ToolTipText = "Tắt chế độ service";
			this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
			this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
			// 
			// UserControlServiceMode_Fill_Panel
			// 
			this.UserControlServiceMode_Fill_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(213)))), ((int)(((byte)(248)))));
			this.UserControlServiceMode_Fill_Panel.Controls.Add(this.listBoxLogs);
			this.UserControlServiceMode_Fill_Panel.Controls.Add(this.progressBarStatus);
			this.UserControlServiceMode_Fill_Panel.Controls.Add(this.labelStatus);
			this.UserControlServiceMode_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.UserControlServiceMode_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UserControlServiceMode_Fill_Panel.Location = new System.Drawing.Point(0, 27);
			this.UserControlServiceMode_Fill_Panel.Name = "UserControlServiceMode_Fill_Panel";
			this.UserControlServiceMode_Fill_Panel.Size = new System.Drawing.Size(158, 372);
			this.UserControlServiceMode_Fill_Panel.TabIndex = 0;
			// 
			// listBoxLogs
			// 
			this.listBoxLogs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBoxLogs.FormattingEnabled = true;
			this.listBoxLogs.IntegralHeight = false;
			this.listBoxLogs.Location = new System.Drawing.Point(0, 36);
			this.listBoxLogs.Name = "listBoxLogs";
			this.listBoxLogs.Size = new System.Drawing.Size(158, 336);
			this.listBoxLogs.TabIndex = 2;
			// 
			// progressBarStatus
			// 
			this.progressBarStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.progressBarStatus.Location = new System.Drawing.Point(0, 13);
			this.progressBarStatus.Name = "progressBarStatus";
			this.progressBarStatus.Size = new System.Drawing.Size(158, 23);
			this.progressBarStatus.TabIndex = 1;
			// 
			// labelStatus
			// 
			this.labelStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelStatus.Location = new System.Drawing.Point(0, 0);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(158, 13);
			this.labelStatus.TabIndex = 0;
			this.labelStatus.Text = "Stopped";
			// 
			// _UserControlServiceMode_Toolbars_Dock_Area_Left
			// 
			this._UserControlServiceMode_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._UserControlServiceMode_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._UserControlServiceMode_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._UserControlServiceMode_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._UserControlServiceMode_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this._UserControlServiceMode_Toolbars_Dock_Area_Left.Name = "_UserControlServiceMode_Toolbars_Dock_Area_Left";
			this._UserControlServiceMode_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 372);
			this._UserControlServiceMode_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _UserControlServiceMode_Toolbars_Dock_Area_Right
			// 
			this._UserControlServiceMode_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._UserControlServiceMode_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._UserControlServiceMode_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._UserControlServiceMode_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._UserControlServiceMode_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(158, 27);
			this._UserControlServiceMode_Toolbars_Dock_Area_Right.Name = "_UserControlServiceMode_Toolbars_Dock_Area_Right";
			this._UserControlServiceMode_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 372);
			this._UserControlServiceMode_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _UserControlServiceMode_Toolbars_Dock_Area_Top
			// 
			this._UserControlServiceMode_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._UserControlServiceMode_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._UserControlServiceMode_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._UserControlServiceMode_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._UserControlServiceMode_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._UserControlServiceMode_Toolbars_Dock_Area_Top.Name = "_UserControlServiceMode_Toolbars_Dock_Area_Top";
			this._UserControlServiceMode_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(158, 27);
			this._UserControlServiceMode_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _UserControlServiceMode_Toolbars_Dock_Area_Bottom
			// 
			this._UserControlServiceMode_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._UserControlServiceMode_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._UserControlServiceMode_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._UserControlServiceMode_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._UserControlServiceMode_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 399);
			this._UserControlServiceMode_Toolbars_Dock_Area_Bottom.Name = "_UserControlServiceMode_Toolbars_Dock_Area_Bottom";
			this._UserControlServiceMode_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(158, 0);
			this._UserControlServiceMode_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// UserControlServiceMode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.UserControlServiceMode_Fill_Panel);
			this.Controls.Add(this._UserControlServiceMode_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._UserControlServiceMode_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._UserControlServiceMode_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._UserControlServiceMode_Toolbars_Dock_Area_Bottom);
			this.Name = "UserControlServiceMode";
			this.Size = new System.Drawing.Size(158, 399);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
			this.UserControlServiceMode_Fill_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void ultraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// These keys match the tool keys registered in InitializeComponent, and clicks on any
			// other tool are ignored.
			switch (e.Tool.Key)
			{
				case "StartServiceMode":
					ChangeServiceState(true);
					break;
				case "StopServiceMode":
					ChangeServiceState(false);
					break;
			}
		}

		private void ChangeServiceState(bool bNewStatus)
		{
			// With no subscriber, a click does nothing.
			if (onChangeServiceStatus != null)
			{
				onChangeServiceStatus(bNewStatus);
			}
		}

		public void UpdateButtonStates(bool bServiceState)
		{
			// The two buttons are always set to opposite states.
			this.ultraToolbarsManager.Tools["StartServiceMode"].SharedProps.Enabled = !bServiceState;
			this.ultraToolbarsManager.Tools["StopServiceMode"].SharedProps.Enabled = bServiceState;
		}

		public void SetStatusText(string sText)
		{
			labelStatus.Text = sText;
		}

		public void SetProgressValue(int nPercentage)
		{
			// ProgressBar throws if the value is outside its Minimum to Maximum range, which is 0
			// to 100 here by default.
			progressBarStatus.Value = nPercentage;
		}

		public void ClearLogs()
		{
			listBoxLogs.Items.Clear();
		}

		public void AddLog(string sLogItem)
		{
			// Inserting at index 0 keeps the newest entry at the top.
			listBoxLogs.Items.Insert(0, sLogItem);
		}
	}
}
