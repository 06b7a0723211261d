namespace Velsavel.Products.Cyvevo.Uploader
{
    partial class AquaflexSensorConfigControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sensorNameLabel = new System.Windows.Forms.Label();
            this.timeLastUploadLabelTitle = new System.Windows.Forms.Label();
            this.lastUploadTimeLabel = new System.Windows.Forms.Label();
            this.latestDataUploadLabelTitle = new System.Windows.Forms.Label();
            this.sensorIdLabelTitle = new System.Windows.Forms.Label();
            this.sensorIdLabel = new System.Windows.Forms.Label();
            this.locationIdLabel = new System.Windows.Forms.Label();
            this.isUploaded = new System.Windows.Forms.CheckBox();
            this.latestDataUploadTimePicker = new System.Windows.Forms.DateTimePicker();
            this.isUploadedPanel = new System.Windows.Forms.Panel();
            this.accumulatedTotalTextBox = new System.Windows.Forms.TextBox();
            this.accumulatedTotalLabel = new System.Windows.Forms.Label();
            this.locationIdLabelTitle = new System.Windows.Forms.Label();
            this.sensorTypeNameLabel = new System.Windows.Forms.Label();
            this.portablePumpCombobox = new System.Windows.Forms.ComboBox();
            this.isUploadedPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sensorNameLabel
            // 
            this.sensorNameLabel.AutoSize = true;
            this.sensorNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sensorNameLabel.Location = new System.Drawing.Point(26, 3);
            this.sensorNameLabel.Name = "sensorNameLabel";
            this.sensorNameLabel.Size = new System.Drawing.Size(146, 26);
            this.sensorNameLabel.TabIndex = 0;
            this.sensorNameLabel.Text = "Sensor Name";
            // 
            // timeLastUploadLabelTitle
            // 
            this.timeLastUploadLabelTitle.AutoSize = true;
            this.timeLastUploadLabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeLastUploadLabelTitle.Location = new System.Drawing.Point(249, 28);
            this.timeLastUploadLabelTitle.Name = "timeLastUploadLabelTitle";
            this.timeLastUploadLabelTitle.Size = new System.Drawing.Size(119, 13);
            this.timeLastUploadLabelTitle.TabIndex = 1;
            this.timeLastUploadLabelTitle.Text = "Time of last upload:";
            this.timeLastUploadLabelTitle.Click += new System.EventHandler(this.timeLastUploadLabelTitle_Click);
            // 
            // lastUploadTimeLabel
            // 
            this.lastUploadTimeLabel.AutoSize = true;
            this.lastUploadTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastUploadTimeLabel.Location = new System.Drawing.Point(363, 27);
            this.lastUploadTimeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.lastUploadTimeLabel.Name = "lastUploadTimeLabel";
            this.lastUploadTimeLabel.Size = new System.Drawing.Size(167, 20);
            this.lastUploadTimeLabel.TabIndex = 2;
            this.lastUploadTimeLabel.Text = "00:00 00/00/0000 a.m.";
            // 
            // latestDataUploadLabelTitle
            // 
            this.latestDataUploadLabelTitle.AutoSize = true;
            this.latestDataUploadLabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.latestDataUploadLabelTitle.Location = new System.Drawing.Point(553, 28);
            this.latestDataUploadLabelTitle.Name = "latestDataUploadLabelTitle";
            this.latestDataUploadLabelTitle.Size = new System.Drawing.Size(177, 13);
            this.latestDataUploadLabelTitle.TabIndex = 3;
            this.latestDataUploadLabelTitle.Text = "Time of Latest data uploaded:";
            // 
            // sensorIdLabelTitle
            // 
            this.sensorIdLabelTitle.AutoSize = true;
            this.sensorIdLabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sensorIdLabelTitle.Location = new System.Drawing.Point(32, 28);
            this.sensorIdLabelTitle.Name = "sensorIdLabelTitle";
            this.sensorIdLabelTitle.Size = new System.Drawing.Size(24, 13);
            this.sensorIdLabelTitle.TabIndex = 5;
            this.sensorIdLabelTitle.Text = "ID:";
            // 
            // sensorIdLabel
            // 
            this.sensorIdLabel.AutoSize = true;
            this.sensorIdLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sensorIdLabel.Location = new System.Drawing.Point(52, 26);
            this.sensorIdLabel.Name = "sensorIdLabel";
            this.sensorIdLabel.Size = new System.Drawing.Size(18, 20);
            this.sensorIdLabel.TabIndex = 7;
            this.sensorIdLabel.Text = "0";
            // 
            // locationIdLabel
            // 
            this.locationIdLabel.AutoSize = true;
            this.locationIdLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationIdLabel.Location = new System.Drawing.Point(211, 26);
            this.locationIdLabel.Name = "locationIdLabel";
            this.locationIdLabel.Size = new System.Drawing.Size(18, 20);
            this.locationIdLabel.TabIndex = 8;
            this.locationIdLabel.Text = "0";
            // 
            // isUploaded
            // 
            this.isUploaded.AutoSize = true;
            this.isUploaded.Location = new System.Drawing.Point(3, 3);
            this.isUploaded.Name = "isUploaded";
            this.isUploaded.Size = new System.Drawing.Size(15, 14);
            this.isUploaded.TabIndex = 9;
            this.isUploaded.UseVisualStyleBackColor = true;
            this.isUploaded.CheckedChanged += new System.EventHandler(this.isUploaded_CheckedChanged);
            // 
            // latestDataUploadTimePicker
            // 
            this.latestDataUploadTimePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.latestDataUploadTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.latestDataUploadTimePicker.Location = new System.Drawing.Point(730, 23);
            this.latestDataUploadTimePicker.Name = "latestDataUploadTimePicker";
            this.latestDataUploadTimePicker.Size = new System.Drawing.Size(195, 26);
            this.latestDataUploadTimePicker.TabIndex = 10;
            this.latestDataUploadTimePicker.Value = new System.DateTime(2012, 6, 13, 0, 0, 0, 0);
            this.latestDataUploadTimePicker.ValueChanged += new System.EventHandler(this.latestDataUploadTimePicker_ValueChanged);
            // 
            // isUploadedPanel
            // 
            this.isUploadedPanel.Controls.Add(this.isUploaded);
            this.isUploadedPanel.Location = new System.Drawing.Point(3, 2);
            this.isUploadedPanel.Name = "isUploadedPanel";
            this.isUploadedPanel.Size = new System.Drawing.Size(20, 44);
            this.isUploadedPanel.TabIndex = 11;
            // 
            // accumulatedTotalTextBox
            // 
            this.accumulatedTotalTextBox.Location = new System.Drawing.Point(730, 1);
            this.accumulatedTotalTextBox.Name = "accumulatedTotalTextBox";
            this.accumulatedTotalTextBox.Size = new System.Drawing.Size(195, 20);
            this.accumulatedTotalTextBox.TabIndex = 12;
            // 
            // accumulatedTotalLabel
            // 
            this.accumulatedTotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accumulatedTotalLabel.Location = new System.Drawing.Point(585, 5);
            this.accumulatedTotalLabel.Name = "accumulatedTotalLabel";
            this.accumulatedTotalLabel.Size = new System.Drawing.Size(145, 13);
            this.accumulatedTotalLabel.TabIndex = 13;
            this.accumulatedTotalLabel.Text = "Accumulated Total (m3):";
            this.accumulatedTotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // locationIdLabelTitle
            // 
            this.locationIdLabelTitle.AutoSize = true;
            this.locationIdLabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationIdLabelTitle.Location = new System.Drawing.Point(166, 28);
            this.locationIdLabelTitle.Name = "locationIdLabelTitle";
            this.locationIdLabelTitle.Size = new System.Drawing.Size(49, 13);
            this.locationIdLabelTitle.TabIndex = 14;
            this.locationIdLabelTitle.Text = "Loc ID:";
            // 
            // sensorTypeNameLabel
            // 
            this.sensorTypeNameLabel.AutoSize = true;
            this.sensorTypeNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.sensorTypeNameLabel.Location = new System.Drawing.Point(727, 6);
            this.sensorTypeNameLabel.Name = "sensorTypeNameLabel";
            this.sensorTypeNameLabel.Size = new System.Drawing.Size(114, 13);
            this.sensorTypeNameLabel.TabIndex = 15;
            this.sensorTypeNameLabel.Text = "Sensor Type Name";
            // 
            // portablePumpCombobox
            // 
            this.portablePumpCombobox.FormattingEnabled = true;
            this.portablePumpCombobox.Location = new System.Drawing.Point(252, 25);
            this.portablePumpCombobox.Name = "portablePumpCombobox";
            this.portablePumpCombobox.Size = new System.Drawing.Size(295, 21);
            this.portablePumpCombobox.TabIndex = 16;
            // 
            // AquaflexSensorConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.portablePumpCombobox);
            this.Controls.Add(this.sensorTypeNameLabel);
            this.Controls.Add(this.locationIdLabelTitle);
            this.Controls.Add(this.accumulatedTotalLabel);
            this.Controls.Add(this.accumulatedTotalTextBox);
            this.Controls.Add(this.isUploadedPanel);
            this.Controls.Add(this.latestDataUploadTimePicker);
            this.Controls.Add(this.locationIdLabel);
            this.Controls.Add(this.sensorIdLabel);
            this.Controls.Add(this.sensorIdLabelTitle);
            this.Controls.Add(this.latestDataUploadLabelTitle);
            this.Controls.Add(this.lastUploadTimeLabel);
            this.Controls.Add(this.timeLastUploadLabelTitle);
            this.Controls.Add(this.sensorNameLabel);
            this.Name = "AquaflexSensorConfigControl";
            this.Size = new System.Drawing.Size(930, 50);
            this.isUploadedPanel.ResumeLayout(false);
            this.isUploadedPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label sensorNameLabel;
        private System.Windows.Forms.Label timeLastUploadLabelTitle;
        private System.Windows.Forms.Label lastUploadTimeLabel;
        private System.Windows.Forms.Label latestDataUploadLabelTitle;
        private System.Windows.Forms.Label sensorIdLabelTitle;
        private System.Windows.Forms.Label sensorIdLabel;
        private System.Windows.Forms.Label locationIdLabel;
        private System.Windows.Forms.CheckBox isUploaded;
        private System.Windows.Forms.DateTimePicker latestDataUploadTimePicker;
        private System.Windows.Forms.Panel isUploadedPanel;
        private System.Windows.Forms.TextBox accumulatedTotalTextBox;
        private System.Windows.Forms.Label accumulatedTotalLabel;
        private System.Windows.Forms.Label locationIdLabelTitle;
        private System.Windows.Forms.Label sensorTypeNameLabel;
        private System.Windows.Forms.ComboBox portablePumpCombobox;
    }
}
