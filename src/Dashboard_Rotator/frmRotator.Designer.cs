namespace Dashboard_Rotator
{
    partial class frmRotator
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
            this.components = new System.ComponentModel.Container();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.numInterval = new System.Windows.Forms.NumericUpDown();
            this.chkFullScreen = new System.Windows.Forms.CheckBox();
            this.chkKillAllIE = new System.Windows.Forms.CheckBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.processCheck = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFilePath
            // 
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.Location = new System.Drawing.Point(12, 15);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(50, 13);
            this.lblFilePath.TabIndex = 0;
            this.lblFilePath.Text = "URL file:";
            // 
            // txtFilePath
            // 
            this.txtFilePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Dashboard_Rotator.Properties.Settings.Default, "FilePath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFilePath.Location = new System.Drawing.Point(130, 12);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(220, 20);
            this.txtFilePath.TabIndex = 1;
            this.txtFilePath.Text = global::Dashboard_Rotator.Properties.Settings.Default.FilePath;
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(12, 41);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(112, 13);
            this.lblInterval.TabIndex = 2;
            this.lblInterval.Text = "Default interval (sec):";
            // 
            // numInterval
            // 
            this.numInterval.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Dashboard_Rotator.Properties.Settings.Default, "DefaultInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numInterval.Location = new System.Drawing.Point(130, 39);
            this.numInterval.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.numInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInterval.Name = "numInterval";
            this.numInterval.Size = new System.Drawing.Size(80, 20);
            this.numInterval.TabIndex = 3;
            this.numInterval.Value = global::Dashboard_Rotator.Properties.Settings.Default.DefaultInterval;
            // 
            // chkFullScreen
            // 
            this.chkFullScreen.AutoSize = true;
            this.chkFullScreen.Checked = global::Dashboard_Rotator.Properties.Settings.Default.FullScreen;
            this.chkFullScreen.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Dashboard_Rotator.Properties.Settings.Default, "FullScreen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkFullScreen.Location = new System.Drawing.Point(15, 67);
            this.chkFullScreen.Name = "chkFullScreen";
            this.chkFullScreen.Size = new System.Drawing.Size(74, 17);
            this.chkFullScreen.TabIndex = 4;
            this.chkFullScreen.Text = "Full screen";
            this.chkFullScreen.UseVisualStyleBackColor = true;
            // 
            // chkKillAllIE
            // 
            this.chkKillAllIE.AutoSize = true;
            this.chkKillAllIE.Checked = global::Dashboard_Rotator.Properties.Settings.Default.KillAllIE;
            this.chkKillAllIE.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Dashboard_Rotator.Properties.Settings.Default, "KillAllIE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkKillAllIE.Location = new System.Drawing.Point(130, 67);
            this.chkKillAllIE.Name = "chkKillAllIE";
            this.chkKillAllIE.Size = new System.Drawing.Size(120, 17);
            this.chkKillAllIE.TabIndex = 5;
            this.chkKillAllIE.Text = "Kill all IE windows";
            this.chkKillAllIE.UseVisualStyleBackColor = true;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(194, 94);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 6;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(275, 94);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 7;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // processCheck
            // 
            this.processCheck.Interval = 1000;
            this.processCheck.Tick += new System.EventHandler(this.processCheck_Tick);
            // 
            // frmRotator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 129);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.numInterval);
            this.Controls.Add(this.chkFullScreen);
            this.Controls.Add(this.chkKillAllIE);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Dashboard_Rotator.Properties.Settings.Default, "MainFormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = global::Dashboard_Rotator.Properties.Settings.Default.MainFormLocation;
            this.MaximizeBox = false;
            this.Name = "frmRotator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Dashboard Rotator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRotator_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.NumericUpDown numInterval;
        private System.Windows.Forms.CheckBox chkFullScreen;
        private System.Windows.Forms.CheckBox chkKillAllIE;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Timer processCheck;
    }
}
