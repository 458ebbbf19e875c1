namespace WELVORO
{
	partial class FormMemoryLimit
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
			System.Windows.Forms.Label labelMemoryLimit;
			System.Windows.Forms.Label labelNote;
			System.Windows.Forms.Button buttonSave;
			System.Windows.Forms.Button buttonCancel;
			userControlBanner = new UserControlBanner();
			labelMemoryLimit = new System.Windows.Forms.Label();
			labelNote = new System.Windows.Forms.Label();
			buttonSave = new System.Windows.Forms.Button();
			buttonCancel = new System.Windows.Forms.Button();
			this.numericUpDownMemoryLimit = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMemoryLimit)).BeginInit();
			this.SuspendLayout();
			// 
			// userControlBanner
			// 
			userControlBanner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(64)))), ((int)(((byte)(144)))));
			userControlBanner.Caption = "Giới hạn bộ nhớ";
			userControlBanner.Dock = System.Windows.Forms.DockStyle.Top;
			userControlBanner.Location = new System.Drawing.Point(0, 0);
			userControlBanner.MaximumSize = new System.Drawing.Size(65535, 64);
			userControlBanner.MinimumSize = new System.Drawing.Size(420, 64);
			userControlBanner.Name = "userControlBanner";
			userControlBanner.Size = new System.Drawing.Size(420, 64);
			userControlBanner.TabIndex = 5;
			// 
			// labelMemoryLimit
			// 
			labelMemoryLimit.AutoSize = true;
			labelMemoryLimit.Location = new System.Drawing.Point(12, 80);
			labelMemoryLimit.Name = "labelMemoryLimit";
			labelMemoryLimit.Size = new System.Drawing.Size(190, 13);
			labelMemoryLimit.TabIndex = 0;
			labelMemoryLimit.Text = "Bộ nhớ tối đa cho mỗi bài nộp (MB)";
			// 
			// numericUpDownMemoryLimit
			// 
			this.numericUpDownMemoryLimit.Location = new System.Drawing.Point(15, 96);
			this.numericUpDownMemoryLimit.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
			this.numericUpDownMemoryLimit.Name = "numericUpDownMemoryLimit";
			this.numericUpDownMemoryLimit.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownMemoryLimit.TabIndex = 1;
			// 
			// labelNote
			// 
			labelNote.AutoSize = true;
			labelNote.Location = new System.Drawing.Point(141, 98);
			labelNote.Name = "labelNote";
			labelNote.Size = new System.Drawing.Size(138, 13);
			labelNote.TabIndex = 2;
			labelNote.Text = "0 = không giới hạn bộ nhớ";
			// 
			// buttonSave
			// 
			buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			buttonSave.Image = global::WELVORO.Properties.Resources.navigate_check;
			buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			buttonSave.Location = new System.Drawing.Point(252, 135);
			buttonSave.Name = "buttonSave";
			buttonSave.Size = new System.Drawing.Size(75, 23);
			buttonSave.TabIndex = 3;
			buttonSave.Text = "Lưu lại";
			buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			buttonSave.UseVisualStyleBackColor = true;
			buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonCancel
			// 
			buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			buttonCancel.Location = new System.Drawing.Point(333, 135);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new System.Drawing.Size(75, 23);
			buttonCancel.TabIndex = 4;
			buttonCancel.Text = "Thoát";
			buttonCancel.UseVisualStyleBackColor = true;
			// 
			// FormMemoryLimit
			// 
			this.AcceptButton = buttonSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.CancelButton = buttonCancel;
			this.ClientSize = new System.Drawing.Size(420, 170);
			this.Controls.Add(buttonCancel);
			this.Controls.Add(buttonSave);
			this.Controls.Add(labelNote);
			this.Controls.Add(this.numericUpDownMemoryLimit);
			this.Controls.Add(labelMemoryLimit);
			this.Controls.Add(userControlBanner);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMemoryLimit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Giới hạn bộ nhớ";
			this.Load += new System.EventHandler(this.FormMemoryLimit_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMemoryLimit)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.NumericUpDown numericUpDownMemoryLimit;
	}
}
