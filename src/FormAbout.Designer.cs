namespace WELVORO
{
	partial class FormAbout
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			UserControlBanner userControlBanner;
			System.Windows.Forms.Label labelName;
			System.Windows.Forms.Label labelDescription;
			System.Windows.Forms.Button buttonOK;
			userControlBanner = new UserControlBanner();
			labelName = new System.Windows.Forms.Label();
			labelDescription = new System.Windows.Forms.Label();
			buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// userControlBanner
			// 
			userControlBanner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(64)))), ((int)(((byte)(144)))));
			userControlBanner.Caption = "Giới thiệu";
			userControlBanner.Dock = System.Windows.Forms.DockStyle.Top;
			userControlBanner.Location = new System.Drawing.Point(0, 0);
			userControlBanner.MaximumSize = new System.Drawing.Size(65535, 64);
			userControlBanner.MinimumSize = new System.Drawing.Size(420, 64);
			userControlBanner.Name = "userControlBanner";
			userControlBanner.Size = new System.Drawing.Size(420, 64);
			userControlBanner.TabIndex = 0;
			// 
			// labelName
			// 
			labelName.AutoSize = true;
			labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(64)))), ((int)(((byte)(144)))));
			labelName.Location = new System.Drawing.Point(12, 76);
			labelName.Name = "labelName";
			labelName.Size = new System.Drawing.Size(147, 31);
			labelName.TabIndex = 1;
			labelName.Text = "WELVORO";
			// 
			// labelDescription
			// 
			labelDescription.AutoSize = true;
			labelDescription.Location = new System.Drawing.Point(15, 116);
			labelDescription.Name = "labelDescription";
			labelDescription.Size = new System.Drawing.Size(156, 13);
			labelDescription.TabIndex = 2;
			labelDescription.Text = "Hệ thống chấm điểm Alpha 2.1";
			// 
			// buttonOK
			// 
			buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			buttonOK.Image = global::WELVORO.Properties.Resources.navigate_check;
			buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			buttonOK.Location = new System.Drawing.Point(333, 145);
			buttonOK.Name = "buttonOK";
			buttonOK.Size = new System.Drawing.Size(75, 23);
			buttonOK.TabIndex = 3;
			buttonOK.Text = "Đồng ý";
			buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			buttonOK.UseVisualStyleBackColor = true;
			// 
			// FormAbout
			// 
			this.AcceptButton = buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.CancelButton = buttonOK;
			this.ClientSize = new System.Drawing.Size(420, 180);
			this.Controls.Add(buttonOK);
			this.Controls.Add(labelDescription);
			this.Controls.Add(labelName);
			this.Controls.Add(userControlBanner);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAbout";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Giới thiệu";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
