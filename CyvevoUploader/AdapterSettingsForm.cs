/*
 * Edits one adapter's upload period and settings in a dialog. The constructor clamps the adapter's
 * period into the spinner's 1 to 100000 range and adds one grid row per setting, keeping the
 * setting object in the row's Tag. SaveSettings reads those Tags back, converts each edited text
 * to its setting's value type and asks the adapter to save. Save closes the dialog with OK only
 * when no FormatException is thrown; otherwise the message is shown and the dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Velsavel.Products.Cyvevo.Uploader.Common;

namespace Velsavel.Products.Cyvevo.Uploader
{
    /// <summary>
    /// Shows and changes an adapter's upload period and every value of its settings
    /// </summary>
    public class AdapterSettingsForm : Form
    {
        private IAdapter _adapter;
        private System.ComponentModel.IContainer components = null;
        private Label periodLabel;
        private NumericUpDown periodNumericUpDown;
        private DataGridView settingsGridView;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn valueColumn;
        private Button saveButton;
        private Button cancelButton;

        public AdapterSettingsForm(IAdapter Adapter) : base()
        {
            _adapter = Adapter;
            InitializeComponent();
            this.Text = Adapter.Name + " Settings";
            // Assigning a NumericUpDown a value outside Minimum..Maximum throws, hence the clamp;
            // a stored period of 0 shows as 1, and saving then writes 1.
            periodNumericUpDown.Value = Math.Max(periodNumericUpDown.Minimum, Math.Min(periodNumericUpDown.Maximum, Adapter.UploadFrequency));
            foreach (var setting in Adapter.GetSettings())
            {
                int row = settingsGridView.Rows.Add(setting.Name, Convert.ToString(setting.Value));
                // SaveSettings casts this Tag back to the setting; rows cannot be added or
                // deleted, so every row carries one.
                settingsGridView.Rows[row].Tag = setting;
            }
        }

        /// <summary>
        /// Writes the shown values back to the adapter, each setting keeping the type of its value,
        /// and saves the adapter's configuration
        /// </summary>
        public void SaveSettings()
        {
            _adapter.UploadFrequency = (int)periodNumericUpDown.Value;
            foreach (DataGridViewRow row in settingsGridView.Rows)
            {
                var setting = (IAdapterSetting)row.Tag;
                var text = Convert.ToString(row.Cells[1].Value);
                // Null or string values take the text as it is; others are parsed into their
                // current type, so an int 5 edited to "7" becomes int 7, while "abc" throws
                // FormatException to saveButton_Click after earlier rows were already assigned.
                setting.Value = setting.Value == null || setting.Value is string ? text : Convert.ChangeType(text, setting.Value.GetType());
            }
            _adapter.SaveConfiguration();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSettings();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (FormatException ex)
            {
                MessageBox.Show(this, ex.Message);
            }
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
            this.periodLabel = new Label();
            this.periodNumericUpDown = new NumericUpDown();
            this.settingsGridView = new DataGridView();
            this.nameColumn = new DataGridViewTextBoxColumn();
            this.valueColumn = new DataGridViewTextBoxColumn();
            this.saveButton = new Button();
            this.cancelButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.periodNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.Location = new Point(12, 14);
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Text = "Upload period (minutes):";
            // 
            // periodNumericUpDown
            // 
            this.periodNumericUpDown.Location = new Point(150, 12);
            this.periodNumericUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.periodNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.periodNumericUpDown.Name = "periodNumericUpDown";
            this.periodNumericUpDown.Size = new Size(80, 20);
            this.periodNumericUpDown.TabIndex = 0;
            // 
            // settingsGridView
            // 
            this.settingsGridView.AllowUserToAddRows = false;
            this.settingsGridView.AllowUserToDeleteRows = false;
            this.settingsGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.settingsGridView.Columns.AddRange(new DataGridViewColumn[] { this.nameColumn, this.valueColumn });
            this.settingsGridView.Location = new Point(12, 40);
            this.settingsGridView.Name = "settingsGridView";
            this.settingsGridView.RowHeadersVisible = false;
            this.settingsGridView.Size = new Size(460, 250);
            this.settingsGridView.TabIndex = 1;
            // 
            // nameColumn
            // 
            this.nameColumn.HeaderText = "Setting";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            this.nameColumn.Width = 180;
            // 
            // valueColumn
            // 
            this.valueColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.valueColumn.HeaderText = "Value";
            this.valueColumn.Name = "valueColumn";
            // 
            // saveButton
            // 
            this.saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.saveButton.Location = new Point(12, 300);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new Size(75, 23);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(93, 300);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // AdapterSettingsForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(484, 335);
            this.Controls.Add(this.periodLabel);
            this.Controls.Add(this.periodNumericUpDown);
            this.Controls.Add(this.settingsGridView);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MinimizeBox = false;
            this.Name = "AdapterSettingsForm";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.periodNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
