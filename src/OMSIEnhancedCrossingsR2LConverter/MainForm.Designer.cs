namespace OMSIEnhancedCrossingsR2LConverter
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxPath = new System.Windows.Forms.TextBox();
			this.buttonChooseFolder = new System.Windows.Forms.Button();
			this.folderBrowserDialogChooseFolder = new System.Windows.Forms.FolderBrowserDialog();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.buttonListThem = new System.Windows.Forms.Button();
			this.buttonRun = new System.Windows.Forms.Button();
			this.checkBoxAddRHDPrefix = new System.Windows.Forms.CheckBox();
			this.checkBoxNoDelete = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.checkBoxSubDirs = new System.Windows.Forms.CheckBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(12, 85);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(368, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "1. Select the folder that you want all *.sco inside the folder to be modded:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxPath
			// 
			this.textBoxPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPath.Location = new System.Drawing.Point(12, 113);
			this.textBoxPath.Name = "textBoxPath";
			this.textBoxPath.Size = new System.Drawing.Size(287, 22);
			this.textBoxPath.TabIndex = 1;
			// 
			// buttonChooseFolder
			// 
			this.buttonChooseFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonChooseFolder.Location = new System.Drawing.Point(305, 111);
			this.buttonChooseFolder.Name = "buttonChooseFolder";
			this.buttonChooseFolder.Size = new System.Drawing.Size(75, 24);
			this.buttonChooseFolder.TabIndex = 2;
			this.buttonChooseFolder.Text = "...";
			this.buttonChooseFolder.UseVisualStyleBackColor = true;
			this.buttonChooseFolder.Click += new System.EventHandler(this.ButtonChooseFolderClick);
			// 
			// folderBrowserDialogChooseFolder
			// 
			this.folderBrowserDialogChooseFolder.ShowNewFolderButton = false;
			// 
			// listBox1
			// 
			this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.listBox1.FormattingEnabled = true;
			this.listBox1.HorizontalScrollbar = true;
			this.listBox1.ItemHeight = 12;
			this.listBox1.Location = new System.Drawing.Point(12, 169);
			this.listBox1.Name = "listBox1";
			this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.listBox1.Size = new System.Drawing.Size(368, 124);
			this.listBox1.TabIndex = 3;
			// 
			// buttonListThem
			// 
			this.buttonListThem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonListThem.Location = new System.Drawing.Point(12, 141);
			this.buttonListThem.Name = "buttonListThem";
			this.buttonListThem.Size = new System.Drawing.Size(193, 23);
			this.buttonListThem.TabIndex = 4;
			this.buttonListThem.Text = "2. Search all *.sco files and list them below";
			this.buttonListThem.UseVisualStyleBackColor = true;
			this.buttonListThem.Click += new System.EventHandler(this.ButtonListThemClick);
			// 
			// buttonRun
			// 
			this.buttonRun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRun.Location = new System.Drawing.Point(154, 299);
			this.buttonRun.Name = "buttonRun";
			this.buttonRun.Size = new System.Drawing.Size(226, 34);
			this.buttonRun.TabIndex = 4;
			this.buttonRun.Text = "3. Run the process to above files and done!";
			this.buttonRun.UseVisualStyleBackColor = true;
			this.buttonRun.Click += new System.EventHandler(this.ButtonRunClick);
			// 
			// checkBoxAddRHDPrefix
			// 
			this.checkBoxAddRHDPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxAddRHDPrefix.Checked = true;
			this.checkBoxAddRHDPrefix.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxAddRHDPrefix.Location = new System.Drawing.Point(12, 299);
			this.checkBoxAddRHDPrefix.Name = "checkBoxAddRHDPrefix";
			this.checkBoxAddRHDPrefix.Size = new System.Drawing.Size(368, 16);
			this.checkBoxAddRHDPrefix.TabIndex = 7;
			this.checkBoxAddRHDPrefix.Text = "↓Add \"RHD_\" prefix";
			this.checkBoxAddRHDPrefix.UseVisualStyleBackColor = true;
			// 
			// checkBoxNoDelete
			// 
			this.checkBoxNoDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxNoDelete.Checked = true;
			this.checkBoxNoDelete.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxNoDelete.Location = new System.Drawing.Point(12, 317);
			this.checkBoxNoDelete.Name = "checkBoxNoDelete";
			this.checkBoxNoDelete.Size = new System.Drawing.Size(368, 16);
			this.checkBoxNoDelete.TabIndex = 7;
			this.checkBoxNoDelete.Text = "↓Don\'t delete old files";
			this.checkBoxNoDelete.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label2.Location = new System.Drawing.Point(12, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(368, 76);
			this.label2.TabIndex = 8;
			this.label2.Text = resources.GetString("label2.Text");
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1RunWorkerCompleted);
			// 
			// checkBoxSubDirs
			// 
			this.checkBoxSubDirs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxSubDirs.Location = new System.Drawing.Point(211, 142);
			this.checkBoxSubDirs.Name = "checkBoxSubDirs";
			this.checkBoxSubDirs.Size = new System.Drawing.Size(169, 23);
			this.checkBoxSubDirs.TabIndex = 9;
			this.checkBoxSubDirs.Text = "Include files in sub-directories?";
			this.checkBoxSubDirs.UseVisualStyleBackColor = true;
			// 
			// labelStatus
			// 
			this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.labelStatus.Location = new System.Drawing.Point(12, 336);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(368, 23);
			this.labelStatus.TabIndex = 10;
			this.labelStatus.Text = "Idle";
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(392, 366);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.buttonRun);
			this.Controls.Add(this.checkBoxSubDirs);
			this.Controls.Add(this.checkBoxNoDelete);
			this.Controls.Add(this.checkBoxAddRHDPrefix);
			this.Controls.Add(this.buttonListThem);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.buttonChooseFolder);
			this.Controls.Add(this.textBoxPath);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "OMSI Enhanced Crossings R2L Converter";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.CheckBox checkBoxSubDirs;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBoxNoDelete;
		private System.Windows.Forms.CheckBox checkBoxAddRHDPrefix;
		private System.Windows.Forms.Button buttonRun;
		private System.Windows.Forms.Button buttonListThem;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogChooseFolder;
		private System.Windows.Forms.Button buttonChooseFolder;
		private System.Windows.Forms.TextBox textBoxPath;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
	}
}
