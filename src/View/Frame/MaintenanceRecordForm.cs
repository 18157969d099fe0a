/*
 * A fixed-size dialog for reading, adding and deleting the maintenance records of one station at a
 * time, with all data access going through an ISqlAndManagerController. The constructor builds the
 * controls and localizes their texts from each Tag. It then stores the controller and loads the
 * station list, and selecting the first station fills the controller ID box. The buttons send the
 * selected station's name to the controller and update the list view in place. Selecting a row
 * copies its description into the rich text box so it can be read in full.
 */
using System;
using System.Windows.Forms;
using SolarStationMonitor.Controller;

namespace SolarStationMonitor.View.Frame
{
    internal class MaintenanceRecordForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView recordListView;
        private System.Windows.Forms.ColumnHeader numberColumnHeader;
        private System.Windows.Forms.ColumnHeader recordDiscriptionColumnHeader;
        private System.Windows.Forms.ComboBox stationNameComboBox;
        private System.Windows.Forms.Button addRecordButton;
        private System.Windows.Forms.Button readButton;
        private System.Windows.Forms.TextBox controllerIDTextBox;
        private System.Windows.Forms.Label stationNameLabel;
        private System.Windows.Forms.Label controllerIDLabel;
        private System.Windows.Forms.RichTextBox recordDescriptionRichTextBox;
        private System.Windows.Forms.Button deleteRecordButton;
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check is what keeps
            // Dispose from throwing; base.Dispose still disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceRecordForm));
            this.recordListView = new System.Windows.Forms.ListView();
            this.numberColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.recordDiscriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.stationNameComboBox = new System.Windows.Forms.ComboBox();
            this.addRecordButton = new System.Windows.Forms.Button();
            this.readButton = new System.Windows.Forms.Button();
            this.controllerIDTextBox = new System.Windows.Forms.TextBox();
            this.stationNameLabel = new System.Windows.Forms.Label();
            this.controllerIDLabel = new System.Windows.Forms.Label();
            this.recordDescriptionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.deleteRecordButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // recordListView
            // 
            this.recordListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.numberColumnHeader,
            this.recordDiscriptionColumnHeader});
            this.recordListView.FullRowSelect = true;
            this.recordListView.GridLines = true;
            this.recordListView.Location = new System.Drawing.Point(36, 200);
            this.recordListView.MultiSelect = false;
            this.recordListView.Name = "recordListView";
            this.recordListView.Size = new System.Drawing.Size(477, 165);
            this.recordListView.TabIndex = 20;
            this.recordListView.UseCompatibleStateImageBehavior = false;
            this.recordListView.View = System.Windows.Forms.View.Details;
            this.recordListView.SelectedIndexChanged += new System.EventHandler(this.recordListView_SelectedIndexChanged);
            // 
            // numberColumnHeader
            // 
            this.numberColumnHeader.Tag = "No.";
            this.numberColumnHeader.Text = "No.";
            this.numberColumnHeader.Width = 99;
            // 
            // recordDiscriptionColumnHeader
            // 
            this.recordDiscriptionColumnHeader.Tag = "RecordDescription";
            this.recordDiscriptionColumnHeader.Text = "Record Discription";
            this.recordDiscriptionColumnHeader.Width = 373;
            // 
            // stationNameComboBox
            // 
            this.stationNameComboBox.FormattingEnabled = true;
            this.stationNameComboBox.Location = new System.Drawing.Point(117, 21);
            this.stationNameComboBox.Name = "stationNameComboBox";
            this.stationNameComboBox.Size = new System.Drawing.Size(100, 20);
            this.stationNameComboBox.TabIndex = 19;
            this.stationNameComboBox.SelectedIndexChanged += new System.EventHandler(this.stationNameComboBox_SelectedIndexChanged);
            // 
            // addRecordButton
            // 
            this.addRecordButton.Location = new System.Drawing.Point(165, 171);
            this.addRecordButton.Name = "addRecordButton";
            this.addRecordButton.Size = new System.Drawing.Size(91, 23);
            this.addRecordButton.TabIndex = 17;
            this.addRecordButton.Tag = "AddRecord";
            this.addRecordButton.Text = "Add Record";
            this.addRecordButton.UseVisualStyleBackColor = true;
            this.addRecordButton.Click += new System.EventHandler(this.addRecordButton_Click);
            // 
            // readButton
            // 
            this.readButton.Location = new System.Drawing.Point(451, 21);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(62, 22);
            this.readButton.TabIndex = 15;
            this.readButton.Tag = "Read";
            this.readButton.Text = "Read";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // controllerIDTextBox
            // 
            this.controllerIDTextBox.Enabled = false;
            this.controllerIDTextBox.Location = new System.Drawing.Point(336, 21);
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.Size = new System.Drawing.Size(100, 21);
            this.controllerIDTextBox.TabIndex = 14;
            // 
            // stationNameLabel
            // 
            this.stationNameLabel.AutoSize = true;
            this.stationNameLabel.Location = new System.Drawing.Point(34, 24);
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Size = new System.Drawing.Size(77, 12);
            this.stationNameLabel.TabIndex = 12;
            this.stationNameLabel.Tag = "StationName";
            this.stationNameLabel.Text = "Station Name";
            // 
            // controllerIDLabel
            // 
            this.controllerIDLabel.AutoSize = true;
            this.controllerIDLabel.CausesValidation = false;
            this.controllerIDLabel.Location = new System.Drawing.Point(271, 24);
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Size = new System.Drawing.Size(59, 12);
            this.controllerIDLabel.TabIndex = 27;
            this.controllerIDLabel.Tag = "DeviceID";
            this.controllerIDLabel.Text = "Device ID";
            // 
            // recordDescriptionRichTextBox
            // 
            this.recordDescriptionRichTextBox.Location = new System.Drawing.Point(36, 65);
            this.recordDescriptionRichTextBox.Name = "recordDescriptionRichTextBox";
            this.recordDescriptionRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.recordDescriptionRichTextBox.Size = new System.Drawing.Size(477, 100);
            this.recordDescriptionRichTextBox.TabIndex = 28;
            this.recordDescriptionRichTextBox.Text = "";
            // 
            // deleteRecordButton
            // 
            this.deleteRecordButton.Location = new System.Drawing.Point(283, 171);
            this.deleteRecordButton.Name = "deleteRecordButton";
            this.deleteRecordButton.Size = new System.Drawing.Size(91, 23);
            this.deleteRecordButton.TabIndex = 29;
            this.deleteRecordButton.Tag = "DeleteRecord";
            this.deleteRecordButton.Text = "Delete Record";
            this.deleteRecordButton.UseVisualStyleBackColor = true;
            this.deleteRecordButton.Click += new System.EventHandler(this.deleteRecordButton_Click);
            // 
            // MaintenanceRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 376);
            this.Controls.Add(this.deleteRecordButton);
            this.Controls.Add(this.recordDescriptionRichTextBox);
            this.Controls.Add(this.controllerIDLabel);
            this.Controls.Add(this.recordListView);
            this.Controls.Add(this.stationNameComboBox);
            this.Controls.Add(this.addRecordButton);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.controllerIDTextBox);
            this.Controls.Add(this.stationNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MaintenanceRecordForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "MaintenanceRecord";
            this.Text = "MaintenanceRecordForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="MaintenanceRecordForm"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        public MaintenanceRecordForm(ISqlAndManagerController controller)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // RegisterControls must run before SetControlText, which iterates the array it builds.
            // The controller must be assigned before InitializeStationList, which calls it.
            RegisterControls();
            SetControlText();
            this.controller = controller;
            InitializeStationList();
        }

        /// <summary>
        /// Initializes the station list.
        /// </summary>
        private void InitializeStationList()
        {
            // Each entry holds the station name at [0] and the controller ID at [1]. The two
            // arrays stay index-aligned with the combo items, so for entries {"A","C1"} and
            // {"B","C2"}, selecting index 1 shows "C2".
            System.Collections.Generic.List<string[]> stationInfos
                = controller.RequestGetAllStations();
            this.stationNames    = new string[stationInfos.Count];
            this.controllerIDs = new string[stationInfos.Count];
            for (int index = 0; index < stationInfos.Count; index++)
            {
                stationNames[index] = stationInfos[index][0];
                controllerIDs[index] = stationInfos[index][1];
            }

            // With no stations the combo stays empty and no selection event fires;
            // readButton_Click checks for that case itself.
            if (stationNames.Length != 0)
            {
                stationNameComboBox.Items.AddRange(this.stationNames);
                // Setting the index raises SelectedIndexChanged, which reads controllerIDs, so
                // both arrays must be filled before this line.
                stationNameComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Registers the controls.
        /// </summary>
        private void RegisterControls()
        {
            this.controls = new System.Windows.Forms.Control[]
                {
                    this.stationNameLabel,
                    this.controllerIDLabel,                    
                    this.readButton,
                    this.addRecordButton,
                    this.deleteRecordButton,
                    this
                };
        }

        /// <summary>
        /// Sets the control text.
        /// </summary>
        protected void SetControlText()
        {
            // Every control in the array has a Tag set in InitializeComponent that serves as the
            // resource key. The form itself is included so its caption is localized too.
            foreach (System.Windows.Forms.Control control in this.controls)
            {
                control.Text = MultiLanguage.MultiLanguageBunble.GetString(control.Tag.ToString());
            }
            // Column headers are not Controls, so they are localized separately through their own
            // Tags.
            numberColumnHeader.Text = MultiLanguage.MultiLanguageBunble.GetString(numberColumnHeader.Tag.ToString());
            recordDiscriptionColumnHeader.Text = MultiLanguage.MultiLanguageBunble.GetString(recordDiscriptionColumnHeader.Tag.ToString());
        }        

        /// <summary>
        /// Handles the SelectedIndexChanged event of the stationNameComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list prevents rows read for one station from being deleted under
            // another station's name.
            controllerIDTextBox.Text = controllerIDs[stationNameComboBox.SelectedIndex];
            this.recordListView.Items.Clear();
        }

        /// <summary>
        /// When overridden in a derived class, processes Windows messages.
        /// </summary>
        /// <param name="m">The Windows <see cref="T:System.Windows.Forms.Message"/> to process.</param>
        protected override void WndProc(ref Message m)
        {
            // WM_NCLBUTTONDBLCLK is a double-click on the non-client area such as the title bar.
            // Dropping it stops the double-click maximize/restore, which fits with the fixed
            // border and disabled MaximizeBox.
            const int WM_NCLBUTTONDBLCLK = 0xA3;
            if (m.Msg == WM_NCLBUTTONDBLCLK)
            {
                return;
            }
            else
            {
                base.WndProc(ref m);
            }

        }

        /// <summary>
        /// Handles the Click event of the readButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void readButton_Click(object sender, EventArgs e)
        {
            // Without stations there is no name to query by.
            if (stationNameComboBox.Items.Count == 0)
            {
                MessageBox.Show(SolarStationMonitor.MultiLanguage.MultiLanguageBunble.GetString("StationNotFound"));
                return;
            }

            // Records are looked up by the displayed station name, not by controller ID.
            Model.Data.SqlDatas.MaintenanceRecordData[] records = controller.RequestReadMaintenanceRecords
                (stationNameComboBox.Text);
            // When nothing is found the list keeps its current rows; it is cleared only when
            // records exist.
            if (records.Length == 0)
            {
                MessageBox.Show(SolarStationMonitor.MultiLanguage.MultiLanguageBunble.GetString("RecordNotFound"));
                return;
            }
            
            recordListView.Items.Clear();
            foreach (Model.Data.SqlDatas.MaintenanceRecordData record in records)
            {
                // WriteArray[1] becomes the number column and WriteArray[2] the description. That
                // number text is later sent back as the key for deletion.
                ListViewItem item = new ListViewItem(record.WriteArray[1]);
                item.SubItems.Add(record.WriteArray[2]);
                recordListView.Items.Add(item);
            }
        }

        /// <summary>
        /// Handles the Click event of the deleteRecordButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void deleteRecordButton_Click(object sender, EventArgs e)
        {
            // MultiSelect is false, so at most one row is selected here.
            if (recordListView.SelectedItems.Count == 0)
            {
                MessageBox.Show(SolarStationMonitor.MultiLanguage.MultiLanguageBunble.GetString("PleaseSelectRecord"));
                return;
            }

            // The confirmation has no caption, and only Yes deletes anything.
            if (MessageBox.Show(SolarStationMonitor.MultiLanguage.MultiLanguageBunble.GetString("SureToDeleteRecord"), null, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (ListViewItem item in recordListView.SelectedItems)
                {
                    // The row's number text and the station name identify the record to the
                    // controller. The row is removed from the view without a fresh read.
                    controller.RequestDeleteMaintenanceRecord(stationNameComboBox.Text, item.Text);
                    recordListView.Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the addRecordButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void addRecordButton_Click(object sender, EventArgs e)
        {
            // The controller returns the new record's number, which becomes the first column. The
            // list is extended locally instead of being read again.
            int index = controller.RequestAddMaintenanceRecord(stationNameComboBox.Text
                , recordDescriptionRichTextBox.Text);
            ListViewItem item = new ListViewItem(index.ToString());
            item.SubItems.Add(recordDescriptionRichTextBox.Text);
            recordListView.Items.Add(item);
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the recordListView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void recordListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when a selection is cleared, when SelectedItems is empty. The
            // guard skips that case and leaves the text box as it was.
            if (recordListView.SelectedItems.Count != 0)
            {
                // SubItems[1] is the description column added in readButton_Click and
                // addRecordButton_Click.
                this.recordDescriptionRichTextBox.Text = this.recordListView.SelectedItems[0].SubItems[1].Text;
            }
        }

        ISqlAndManagerController controller;//the interface to control the sql communication
        /// <summary>
        /// Used only to fill the combo box items.
        /// </summary>
        string[] stationNames; //the station names retrieved from sql database using the sql controller
        /// <summary>
        /// Index-aligned with stationNames and the combo items, so the combo's SelectedIndex
        /// selects the matching ID.
        /// </summary>
        string[] controllerIDs; //the controller ids of the stations
        /// <summary>
        /// Controls whose Text is replaced from their Tag in SetControlText.
        /// </summary>
        private Control[] controls;//the controls
    }
}
