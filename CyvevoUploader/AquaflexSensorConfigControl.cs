/*
 * Shows and edits one sensor profile as a single row of a list. The constructor builds the
 * designer controls, then reshapes the row by the profile's Type string: volume sensors get a
 * combo box for linking an analog profile from the same source list, analog sensors relabel the
 * numeric field as an offset, and other types hide it. ApplyBindings then ties the controls to the
 * profile's properties, so checkbox and text edits are written back to the profile. Picking a
 * combo entry writes the link into the profile and relabels the ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Velsavel.Data.Types;


namespace Velsavel.Products.Cyvevo.Uploader
{
    public partial class AquaflexSensorConfigControl : UserControl
    {

       AdapterSensorProfile _sensor;
       public AdapterSensorProfile Sensor { get  { return _sensor; } }

       private bool _isActiveSensor;
       /// <summary>
       /// Setting this recolours the whole row, so the list can mark one row as active.
       /// </summary>
       public bool IsActiveSensor { 
           get { return _isActiveSensor; }
           set {
               _isActiveSensor = value;
               if (_isActiveSensor)
           this.BackColor = Color.LightGoldenrodYellow;
               else
                   this.BackColor = Color.Transparent;
           }
       }


       public AquaflexSensorConfigControl(AdapterSensorProfile Sensor, string ControlName, AdapterSensorProfileList source) 
        {
            _sensor = Sensor;
            InitializeComponent();
            this.Name = ControlName;
            sensorTypeNameLabel.Text = Sensor.Type;
            sensorTypeNameLabel.Visible = false;
            portablePumpCombobox.Visible = false;

            // Type holds a full type name string, and only these two values get special layouts.
            switch (Sensor.Type)
            {
                case "Velsavel.Data.Types.VolumeData":
                    timeLastUploadLabelTitle.Visible = false;
                    lastUploadTimeLabel.Visible = false;
                    portablePumpCombobox.Visible = true;
                    // The combo's items are the analog profiles from the source list passed in, in
                    // the order the query sorts them.
                    List<AdapterSensorProfile> pumps = (from c in source where c.Type == "Velsavel.Data.Types.AnalogData" orderby c select c).ToList();
                    // The placeholder has only a Name, and the selection handler recognises it by
                    // that text, so the two strings must stay identical.
                    pumps.Insert(0, new AdapterSensorProfile { Name = "Not a portable pump" }); // index zero by convention
                    
                    portablePumpCombobox.DataSource = pumps;
                    portablePumpCombobox.DisplayMember = "Name";

                    if (!string.IsNullOrEmpty(Sensor.PortablePumpAnalogUid))
                    {
                        AdapterSensorProfile linkedPump = pumps.FirstOrDefault(q => q.Uid == Sensor.PortablePumpAnalogUid);
                        if (linkedPump == null)
                        {
                            // A saved link whose analog profile is not in the list is cleared on
                            // the profile itself, and the combo is left on its initial item.
                            Sensor.PortablePumpAnalogUid = string.Empty;
                        }
                        else{
                            portablePumpCombobox.SelectedIndex = pumps.IndexOf(linkedPump);
                        }
                    }
                    // The handler is attached only after DataSource and SelectedIndex are set, so
                    // filling the combo and restoring the saved link do not run it and rewrite the
                    // profile.
                    portablePumpCombobox.SelectedValueChanged += new EventHandler(portablePumpCombobox_SelectedValueChanged);
                    
                    break;
                case "Velsavel.Data.Types.AnalogData":
                    accumulatedTotalLabel.Text = "Analog offset (V):";
                    break;
                default: 
                    accumulatedTotalTextBox.Visible = false;
                    accumulatedTotalLabel.Visible = false;
                    sensorTypeNameLabel.Visible = true; // shouldn't get called.
                    break;
            }
            
            latestDataUploadTimePicker.MinDate = DateTime.MinValue;
            // Shows a 24-hour time followed by day, month and four-digit year.
            latestDataUploadTimePicker.CustomFormat = "HH:mm dd/MM/yyyy";
            // Runs after the per-type setup, so the ID label text it sets reflects any link kept
            // or cleared above.
            ApplyBindings();
        }

        void portablePumpCombobox_SelectedValueChanged(object sender, EventArgs e)
        {
            AdapterSensorProfile selectedPump = portablePumpCombobox.SelectedItem as AdapterSensorProfile;

            // Choosing the placeholder stores an empty uid, which reads as no link.
            if (selectedPump.Name == "Not a portable pump")
            {
                Sensor.PortablePumpAnalogUid = string.Empty;
            }
            else
            {
                Sensor.PortablePumpAnalogUid = selectedPump.Uid;
            }


            // Update the SENSOR ID LABEL to show Analog sensor linking
            sensorIdLabel.Text = string.IsNullOrEmpty(Sensor.PortablePumpAnalogUid)
               ? Sensor.Uid
               : Sensor.Uid + " (1-10)";

        }

        

       private void ApplyBindings()
       {
           isUploaded.DataBindings.Add("Checked", _sensor, "UploadEnabled");
           sensorNameLabel.DataBindings.Add("Text", _sensor, "Name");
           lastUploadTimeLabel.DataBindings.Add("Text", _sensor, "LastUploadTime");
           latestDataUploadTimePicker.DataBindings.Add("Value", _sensor, "LatestTimeStampUploaded");
           accumulatedTotalTextBox.DataBindings.Add("Text", _sensor, "AccumulatedTotal");

           // Modified to display Analog Sensor link-ups
           sensorIdLabel.Text = string.IsNullOrEmpty(Sensor.PortablePumpAnalogUid)
               ? Sensor.Uid
               : Sensor.Uid + " (1-10)";

           locationIdLabel.DataBindings.Add("Text", _sensor,"LocationId");
           // Colours the panel once from the value just bound, matching what
           // isUploaded_CheckedChanged does on later changes.
           if (isUploaded.Checked)
           {
               isUploadedPanel.BackColor = Color.PaleGreen;
           }
           else
           {
               isUploadedPanel.BackColor = Color.LightPink;
           }

       }

       private void latestDataUploadTimePicker_ValueChanged(object sender, EventArgs e)
       {
       }

       private void isUploaded_CheckedChanged(object sender, EventArgs e)
       {
           // Green means the profile is enabled for upload, pink means it is not.
           if (isUploaded.Checked)
           {
               isUploadedPanel.BackColor = Color.PaleGreen;
           }
           else
           {
               isUploadedPanel.BackColor = Color.LightPink;
           }
       }

       private void timeLastUploadLabelTitle_Click(object sender, EventArgs e)
       {

       }

       protected override void OnScroll(ScrollEventArgs se)
       {
           base.OnScroll(se);
           
       }
    }
}
