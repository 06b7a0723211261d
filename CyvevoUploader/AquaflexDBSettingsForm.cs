/*
 * Loads sensor profiles from the adapter's database file, merges them into the adapter's sensor
 * list and shows one config control per sensor in a white, top-down, scrolling panel. The
 * constructor runs these steps in order: designer setup, scroll hook-up, the merge in
 * UpdateConfigList, then control creation in UpdateListControls. Closing the form saves the
 * adapter configuration, and Save Report writes the upload-enabled sensors as comma-separated
 * lines. Scroll offsets recorded by the panel's Scroll handler are put back on move and at the
 * start of a resize, and the width is held to 970.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Velsavel.Products.Cyvevo.Uploader.Common;
using System.Collections.Generic;
using Velsavel.Windows.Aquaflex;
using Velsavel.Products.Cyvevo.Uploader.Adapters;
using Velsavel.Data;

namespace Velsavel.Products.Cyvevo.Uploader
{
    public class AquaflexDBSettingsForm : Form
    {
        /// <summary>
        /// Supplies the database path, name and sensor list, and persists the configuration;
        /// UpdateConfigList replaces its Sensors list wholesale.
        /// </summary>
        private IAquaflexAdapter _AquaflexAdapter;
        private List<AquaflexSensorConfigControl> configControlList;
        /// <summary>
        /// Last offsets reported by configFlowLayoutPanel_Scroll; OnMove and OnResizeBegin write
        /// them back to the panel.
        /// </summary>
        private int vScrollPos=0;
        private int hScrollPos;
        private System.ComponentModel.IContainer components = null;
        private Panel buttonPanel;
        private AquaflexDBSettingsFlowLayoutPanel configFlowLayoutPanel;
        private Button closeButton;
        private Button saveReportButton;
        private DateTime _timeFormLoaded = DateTime.Now;

        public AquaflexDBSettingsForm(IAquaflexAdapter Adapter) : base()
        {
            _AquaflexAdapter = Adapter;
            configControlList = new List<AquaflexSensorConfigControl>();
            InitializeComponent();
            // Must follow InitializeComponent, which creates configFlowLayoutPanel; before it the
            // panel is null.
            configFlowLayoutPanel.Scroll += configFlowLayoutPanel_Scroll;
            configFlowLayoutPanel.VerticalScroll.Visible = true;
            this.Text = Adapter.Name + " Settings";
            // The merge runs first because UpdateListControls builds its controls from the merged
            // Sensors list.
            UpdateConfigList();
            UpdateListControls();
        }

        private void configFlowLayoutPanel_Scroll(object sender, ScrollEventArgs e)
        {
            // Each event updates only the offset for its own orientation, so the other stored
            // offset is kept.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                vScrollPos = e.NewValue;
            }
            else
            {
                hScrollPos = e.NewValue;
            }
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            // Scroll offsets are reapplied after a move so the list keeps its position; both are
            // updated by the panel's Scroll handler.
            configFlowLayoutPanel.VerticalScroll.Value = vScrollPos;
            configFlowLayoutPanel.HorizontalScroll.Value = hScrollPos;
        }
        protected override void OnResizeBegin(EventArgs e)
        {
            // The cap is applied here and again in OnResizeEnd, so a drag wider than 970 snaps
            // back when the resize finishes.
            if (this.Width > 970)
            {
                this.Width = 970;
            }

            base.OnResizeBegin(e);
            // The base resize handling can move the panel, so the recorded offsets are reapplied
            // after it.
            configFlowLayoutPanel.VerticalScroll.Value = vScrollPos;
            configFlowLayoutPanel.HorizontalScroll.Value = hScrollPos;
        }
        protected override void OnResizeEnd(EventArgs e)
        {
            if (this.Width > 970)
            {
                this.Width = 970;
            }
            base.OnResizeEnd(e);
        }

        private void UpdateConfigList()
        {
            // Stays false unless the adapter is an AghubAdapter or FtpAdapter, whose own setting
            // is then passed to GetSensorProfiles.
            bool useTwoDigitSensorTypeUid = false;
            if (_AquaflexAdapter is AghubAdapter)
            {
                useTwoDigitSensorTypeUid = (_AquaflexAdapter as AghubAdapter).UseTwoDigitSensorTypeUid;
            }
            if (_AquaflexAdapter is FtpAdapter)
            {
                useTwoDigitSensorTypeUid = (_AquaflexAdapter as FtpAdapter).UseTwoDigitSensorTypeUid;
            }

            var database = new AquaflexDatabase(_AquaflexAdapter.DatabaseFilePath);
            var sensorProfiles = database.GetSensorProfiles(useTwoDigitSensorTypeUid);
            var adapterProfiles = new AdapterSensorProfileList();
            AdapterSensorProfile adapterProfile;
            // Each database profile is looked up in the adapter by Uid: a new profile is created
            // when none exists, otherwise the existing one keeps its settings but takes the
            // database name and types.
            foreach (var sensorProfile in sensorProfiles)
            {
                adapterProfile = _AquaflexAdapter.Sensors.Find(sensorProfile.Uid);
                if (adapterProfile == null)
                {
                    adapterProfile = AdapterSensorProfile.FromSensorProfile(sensorProfile);
                }
                else
                {
                    adapterProfile.Name = sensorProfile.Name;                  
                    adapterProfile.TypeOfSensor = sensorProfile.TypeOfSensor;
                    adapterProfile.Type = sensorProfile.Type;
                    // Location fields are copied only for location-config rows; for other config
                    // types the existing profile's location is left as it was.
                    if (sensorProfile.ConfigType.Contains("tblLocationConfigRow"))
                    {
                        adapterProfile.LocationId = (int)sensorProfile.ConfigId;
                        adapterProfile.ConfigType = sensorProfile.ConfigType;
                        adapterProfile.ConfigId = sensorProfile.ConfigId;
                    }
                }
                adapterProfiles.Add(adapterProfile);
            }
            // The list is rebuilt from the database, so adapter sensors whose Uid is no longer in
            // the database drop out here.
            _AquaflexAdapter.Sensors = adapterProfiles;
        }

        private void UpdateListControls()
        {
            configControlList = new List<AquaflexSensorConfigControl>();
            AquaflexSensorConfigControl control;

            // Ordered by Name, then LocationId; every control also gets the full sensor list along
            // with its own sensor and Uid.
            foreach(var sensor in _AquaflexAdapter.Sensors.OrderBy(c => c.Name).ThenBy(n => n.LocationId))
            {
                control = new AquaflexSensorConfigControl(sensor,sensor.Uid,_AquaflexAdapter.Sensors);
                this.configFlowLayoutPanel.Controls.Add(control);
            }
        }

        private void SaveReport(string filename)
        {
            try
            {
                var sb = new StringBuilder();
                sb.AppendLine("Sensor Id,Friendly name,Sensor Type,Sensor Type Id");
                AquaflexSensorConfigControl sensorControl;
                string friendlyname;
                // The loop walks the panel's controls in display order, so report rows follow the
                // Name/LocationId sort.
                foreach (var c in configFlowLayoutPanel.Controls)
                {
                    if (c is AquaflexSensorConfigControl)
                    {
                        sensorControl = c as AquaflexSensorConfigControl;
                        if (sensorControl.Sensor.UploadEnabled)
                        {
                            // Commas and line breaks become spaces so a name cannot split a CSV
                            // column or row.
                            friendlyname = sensorControl.Sensor.Name.Replace(",", " ").Replace(System.Environment.NewLine, " ");
                            // Example: Uid 123 with a PortablePumpAnalogUid gives "123
                            // (01-10),Name,Type,TypeOfSensor"; without one the suffix is empty.
                            sb.AppendLine(sensorControl.Sensor.Uid + ((string.IsNullOrEmpty(sensorControl.Sensor.PortablePumpAnalogUid)) ? "" : " (01-10)") + "," + friendlyname + "," + sensorControl.Sensor.Type + "," + sensorControl.Sensor.TypeOfSensor);
                        }
                    }
                }

                using (StreamWriter sw = new StreamWriter(filename))
                {
                    sw.Write(sb.ToString());
                }

            }
            catch (Exception ex)
            {
                // Any failure, while building the text or writing the file, is only shown to the
                // user and not rethrown.
                MessageBox.Show(ex.ToString());
            }
        }

        private void Adapter_OnActiveSensorChanged(object sender,AquaflexSensor PreviousActive,AquaflexSensor NewActive)
        {
            // Re-invokes itself on the UI thread with the same arguments, then returns so the body
            // runs only once, on that thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new ActiveSensorChangedHandler(Adapter_OnActiveSensorChanged), sender, PreviousActive, NewActive);
                return;
            }

            foreach(var c in configFlowLayoutPanel.Controls)
            {
                if (c is AquaflexSensorConfigControl)
                {
                    var sensorControl = c as AquaflexSensorConfigControl;
                    // The previous sensor is cleared before the new one is set, so if both are the
                    // same sensor it ends up active.
                    if (PreviousActive != null)
                    {
                        // Controls are matched by Name, the LocationId followed directly by the
                        // CalculatedSensorId; location 12 and sensor 3 give "123".
                        if (sensorControl.Name == PreviousActive.LocationId.ToString() + PreviousActive.CalculatedSensorId.ToString())
                        {
                            sensorControl.IsActiveSensor = false;
                        }
                    }

                    if (NewActive != null)
                    {
                        if (sensorControl.Name == NewActive.LocationId.ToString() + NewActive.CalculatedSensorId.ToString())
                        {
                            sensorControl.IsActiveSensor = true;                                                  
                        }
                    }
                }
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // Saves the adapter, including the Sensors list merged when the form opened, before
            // the form closes.
            _AquaflexAdapter.SaveConfiguration();
            this.Close();
        }

        private void saveReportButton_Click(object sender, EventArgs e)
        {
            var saveReportDialog = new SaveFileDialog();
            // The suggested name is the adapter name, a space and the date as dd-MM-yy; the report
            // is comma-separated but saved as .txt.
            saveReportDialog.FileName = _AquaflexAdapter.Name + DateTime.Now.ToString(" dd-MM-yy");
            saveReportDialog.Filter = "Report files|*.txt";
            saveReportDialog.DefaultExt = "txt";
            // Personal maps to the user's Documents folder.
            saveReportDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var result = saveReportDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                SaveReport(saveReportDialog.FileName);
            }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent adds nothing to components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button panel is added after the fill panel, so WinForms docks it to the bottom first
        /// and the config panel fills the remaining 954x521 area.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonPanel = new Panel();
            this.closeButton = new Button();
            this.configFlowLayoutPanel = new AquaflexDBSettingsFlowLayoutPanel();
            this.saveReportButton = new Button();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.saveReportButton);
            this.buttonPanel.Controls.Add(this.closeButton);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.Location = new Point(0, 521);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new Size(954, 45);
            this.buttonPanel.TabIndex = 1;
            // 
            // closeButton
            // 
            this.closeButton.Location = new Point(12, 10);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // 
            // configFlowLayoutPanel
            // 
            this.configFlowLayoutPanel.AutoScroll = true;
            this.configFlowLayoutPanel.BackColor = Color.White;
            this.configFlowLayoutPanel.Dock = DockStyle.Fill;
            this.configFlowLayoutPanel.FlowDirection = FlowDirection.TopDown;
            this.configFlowLayoutPanel.Location = new Point(0, 0);
            this.configFlowLayoutPanel.Name = "configFlowLayoutPanel";
            this.configFlowLayoutPanel.Size = new Size(954, 521);
            this.configFlowLayoutPanel.TabIndex = 0;
            this.configFlowLayoutPanel.WrapContents = false;
            // 
            // saveReportButton
            // 
            this.saveReportButton.Location = new Point(93, 10);
            this.saveReportButton.Name = "saveReportButton";
            this.saveReportButton.Size = new Size(91, 23);
            this.saveReportButton.TabIndex = 2;
            this.saveReportButton.Text = "Save Report...";
            this.saveReportButton.UseVisualStyleBackColor = true;
            this.saveReportButton.Click += new EventHandler(this.saveReportButton_Click);
            // 
            // AquaflexDBSettingsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(954, 566);
            this.Controls.Add(this.configFlowLayoutPanel);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MinimizeBox = false;
            this.Name = "AquaflexDBSettingsForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AquaflexDBSettingsForm";
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The form's panel, holding one AquaflexSensorConfigControl per sensor
    /// </summary>
    public class AquaflexDBSettingsFlowLayoutPanel : FlowLayoutPanel
    {
    }
}
