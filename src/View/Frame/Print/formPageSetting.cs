/*
 * Shows a page setup dialog that is filled from a PrintMaster and the caller's page settings, and
 * writes the entries back on OK or preview. The constructor maps the incoming paper name,
 * orientation and PrintMaster.PrintContent onto the combo box and radio buttons, then localizes
 * each listed control by its Tag. btOK_Click copies the header and footer text into
 * HeaderandFooter, rebuilds PageSetting from the margin boxes, orientation and paper choice, and
 * stores the content code in printMaster. It then hands the form to printMaster.SetPrintSetting.
 * Preview runs that same path before showing the preview; Print starts printing directly.
 */
namespace SolarStationMonitor.View.Frame.Print
{
    using MultiLanguage;
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.ComponentModel;

    internal class formPageSetting : Form
    {
        /// <summary>
        /// Created fresh here and filled only by SetPage; the constructor only reads its
        /// pageSettings argument.
        /// </summary>
        public PageSettings PageSetting = new PageSettings();
        /// <summary>
        /// Stays null when the parameterless constructor is used, so the OK, preview and print
        /// handlers need the three-argument constructor.
        /// </summary>
        private PrintMaster printMaster;
        /// <summary>
        /// Index 0 holds the header text and index 1 the footer text, written by
        /// SetHeaderAndFooter.
        /// </summary>
        public string[] HeaderandFooter = new string[2];
        private IContainer components;
        private TextBox txtHeader;
        private TextBox txtFooter;
        private Label headerLabel;
        private Label footerLabel;
        private GroupBox headerFooterGroupBox;
        private Label sizeLabel;
        private ComboBox combPageSize;
        private GroupBox paperGroupBox;
        private GroupBox marginGroupBox;
        private TextBox txtMarginRight;
        private TextBox txtMarginLeft;
        private TextBox txtMarginBottom;
        private Label rightLabel;
        private Label leftLabel;
        private Label bottomLabel;
        private TextBox txtMarginTop;
        private Label topLabel;
        private GroupBox orientationGroupBox;
        private RadioButton radLandscapeFalse;
        private RadioButton radLandscapeTrue;
        private Button btOK;
        private Button btCancel;
        private Button printViewButton;
        private Button printButton;
        private GroupBox contentGroupBox;
        private RadioButton allRadioButton;
        private RadioButton globalListRadioButton;
        private RadioButton allCurveRadioButton;
        private RadioButton currentCurveRadioButton;

        public formPageSetting()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// headerFooter must hold at least two entries: header text, then footer text.
        /// </summary>
        public formPageSetting(PageSettings pageSettings, string[] headerFooter, PrintMaster printMaster)
        {
            // Must run first, because it creates the controls that the lines below assign.
            this.InitializeComponent();
            this.printMaster = printMaster;
            this.txtHeader.Text = headerFooter[0];
            this.txtFooter.Text = headerFooter[1];
            // All four margins start at 10 mm whatever the incoming settings hold.
            this.txtMarginBottom.Text = "10";
            this.txtMarginLeft.Text = "10";
            this.txtMarginRight.Text = "10";
            this.txtMarginTop.Text = "10";
            // Only these four names are matched. Any other name leaves SelectedIndex at -1, and
            // SetPage then leaves PageSetting.PaperSize unassigned.
            if (pageSettings.PaperSize.PaperName == "A3")
            {
                this.combPageSize.SelectedIndex = 0;
            }
            else if (pageSettings.PaperSize.PaperName == "A4")
            {
                this.combPageSize.SelectedIndex = 1;
            }
            else if (pageSettings.PaperSize.PaperName == "B4")
            {
                this.combPageSize.SelectedIndex = 2;
            }
            else if (pageSettings.PaperSize.PaperName == "B5")
            {
                this.combPageSize.SelectedIndex = 3;
            }
            if (pageSettings.Landscape)
            {
                this.radLandscapeTrue.Checked = true;
            }
            else
            {
                this.radLandscapeFalse.Checked = true;
            }

            // Codes 0 to 3 follow the same order that SetPage writes back. Any other code keeps
            // the designer default, Current Curve.
            switch (printMaster.PrintContent)
            {
                case 0:
                    currentCurveRadioButton.Checked = true;
                    break;
                case 1:
                    allCurveRadioButton.Checked = true;
                    break;
                case 2:
                    globalListRadioButton.Checked = true;
                    break;
                case 3:
                    allRadioButton.Checked = true;
                    break;
            }
            SetControlText();
        }

        /// <summary>
        /// Lists each control whose caption is localized, including the form itself for its title.
        /// The text boxes and combo box are left out, so their entries are not overwritten.
        /// </summary>
        private Control[] controls
        {
            get { return new Control[] { headerFooterGroupBox, headerLabel, footerLabel, marginGroupBox, topLabel, leftLabel, bottomLabel, rightLabel, paperGroupBox, sizeLabel, orientationGroupBox, radLandscapeTrue, radLandscapeFalse
            ,contentGroupBox,currentCurveRadioButton,allCurveRadioButton,globalListRadioButton,allRadioButton, printViewButton,printButton,btOK,btCancel,this};
            }
        }

        private void SetControlText()
        {
            foreach (var item in controls)
            {
                // Tag holds the resource key, for example "OK" on btOK. A listed control without a
                // Tag throws NullReferenceException here.
                item.Text = MultiLanguageBunble.GetString(item.Tag.ToString());
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Both steps fill the form's public state and printMaster.PrintContent before the form
            // itself is passed to printMaster.
            this.SetHeaderAndFooter();
            this.SetPage();
            printMaster.SetPrintSetting(this);
        }

        private void SetHeaderAndFooter()
        {
            this.HeaderandFooter[0] = this.txtHeader.Text;
            this.HeaderandFooter[1] = this.txtFooter.Text;
        }

        private void SetPage()
        {
            // The boxes hold millimetres, so multiplying by 10 gives tenths of a millimetre, which
            // is then converted to Display units (hundredths of an inch). For 10 mm: 100 tenths
            // becomes about 39. Empty or non-numeric text makes Convert.ToInt32 throw
            // FormatException.
            this.PageSetting.Margins.Left = PrinterUnitConvert.Convert(Convert.ToInt32(this.txtMarginLeft.Text.Trim()) * 10, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
            this.PageSetting.Margins.Right = PrinterUnitConvert.Convert(Convert.ToInt32(this.txtMarginRight.Text.Trim()) * 10, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
            this.PageSetting.Margins.Top = PrinterUnitConvert.Convert(Convert.ToInt32(this.txtMarginTop.Text.Trim()) * 10, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
            this.PageSetting.Margins.Bottom = PrinterUnitConvert.Convert(Convert.ToInt32(this.txtMarginBottom.Text.Trim()) * 10, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
            if (this.radLandscapeFalse.Checked)
            {
                this.PageSetting.Landscape = false;
            }
            else
            {
                this.PageSetting.Landscape = true;
            }
            // The index follows the combo order A3, A4, B4, B5. PaperSize takes its width and
            // height in hundredths of an inch.
            switch (this.combPageSize.SelectedIndex)
            {
                case 0:
                    this.PageSetting.PaperSize = new PaperSize("A3", 0x492, 0x676);
                    break;

                case 1:
                    this.PageSetting.PaperSize = new PaperSize("A4", 0x33b, 0x492);
                    break;

                case 2:
                    this.PageSetting.PaperSize = new PaperSize("B4", 0x3f4, 0x59d);
                    break;

                case 3:
                    this.PageSetting.PaperSize = new PaperSize("B5", 0x2cc, 0x3f4);
                    break;
            }

            // Writes the same 0 to 3 codes that the constructor reads, so reopening the dialog
            // restores the choice.
            if (this.currentCurveRadioButton.Checked)
            {
                printMaster.PrintContent = 0;
            }
            else if (allCurveRadioButton.Checked)
            {
                printMaster.PrintContent = 1;
            }
            else if (globalListRadioButton.Checked)
            {
                printMaster.PrintContent = 2;
            }
            else if (allRadioButton.Checked)
            {
                printMaster.PrintContent = 3;
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Only closes the dialog; nothing is copied into PageSetting, HeaderandFooter or
            // printMaster.
            base.Close();
        }

        private void LimitInputEvent(object sender, KeyPressEventArgs e)
        {
            // Marks keys other than digits and backspace as handled, so they never reach the
            // margin box.
            if (!char.IsDigit(e.KeyChar)
                && ((e.KeyChar != '8')
                    && (e.KeyChar != '\b')))
            {
                e.Handled = true;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Message 0xa3 is dropped without reaching the base handler; every other message is
            // processed normally.
            if (m.Msg != 0xa3)
            {
                base.WndProc(ref m);
            }
        }

        private void printViewButton_Click(object sender, EventArgs e)
        {
            // Applies the current entries first so the preview uses them. Calling the handler
            // directly does not trigger btOK's DialogResult, so the dialog stays open.
            btOK_Click(null, null);
            printMaster.ShowPrintPreview();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            // Prints with whatever settings printMaster already holds; entries not yet applied by
            // OK or preview are not passed on.
            printMaster.StartPrint();
        }

        #region Methods

        /// <summary>
        ///  清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch is skipped and
            // only the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  设计器支持所需的方法 - 不要
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(formPageSetting));
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.txtFooter = new System.Windows.Forms.TextBox();
            this.headerLabel = new System.Windows.Forms.Label();
            this.footerLabel = new System.Windows.Forms.Label();
            this.headerFooterGroupBox = new System.Windows.Forms.GroupBox();
            this.sizeLabel = new System.Windows.Forms.Label();
            this.combPageSize = new System.Windows.Forms.ComboBox();
            this.paperGroupBox = new System.Windows.Forms.GroupBox();
            this.marginGroupBox = new System.Windows.Forms.GroupBox();
            this.txtMarginRight = new System.Windows.Forms.TextBox();
            this.txtMarginLeft = new System.Windows.Forms.TextBox();
            this.txtMarginBottom = new System.Windows.Forms.TextBox();
            this.rightLabel = new System.Windows.Forms.Label();
            this.leftLabel = new System.Windows.Forms.Label();
            this.bottomLabel = new System.Windows.Forms.Label();
            this.txtMarginTop = new System.Windows.Forms.TextBox();
            this.topLabel = new System.Windows.Forms.Label();
            this.orientationGroupBox = new System.Windows.Forms.GroupBox();
            this.radLandscapeFalse = new System.Windows.Forms.RadioButton();
            this.radLandscapeTrue = new System.Windows.Forms.RadioButton();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.printViewButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.contentGroupBox = new System.Windows.Forms.GroupBox();
            this.allRadioButton = new System.Windows.Forms.RadioButton();
            this.globalListRadioButton = new System.Windows.Forms.RadioButton();
            this.allCurveRadioButton = new System.Windows.Forms.RadioButton();
            this.currentCurveRadioButton = new System.Windows.Forms.RadioButton();
            this.headerFooterGroupBox.SuspendLayout();
            this.paperGroupBox.SuspendLayout();
            this.marginGroupBox.SuspendLayout();
            this.orientationGroupBox.SuspendLayout();
            this.contentGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtHeader
            // 
            this.txtHeader.Location = new System.Drawing.Point(50, 27);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(138, 21);
            this.txtHeader.TabIndex = 0;
            this.txtHeader.Text = "Solar Station Monitor";
            // 
            // txtFooter
            // 
            this.txtFooter.Location = new System.Drawing.Point(50, 59);
            this.txtFooter.Name = "txtFooter";
            this.txtFooter.Size = new System.Drawing.Size(138, 21);
            this.txtFooter.TabIndex = 1;
            this.txtFooter.Text = "VELLANO";
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Location = new System.Drawing.Point(7, 30);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(41, 12);
            this.headerLabel.TabIndex = 2;
            this.headerLabel.Tag = "Header";
            this.headerLabel.Text = "Header";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSize = true;
            this.footerLabel.Location = new System.Drawing.Point(7, 62);
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.Size = new System.Drawing.Size(41, 12);
            this.footerLabel.TabIndex = 3;
            this.footerLabel.Tag = "Footer";
            this.footerLabel.Text = "Footer";
            // 
            // headerFooterGroupBox
            // 
            this.headerFooterGroupBox.Controls.Add(this.footerLabel);
            this.headerFooterGroupBox.Controls.Add(this.headerLabel);
            this.headerFooterGroupBox.Controls.Add(this.txtFooter);
            this.headerFooterGroupBox.Controls.Add(this.txtHeader);
            this.headerFooterGroupBox.Location = new System.Drawing.Point(12, 15);
            this.headerFooterGroupBox.Name = "headerFooterGroupBox";
            this.headerFooterGroupBox.Size = new System.Drawing.Size(212, 96);
            this.headerFooterGroupBox.TabIndex = 4;
            this.headerFooterGroupBox.TabStop = false;
            this.headerFooterGroupBox.Tag = "Header/Footer";
            this.headerFooterGroupBox.Text = "Header/Footer";
            // 
            // sizeLabel
            // 
            this.sizeLabel.AutoSize = true;
            this.sizeLabel.Location = new System.Drawing.Point(15, 36);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Size = new System.Drawing.Size(29, 12);
            this.sizeLabel.TabIndex = 5;
            this.sizeLabel.Tag = "Size";
            this.sizeLabel.Text = "大小";
            // 
            // combPageSize
            // 
            this.combPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combPageSize.FormattingEnabled = true;
            this.combPageSize.Items.AddRange(new object[] {
            "A3",
            "A4",
            "B4",
            "B5"});
            this.combPageSize.Location = new System.Drawing.Point(50, 33);
            this.combPageSize.Name = "combPageSize";
            this.combPageSize.Size = new System.Drawing.Size(53, 20);
            this.combPageSize.TabIndex = 6;
            // 
            // paperGroupBox
            // 
            this.paperGroupBox.Controls.Add(this.combPageSize);
            this.paperGroupBox.Controls.Add(this.sizeLabel);
            this.paperGroupBox.Location = new System.Drawing.Point(12, 117);
            this.paperGroupBox.Name = "paperGroupBox";
            this.paperGroupBox.Size = new System.Drawing.Size(124, 78);
            this.paperGroupBox.TabIndex = 7;
            this.paperGroupBox.TabStop = false;
            this.paperGroupBox.Tag = "Paper";
            this.paperGroupBox.Text = "纸张";
            // 
            // marginGroupBox
            // 
            this.marginGroupBox.Controls.Add(this.txtMarginRight);
            this.marginGroupBox.Controls.Add(this.txtMarginLeft);
            this.marginGroupBox.Controls.Add(this.txtMarginBottom);
            this.marginGroupBox.Controls.Add(this.rightLabel);
            this.marginGroupBox.Controls.Add(this.leftLabel);
            this.marginGroupBox.Controls.Add(this.bottomLabel);
            this.marginGroupBox.Controls.Add(this.txtMarginTop);
            this.marginGroupBox.Controls.Add(this.topLabel);
            this.marginGroupBox.Location = new System.Drawing.Point(235, 15);
            this.marginGroupBox.Name = "marginGroupBox";
            this.marginGroupBox.Size = new System.Drawing.Size(228, 96);
            this.marginGroupBox.TabIndex = 8;
            this.marginGroupBox.TabStop = false;
            this.marginGroupBox.Tag = "Margin(mm)";
            this.marginGroupBox.Text = "页边距(mm)";
            // 
            // txtMarginRight
            // 
            this.txtMarginRight.Location = new System.Drawing.Point(152, 60);
            this.txtMarginRight.Name = "txtMarginRight";
            this.txtMarginRight.ReadOnly = true;
            this.txtMarginRight.Size = new System.Drawing.Size(65, 21);
            this.txtMarginRight.TabIndex = 12;
            this.txtMarginRight.Text = "10";
            this.txtMarginRight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // txtMarginLeft
            // 
            this.txtMarginLeft.Location = new System.Drawing.Point(152, 28);
            this.txtMarginLeft.Name = "txtMarginLeft";
            this.txtMarginLeft.ReadOnly = true;
            this.txtMarginLeft.Size = new System.Drawing.Size(65, 21);
            this.txtMarginLeft.TabIndex = 13;
            this.txtMarginLeft.Text = "10";
            this.txtMarginLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // txtMarginBottom
            // 
            this.txtMarginBottom.Location = new System.Drawing.Point(50, 59);
            this.txtMarginBottom.Name = "txtMarginBottom";
            this.txtMarginBottom.ReadOnly = true;
            this.txtMarginBottom.Size = new System.Drawing.Size(65, 21);
            this.txtMarginBottom.TabIndex = 10;
            this.txtMarginBottom.Text = "10";
            this.txtMarginBottom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // rightLabel
            // 
            this.rightLabel.AutoSize = true;
            this.rightLabel.Location = new System.Drawing.Point(120, 63);
            this.rightLabel.Name = "rightLabel";
            this.rightLabel.Size = new System.Drawing.Size(35, 12);
            this.rightLabel.TabIndex = 3;
            this.rightLabel.Tag = "Right";
            this.rightLabel.Text = "Right";
            // 
            // leftLabel
            // 
            this.leftLabel.AutoSize = true;
            this.leftLabel.Location = new System.Drawing.Point(121, 31);
            this.leftLabel.Name = "leftLabel";
            this.leftLabel.Size = new System.Drawing.Size(29, 12);
            this.leftLabel.TabIndex = 2;
            this.leftLabel.Tag = "Left";
            this.leftLabel.Text = "Left";
            // 
            // bottomLabel
            // 
            this.bottomLabel.AutoSize = true;
            this.bottomLabel.Location = new System.Drawing.Point(10, 63);
            this.bottomLabel.Name = "bottomLabel";
            this.bottomLabel.Size = new System.Drawing.Size(41, 12);
            this.bottomLabel.TabIndex = 1;
            this.bottomLabel.Tag = "Bottom";
            this.bottomLabel.Text = "Bottom";
            // 
            // txtMarginTop
            // 
            this.txtMarginTop.Location = new System.Drawing.Point(50, 28);
            this.txtMarginTop.Name = "txtMarginTop";
            this.txtMarginTop.ReadOnly = true;
            this.txtMarginTop.Size = new System.Drawing.Size(65, 21);
            this.txtMarginTop.TabIndex = 9;
            this.txtMarginTop.Text = "10";
            this.txtMarginTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // topLabel
            // 
            this.topLabel.AutoSize = true;
            this.topLabel.Location = new System.Drawing.Point(10, 31);
            this.topLabel.Name = "topLabel";
            this.topLabel.Size = new System.Drawing.Size(23, 12);
            this.topLabel.TabIndex = 0;
            this.topLabel.Tag = "Top";
            this.topLabel.Text = "Top";
            // 
            // orientationGroupBox
            // 
            this.orientationGroupBox.Controls.Add(this.radLandscapeFalse);
            this.orientationGroupBox.Controls.Add(this.radLandscapeTrue);
            this.orientationGroupBox.Location = new System.Drawing.Point(142, 118);
            this.orientationGroupBox.Name = "orientationGroupBox";
            this.orientationGroupBox.Size = new System.Drawing.Size(123, 77);
            this.orientationGroupBox.TabIndex = 9;
            this.orientationGroupBox.TabStop = false;
            this.orientationGroupBox.Tag = "Orientation";
            this.orientationGroupBox.Text = "方向";
            // 
            // radLandscapeFalse
            // 
            this.radLandscapeFalse.Checked = true;
            this.radLandscapeFalse.Location = new System.Drawing.Point(23, 48);
            this.radLandscapeFalse.Name = "radLandscapeFalse";
            this.radLandscapeFalse.Size = new System.Drawing.Size(83, 16);
            this.radLandscapeFalse.TabIndex = 1;
            this.radLandscapeFalse.TabStop = true;
            this.radLandscapeFalse.Tag = "Vertical";
            this.radLandscapeFalse.Text = "Vertical";
            this.radLandscapeFalse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radLandscapeFalse.UseVisualStyleBackColor = true;
            // 
            // radLandscapeTrue
            // 
            this.radLandscapeTrue.Location = new System.Drawing.Point(23, 23);
            this.radLandscapeTrue.Name = "radLandscapeTrue";
            this.radLandscapeTrue.Size = new System.Drawing.Size(83, 16);
            this.radLandscapeTrue.TabIndex = 0;
            this.radLandscapeTrue.Tag = "Horizontal";
            this.radLandscapeTrue.Text = "Horizontal";
            this.radLandscapeTrue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radLandscapeTrue.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(244, 213);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(94, 31);
            this.btOK.TabIndex = 10;
            this.btOK.Tag = "OK";
            this.btOK.Text = "确定";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // OK applies the entries and closes the dialog.
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(357, 213);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(94, 31);
            this.btCancel.TabIndex = 11;
            this.btCancel.Tag = "Cancel";
            this.btCancel.Text = "取消";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // printViewButton
            // 
            this.printViewButton.Location = new System.Drawing.Point(21, 213);
            this.printViewButton.Name = "printViewButton";
            this.printViewButton.Size = new System.Drawing.Size(94, 31);
            this.printViewButton.TabIndex = 12;
            this.printViewButton.Tag = "PrintPreview";
            this.printViewButton.Text = "打印预览";
            this.printViewButton.UseVisualStyleBackColor = true;
            this.printViewButton.Click += new System.EventHandler(this.printViewButton_Click);
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(130, 213);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(94, 31);
            this.printButton.TabIndex = 13;
            this.printButton.Tag = "Print";
            this.printButton.Text = "打印";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // contentGroupBox
            // 
            this.contentGroupBox.Controls.Add(this.allRadioButton);
            this.contentGroupBox.Controls.Add(this.globalListRadioButton);
            this.contentGroupBox.Controls.Add(this.allCurveRadioButton);
            this.contentGroupBox.Controls.Add(this.currentCurveRadioButton);
            this.contentGroupBox.Location = new System.Drawing.Point(271, 118);
            this.contentGroupBox.Name = "contentGroupBox";
            this.contentGroupBox.Size = new System.Drawing.Size(192, 77);
            this.contentGroupBox.TabIndex = 14;
            this.contentGroupBox.TabStop = false;
            this.contentGroupBox.Tag = "PrintContent";
            this.contentGroupBox.Text = "Print Content";
            // 
            // allRadioButton
            // 
            this.allRadioButton.AutoSize = true;
            this.allRadioButton.Location = new System.Drawing.Point(109, 48);
            this.allRadioButton.Name = "allRadioButton";
            this.allRadioButton.Size = new System.Drawing.Size(41, 16);
            this.allRadioButton.TabIndex = 3;
            this.allRadioButton.Tag = "All";
            this.allRadioButton.Text = "All";
            this.allRadioButton.UseVisualStyleBackColor = true;
            // 
            // globalListRadioButton
            // 
            this.globalListRadioButton.AutoSize = true;
            this.globalListRadioButton.Location = new System.Drawing.Point(8, 48);
            this.globalListRadioButton.Name = "globalListRadioButton";
            this.globalListRadioButton.Size = new System.Drawing.Size(89, 16);
            this.globalListRadioButton.TabIndex = 2;
            this.globalListRadioButton.Tag = "GlobalList";
            this.globalListRadioButton.Text = "Global List";
            this.globalListRadioButton.UseVisualStyleBackColor = true;
            // 
            // allCurveRadioButton
            // 
            this.allCurveRadioButton.AutoSize = true;
            this.allCurveRadioButton.Location = new System.Drawing.Point(109, 23);
            this.allCurveRadioButton.Name = "allCurveRadioButton";
            this.allCurveRadioButton.Size = new System.Drawing.Size(77, 16);
            this.allCurveRadioButton.TabIndex = 1;
            this.allCurveRadioButton.Tag = "AllCurve";
            this.allCurveRadioButton.Text = "All Curve";
            this.allCurveRadioButton.UseVisualStyleBackColor = true;
            // 
            // currentCurveRadioButton
            // 
            this.currentCurveRadioButton.AutoSize = true;
            this.currentCurveRadioButton.Checked = true;
            this.currentCurveRadioButton.Location = new System.Drawing.Point(8, 23);
            this.currentCurveRadioButton.Name = "currentCurveRadioButton";
            this.currentCurveRadioButton.Size = new System.Drawing.Size(101, 16);
            this.currentCurveRadioButton.TabIndex = 0;
            this.currentCurveRadioButton.TabStop = true;
            this.currentCurveRadioButton.Tag = "CurrentShowCurve";
            this.currentCurveRadioButton.Text = "Current Curve";
            this.currentCurveRadioButton.UseVisualStyleBackColor = true;
            // 
            // formPageSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 261);
            this.Controls.Add(this.contentGroupBox);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.printViewButton);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.orientationGroupBox);
            this.Controls.Add(this.marginGroupBox);
            this.Controls.Add(this.paperGroupBox);
            this.Controls.Add(this.headerFooterGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formPageSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "PrintSetup";
            this.Text = "页面设置";
            this.headerFooterGroupBox.ResumeLayout(false);
            this.headerFooterGroupBox.PerformLayout();
            this.paperGroupBox.ResumeLayout(false);
            this.paperGroupBox.PerformLayout();
            this.marginGroupBox.ResumeLayout(false);
            this.marginGroupBox.PerformLayout();
            this.orientationGroupBox.ResumeLayout(false);
            this.contentGroupBox.ResumeLayout(false);
            this.contentGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
