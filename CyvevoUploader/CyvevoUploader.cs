/*
 * Runs a fixed set of adapters from a main window. The constructor copies old configurations,
 * restores the last database, creates the adapters, subscribes to their events and adds one list
 * row per adapter, with the adapter as the row's Tag. It then starts the upload timer and the
 * update check. Each timer tick calls StartDueUploads. Adapter events come back through
 * SetAdapterState, which moves to the UI thread before writing the State column. On closing, the
 * timer stops and each adapter is stopped and saved. SetVisibleCore keeps a window that is out of
 * the taskbar hidden until the notify icon is clicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Velsavel.Products.Cyvevo.Uploader.Adapters;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Velsavel.Updater;
using Velsavel.Windows.Aquaflex;

namespace Velsavel.Products.Cyvevo.Uploader
{
    /// <summary>
    /// Main window: the Aquaflex database in use, the adapters with their upload state, the
    /// upload timer, the notify-area icon and the update check
    /// </summary>
    public class CyvevoUploader : Form
    {
        /// <summary>
        /// Name and version the update server knows this program by
        /// </summary>
        public const string UpdateApplicationName = "CyvevoUploader";
        public const string UpdateApplicationVersion = "11";

        /// <summary>
        /// These are the same objects held as the list rows' Tags, in the order CreateAdapters
        /// returns them.
        /// </summary>
        private List<IAdapter> _adapters = new List<IAdapter>();
        private UpdateClient _updateClient;
        private System.ComponentModel.IContainer components = null;
        private Label databaseLabel;
        private TextBox databaseTextBox;
        private Button chooseDatabaseButton;
        private ListView adaptersListView;
        private ColumnHeader nameColumnHeader;
        private ColumnHeader periodColumnHeader;
        private ColumnHeader lastUploadColumnHeader;
        private ColumnHeader stateColumnHeader;
        private Panel buttonPanel;
        private Button uploadNowButton;
        private Button stopButton;
        private Button settingsButton;
        private Button sensorsButton;
        private Timer uploadTimer;
        private NotifyIcon notifyIcon;

        public CyvevoUploader() : base()
        {
            InitializeComponent();

            // Settings of the adapters before uploader V11 become configurations of the current ones
            OldLibHelpers.CopyConfigs();

            // The database chosen last time; set before the adapters load their configuration
            AquaflexDatabaseExtensions.SetAquaflexDatabaseFile(Properties.Settings.Default.AquaflexDatabaseFile);
            // The box shows the path the extension holds after the call, not the raw saved
            // setting.
            databaseTextBox.Text = AquaflexDatabaseExtensions.AquaflexDatabaseFile;
            foreach (var adapter in CreateAdapters())
            {
                adapter.OnUploadStarting += Adapter_OnUploadStarting;
                adapter.OnUploadProgressChanged += Adapter_OnUploadProgressChanged;
                adapter.OnUploadComplete += Adapter_OnUploadComplete;
                _adapters.Add(adapter);
                // Four empty subitems make SubItems[0..3] exist for UpdateAdapterList and
                // SetAdapterState to fill.
                adaptersListView.Items.Add(new ListViewItem(new string[4]) { Tag = adapter });
            }
            // This fills the name, period and last-upload columns; State stays empty until the
            // adapter raises an event.
            UpdateAdapterList();
            // The interval is 60000 ms, so due uploads are first checked one minute after start
            // and then once a minute.
            uploadTimer.Start();

            _updateClient = new UpdateClient(UpdateApplicationName, UpdateApplicationVersion);
            _updateClient.UpdateCheckCompleted += UpdateClient_UpdateCheckCompleted;
            _updateClient.UpdateDownloadCompleted += UpdateClient_UpdateDownloadCompleted;
            // Both update handlers may be called off the UI thread, so each one marshals itself
            // back with BeginInvoke.
            _updateClient.StartCheckForUpdate();
        }

        /// <summary>
        /// The adapters this program runs
        /// </summary>
        private static IEnumerable<IAdapter> CreateAdapters()
        {
            return new List<IAdapter>() { new AghubAdapter(), new FtpAdapter(), new MonitorAdapter() };
        }

        public List<IAdapter> Adapters { get { return _adapters; } }

        private IAdapter SelectedAdapter
        {
            get
            {
                // MultiSelect is off, so at most one item is selected; null means no selection,
                // which every button handler checks.
                return adaptersListView.SelectedItems.Count > 0 ? adaptersListView.SelectedItems[0].Tag as IAdapter : null;
            }
        }

        /// <summary>
        /// Moves every adapter to the configuration of the given database and keeps the choice for
        /// the next start
        /// </summary>
        public void ChooseDatabase(string path)
        {
            AquaflexDatabaseExtensions.AquaflexDatabaseFile = path;
            Properties.Settings.Default.AquaflexDatabaseFile = path;
            Properties.Settings.Default.Save();
            databaseTextBox.Text = path;
            // The rows are refreshed because period and last upload now come from the new
            // database's configuration.
            UpdateAdapterList();
        }

        /// <summary>
        /// Starts the upload of every adapter whose upload period has passed since its last upload
        /// </summary>
        public void StartDueUploads()
        {
            foreach (var adapter in _adapters)
            {
                // For example, with a period of 15 and a last upload at 10:00, a tick at 10:14
                // skips the adapter and one at 10:15 starts it. LastUploadTime of MinValue makes
                // the adapter due on the first tick, and a period of 0 makes it due on every tick.
                if (DateTime.Now - adapter.LastUploadTime >= TimeSpan.FromMinutes(adapter.UploadFrequency))
                {
                    adapter.StartSendData();
                }
            }
        }

        private void UpdateAdapterList()
        {
            foreach (ListViewItem item in adaptersListView.Items)
            {
                var adapter = (IAdapter)item.Tag;
                item.SubItems[0].Text = adapter.Name;
                item.SubItems[1].Text = adapter.UploadFrequency + " min";
                // MinValue marks an adapter that has never uploaded; "g" formats a short date and
                // time in the current culture.
                item.SubItems[2].Text = adapter.LastUploadTime == DateTime.MinValue ? "Never" : adapter.LastUploadTime.ToString("g");
            }
        }

        /// <summary>
        /// Shows an adapter's state; adapter events arrive on the upload thread
        /// </summary>
        private void SetAdapterState(object adapter, string state)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the call without waiting, so the upload thread is not
                // blocked; the queued call runs here again on the UI thread.
                this.BeginInvoke(new Action<object, string>(SetAdapterState), adapter, state);
                return;
            }

            foreach (ListViewItem item in adaptersListView.Items)
            {
                // The Tag is compared by reference, so only an event whose sender is the adapter
                // object itself finds its row.
                if (item.Tag == adapter)
                {
                    item.SubItems[3].Text = state;
                }
            }
            // The other columns are refreshed too, so a completed upload's new time appears.
            UpdateAdapterList();
        }

        private void Adapter_OnUploadStarting(object sender)
        {
            SetAdapterState(sender, "Uploading");
        }

        private void Adapter_OnUploadProgressChanged(object sender, int PercentDone)
        {
            SetAdapterState(sender, "Uploading " + PercentDone + "%");
        }

        private void Adapter_OnUploadComplete(object sender)
        {
            SetAdapterState(sender, "Complete");
        }

        private void UpdateClient_UpdateCheckCompleted(object sender, UpdateCheckEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UpdateCheckCompleteEventHandler(UpdateClient_UpdateCheckCompleted), sender, e);
                return;
            }

            if (e.UpdateAvailable &&
                MessageBox.Show(this, "Version " + e.NewVersion + " of Cyvevo Uploader is available. Download it now?",
                    "Cyvevo Uploader update", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Completion of the download is reported through
                // UpdateClient_UpdateDownloadCompleted.
                _updateClient.StartDownloadUpdateInstaller(UploaderSettings.UpdatesFolder);
            }
        }

        private void UpdateClient_UpdateDownloadCompleted(object sender, UpdateDownloadEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UpdateDownloadCompleteEventHandler(UpdateClient_UpdateDownloadCompleted), sender, e);
                return;
            }

            MessageBox.Show(this, e.FileReceived ? "The installer was saved to " + e.FilePath : "The installer could not be downloaded. " + _updateClient.LastError,
                "Cyvevo Uploader update");
        }

        private void chooseDatabaseButton_Click(object sender, EventArgs e)
        {
            var openDatabaseDialog = new OpenFileDialog();
            openDatabaseDialog.Filter = "Aquaflex database|*.aqd;*.mdb|All files|*.*";
            // The dialog starts in the current database's folder only when that file exists.
            if (File.Exists(databaseTextBox.Text))
            {
                openDatabaseDialog.InitialDirectory = Path.GetDirectoryName(databaseTextBox.Text);
            }
            if (openDatabaseDialog.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the dialog leaves the database unchanged.
                ChooseDatabase(openDatabaseDialog.FileName);
            }
        }

        private void uploadNowButton_Click(object sender, EventArgs e)
        {
            if (SelectedAdapter != null)
            {
                SelectedAdapter.StartSendData();
            }
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            // "Stopping" is shown only when StopSendData returns true.
            if (SelectedAdapter != null && SelectedAdapter.StopSendData())
            {
                SetAdapterState(SelectedAdapter, "Stopping");
            }
        }

        private void settingsButton_Click(object sender, EventArgs e)
        {
            if (SelectedAdapter != null)
            {
                using (var settingsForm = new AdapterSettingsForm(SelectedAdapter))
                {
                    settingsForm.ShowDialog(this);
                }
                // The list is refreshed after any dialog result, because Save may have changed the
                // period.
                UpdateAdapterList();
            }
        }

        private void sensorsButton_Click(object sender, EventArgs e)
        {
            // Adapters that do not implement IAquaflexAdapter are ignored here.
            if (SelectedAdapter is IAquaflexAdapter)
            {
                using (var sensorsForm = new AquaflexDBSettingsForm((IAquaflexAdapter)SelectedAdapter))
                {
                    sensorsForm.ShowDialog(this);
                }
            }
        }

        private void uploadTimer_Tick(object sender, EventArgs e)
        {
            StartDueUploads();
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Brings back a window started with -minimized or minimized to the notify area
            this.ShowInTaskbar = true;
            // ShowInTaskbar must be set first; otherwise SetVisibleCore turns this Show back into
            // hidden.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }

        /// <summary>
        /// A window taken out of the taskbar (started with -minimized) stays hidden until the
        /// notify-area icon brings it back
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (value && !this.ShowInTaskbar)
            {
                value = false;
                if (!this.IsHandleCreated)
                {
                    // A handle is created while the window stays hidden, because BeginInvoke needs
                    // one to marshal adapter and update events.
                    this.CreateHandle();
                }
            }
            base.SetVisibleCore(value);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The timer stops first, so no tick starts an upload while the adapters are being
            // stopped.
            uploadTimer.Stop();
            foreach (var adapter in _adapters)
            {
                adapter.StopSendData();
                adapter.SaveConfiguration();
                (adapter as IDisposable)?.Dispose();
            }
            // The icon is hidden so it does not stay in the notification area after the program
            // exits.
            notifyIcon.Visible = false;
            base.OnFormClosing(e);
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
            this.databaseLabel = new Label();
            this.databaseTextBox = new TextBox();
            this.chooseDatabaseButton = new Button();
            this.adaptersListView = new ListView();
            this.nameColumnHeader = new ColumnHeader();
            this.periodColumnHeader = new ColumnHeader();
            this.lastUploadColumnHeader = new ColumnHeader();
            this.stateColumnHeader = new ColumnHeader();
            this.buttonPanel = new Panel();
            this.uploadNowButton = new Button();
            this.stopButton = new Button();
            this.settingsButton = new Button();
            this.sensorsButton = new Button();
            this.uploadTimer = new Timer(this.components);
            this.notifyIcon = new NotifyIcon(this.components);
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // databaseLabel
            // 
            this.databaseLabel.AutoSize = true;
            this.databaseLabel.Location = new Point(12, 15);
            this.databaseLabel.Name = "databaseLabel";
            this.databaseLabel.Text = "Aquaflex database:";
            // 
            // databaseTextBox
            // 
            this.databaseTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.databaseTextBox.Location = new Point(120, 12);
            this.databaseTextBox.Name = "databaseTextBox";
            this.databaseTextBox.ReadOnly = true;
            this.databaseTextBox.Size = new Size(411, 20);
            this.databaseTextBox.TabIndex = 0;
            // 
            // chooseDatabaseButton
            // 
            this.chooseDatabaseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chooseDatabaseButton.Location = new Point(537, 10);
            this.chooseDatabaseButton.Name = "chooseDatabaseButton";
            this.chooseDatabaseButton.Size = new Size(75, 23);
            this.chooseDatabaseButton.TabIndex = 1;
            this.chooseDatabaseButton.Text = "Choose...";
            this.chooseDatabaseButton.UseVisualStyleBackColor = true;
            this.chooseDatabaseButton.Click += new EventHandler(this.chooseDatabaseButton_Click);
            // 
            // adaptersListView
            // 
            this.adaptersListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.adaptersListView.Columns.AddRange(new ColumnHeader[] { this.nameColumnHeader, this.periodColumnHeader, this.lastUploadColumnHeader, this.stateColumnHeader });
            this.adaptersListView.FullRowSelect = true;
            this.adaptersListView.HideSelection = false;
            this.adaptersListView.Location = new Point(12, 42);
            this.adaptersListView.MultiSelect = false;
            this.adaptersListView.Name = "adaptersListView";
            this.adaptersListView.Size = new Size(600, 200);
            this.adaptersListView.TabIndex = 2;
            this.adaptersListView.View = View.Details;
            // 
            // column headers
            // 
            this.nameColumnHeader.Text = "Adapter";
            this.nameColumnHeader.Width = 160;
            this.periodColumnHeader.Text = "Upload period";
            this.periodColumnHeader.Width = 100;
            this.lastUploadColumnHeader.Text = "Last upload";
            this.lastUploadColumnHeader.Width = 140;
            this.stateColumnHeader.Text = "State";
            this.stateColumnHeader.Width = 180;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.uploadNowButton);
            this.buttonPanel.Controls.Add(this.stopButton);
            this.buttonPanel.Controls.Add(this.settingsButton);
            this.buttonPanel.Controls.Add(this.sensorsButton);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.Location = new Point(0, 251);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new Size(624, 45);
            this.buttonPanel.TabIndex = 3;
            // 
            // uploadNowButton
            // 
            this.uploadNowButton.Location = new Point(12, 10);
            this.uploadNowButton.Name = "uploadNowButton";
            this.uploadNowButton.Size = new Size(85, 23);
            this.uploadNowButton.TabIndex = 0;
            this.uploadNowButton.Text = "Upload now";
            this.uploadNowButton.UseVisualStyleBackColor = true;
            this.uploadNowButton.Click += new EventHandler(this.uploadNowButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Location = new Point(103, 10);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new Size(75, 23);
            this.stopButton.TabIndex = 1;
            this.stopButton.Text = "Stop";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new EventHandler(this.stopButton_Click);
            // 
            // settingsButton
            // 
            this.settingsButton.Location = new Point(184, 10);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new Size(75, 23);
            this.settingsButton.TabIndex = 2;
            this.settingsButton.Text = "Settings...";
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.Click += new EventHandler(this.settingsButton_Click);
            // 
            // sensorsButton
            // 
            this.sensorsButton.Location = new Point(265, 10);
            this.sensorsButton.Name = "sensorsButton";
            this.sensorsButton.Size = new Size(75, 23);
            this.sensorsButton.TabIndex = 3;
            this.sensorsButton.Text = "Sensors...";
            this.sensorsButton.UseVisualStyleBackColor = true;
            this.sensorsButton.Click += new EventHandler(this.sensorsButton_Click);
            // 
            // uploadTimer
            // 
            this.uploadTimer.Interval = 60000;
            this.uploadTimer.Tick += new EventHandler(this.uploadTimer_Tick);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = SystemIcons.Application;
            this.notifyIcon.Text = "Cyvevo Uploader";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseClick += new MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // CyvevoUploader
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(624, 296);
            this.Controls.Add(this.databaseLabel);
            this.Controls.Add(this.databaseTextBox);
            this.Controls.Add(this.chooseDatabaseButton);
            this.Controls.Add(this.adaptersListView);
            this.Controls.Add(this.buttonPanel);
            this.Name = "CyvevoUploader";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cyvevo Uploader";
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
