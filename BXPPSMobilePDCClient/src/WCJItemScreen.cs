/*
 * Builds a work-center journal entry form that forwards every lifecycle call, button press, field
 * validation and chooser result to the events object it gets from AppLogic, and keeps no logic of
 * its own. That events object drives the form back through the IWCJItemScreen methods: it fills
 * the work center, the reason and entry-type lists, and the comment and info fields, selects list
 * items by code and closes the form. The two repeaters share one hidden panel as their row
 * template, attached during load. Done hands over the focused reason, the focused entry type and
 * the comment text.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCClient.Screens
{
    public class WCJItemScreen : ScreenBase, IWCJItemScreen, IChooserParent
    {
        private BxLabelledStaticTextBox TextInformation;
        private BxLabelledTextBox TextWorkCenter;
        private BxLabelledStaticTextBox TextReason;
        /// <summary>
        /// Stays invisible and holds a single value element bound to the "Name" field, so both
        /// repeaters paint each row as that item's Name.
        /// </summary>
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement9;
        private BxVScrollBar ScrollReasons;
        private BxDataRepeater DataReasons;
        private BxLabelledStaticTextBox bxLabelledStaticTextBox2;
        private BxVScrollBar ScrollEntryTypes;
        private BxDataRepeater DataEntryTypes;
        private BxLabelledTextBox TextComments;
        private BxButton ButtonCancel;
        private BxButton ButtonDone;
        private BxDataRepeaterHeader DataReasonsHeader;
        private BxDataRepeaterHeader DataEntryTypesHeader;

        /// <summary>
        /// Assigned once in the constructor, and every handler and lifecycle override dereferences
        /// it.
        /// </summary>
        private IWCJItemEvents ScreenEvents { get; set; }

        /// <summary>
        /// InitializeComponent does not assign this, so Dispose sees null and only the base dispose
        /// runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public WCJItemScreen()
            : base()
        {
            this.InitializeComponent();

            // The logic object receives this screen and drives it back through IWCJItemScreen; it
            // must exist before any lifecycle or control event fires.
            this.ScreenEvents = AppLogic.Me.GetWCJItemEvents(this);
        }

        public override void OnScreenLoad()
        {
            // Runs before the visualizers are attached, so anything OnLoad fills is painted only
            // once the template is in place.
            this.ScreenEvents.OnLoad();
            
            //Visualizer: Tells the repeater which control to use in order to paint the items.
            this.DataReasons.Visualizer = this.PanelVisualizer;
            // The same template panel serves both lists, which is possible because they hold the
            // same item type, WCJReason.
            this.DataEntryTypes.Visualizer = this.PanelVisualizer;
        }
        public override void OnScreenActivate()
        {
            this.ScreenEvents.OnActivate();
        }
        public override void OnScreenUnload()
        {
            this.ScreenEvents.OnUnload();
        }
        public override void OnTimeOut()
        {
            this.ScreenEvents.OnTimeOut();
        }

        private void TextWorkCenter_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The field may show code plus name after FillWorkCenter, so the added details are
            // stripped and only the code goes to the logic on validation.
            this.ScreenEvents.OnWorkCenterCodeScanned(Utility.RemoveDetailsFromText(this.TextWorkCenter.Text));
        }

        private void ButtonDone_Click(object sender, System.EventArgs e)
        {
            // Both lists hold WCJReason items, so the entry type is cast to WCJReason too; with no
            // focused row, "as" passes null for that argument instead of throwing.
            this.ScreenEvents.OnDonePressed(this.DataReasons.FocusedItem as WCJReason, this.DataEntryTypes.FocusedItem as WCJReason, this.TextComments.Text);
        }

        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.ScreenEvents.OnCancelPressed();
        }

        #region IWCJItemScreen Members
        
        public void ClearWorkCenterField()
        {
            this.TextWorkCenter.Value = null;
        }

        public void FocusOnWorkCenterField()
        {
            this.TextWorkCenter.Focus();
        }

        public void FillWorkCenter(WorkCenter workCenter)
        {
            // Shows code and name together; the scan handler strips the name again, so both
            // helpers must stay in step.
            this.TextWorkCenter.Text = Utility.AddDetailsToText(workCenter.Code, workCenter.Name);
        }

        /// <summary>
        /// The lists are stored as given, and SelectReason and SelectEntryType iterate these same
        /// lists later.
        /// </summary>
        public void SetReasonsAndEntryTypesDataSource(List<WCJReason> reasons, List<WCJReason> entryTypes)
        {
            this.DataReasons.DataSource = reasons;
            this.DataEntryTypes.DataSource = entryTypes;
        }

        public void CloseScreen()
        {
            this.Close();
        }

        public void SelectReason(string reasonCode)
        {
            // Iterates whatever DataSource holds, so SetReasonsAndEntryTypesDataSource must run
            // first; a null list here throws before any match is tried.
            foreach (WCJReason reason in this.DataReasons.DataSource)
            {
                // String equality compares by value, and the first matching item wins if codes
                // repeat.
                if (reason.Code == reasonCode)
                {
                    this.DataReasons.FocusedItem = reason;
                    return; // ================================================>
                }
            }

            // No code matched, so the focus is cleared; a stale selection from a previous entry
            // would otherwise be submitted on Done.
            this.DataReasons.FocusedItem = null;
        }

        public void SelectEntryType(string entryTypeCode)
        {
            // Same search as SelectReason, over the entry-type list.
            foreach (WCJReason entryType in this.DataEntryTypes.DataSource)
            {
                if (entryType.Code == entryTypeCode)
                {
                    this.DataEntryTypes.FocusedItem = entryType;
                    return; // ================================================>
                }
            }

            // Same rule as for reasons: an unknown code leaves no entry type selected rather than
            // keeping the old one.
            this.DataEntryTypes.FocusedItem = null;
        }

        public void SetCommentField(string comment)
        {
            this.TextComments.Text = comment;
        }
        #endregion

        /// <summary>
        /// Only asks the logic to open the work-center chooser; the pick comes back later through
        /// OnItemReceivedFromChooser.
        /// </summary>
        private void TextWorkCenter_CFLClick(object sender, System.EventArgs e)
        {
            this.ScreenEvents.OnOpenWorkCenterCFL();
        }

        #region Chooser
        /// <summary>
        /// Chooser results are forwarded with their id so the logic can tell which chooser
        /// answered.
        /// </summary>
        public void OnItemReceivedFromChooser(string id, object item)
        {
            this.ScreenEvents.OnItemSelectedByChooser(id, item);
        }
        #endregion

        public void SetInfoField(string employeeName, System.DateTime date, System.TimeSpan time)
        {
            // For example, employee "X" gives "X - ", then the date, a space and the time, each
            // formatted by its ToUIString extension.
            this.TextInformation.Text = employeeName + " - " + date.ToUIString() + " " + time.ToUIString();
        }

        /// <summary>
        /// Releases the component container only when called from Dispose rather than a finalizer,
        /// then always lets the base class dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out all the controls and wires the work-center CFL and validation
        /// events and both button clicks. Escape acts as Cancel and F1 as Done, and
        /// FocusedControlOnActivate puts the cursor in the work-center field on activation. The two
        /// Entry Type and Reason captions are static labels beside the repeaters; the selection
        /// itself happens in the repeaters. Layout is suspended while the children are added and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextInformation = new BxLabelledStaticTextBox();
            this.TextWorkCenter = new BxLabelledTextBox();
            this.TextReason = new BxLabelledStaticTextBox();
            this.PanelVisualizer = new Panel();
            this.bxDataRepeaterValueElement9 = new BxDataRepeaterValueElement();
            this.ScrollReasons = new BxVScrollBar();
            this.DataReasons = new BxDataRepeater();
            this.DataReasonsHeader = new BxDataRepeaterHeader();
            this.bxLabelledStaticTextBox2 = new BxLabelledStaticTextBox();
            this.ScrollEntryTypes = new BxVScrollBar();
            this.DataEntryTypes = new BxDataRepeater();
            this.DataEntryTypesHeader = new BxDataRepeaterHeader();
            this.TextComments = new BxLabelledTextBox();
            this.ButtonCancel = new BxButton();
            this.ButtonDone = new BxButton();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextInformation
            // 
            this.TextInformation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextInformation.Caption = "Information";
            this.TextInformation.CustomLabel = "Information";
            this.TextInformation.CustomValue = "";
            this.TextInformation.IsCustomControl = false;
            this.TextInformation.LabelWidth = 300;
            this.TextInformation.Location = new System.Drawing.Point(16, 16);
            this.TextInformation.Margin = new Padding(0, 0, 16, 4);
            this.TextInformation.Name = "TextInformation";
            this.TextInformation.Size = new System.Drawing.Size(806, 35);
            this.TextInformation.TabIndex = 0;
            this.TextInformation.TabStop = false;
            this.TextInformation.TextAlign = HorizontalAlignment.Left;
            this.TextInformation.UoM = null;
            this.TextInformation.Value = null;
            // 
            // TextWorkCenter
            // 
            this.TextWorkCenter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextWorkCenter.AutoClickButtonOnTabPress = null;
            this.TextWorkCenter.Caption = "Work Center";
            this.TextWorkCenter.CFLButtonEnabled = true;
            this.TextWorkCenter.CustomEventHandler = null;
            this.TextWorkCenter.CustomLabel = "Work Center";
            this.TextWorkCenter.CustomValue = "";
            this.TextWorkCenter.IsCustomControl = false;
            this.TextWorkCenter.LabelWidth = 300;
            this.TextWorkCenter.Location = new System.Drawing.Point(16, 55);
            this.TextWorkCenter.Margin = new Padding(0, 0, 16, 4);
            this.TextWorkCenter.MaxLength = 32767;
            this.TextWorkCenter.Name = "TextWorkCenter";
            this.TextWorkCenter.PasswordChar = '\0';
            this.TextWorkCenter.ReadOnly = false;
            this.TextWorkCenter.Size = new System.Drawing.Size(806, 35);
            this.TextWorkCenter.TabIndex = 1;
            this.TextWorkCenter.TextAlign = HorizontalAlignment.Left;
            this.TextWorkCenter.UoM = null;
            this.TextWorkCenter.Value = null;
            this.TextWorkCenter.CFLClick += new System.EventHandler(this.TextWorkCenter_CFLClick);
            this.TextWorkCenter.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextWorkCenter_TextBoxValidating);
            // 
            // TextReason
            // 
            this.TextReason.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextReason.Caption = "Reason";
            this.TextReason.CustomLabel = "Reason";
            this.TextReason.CustomValue = "";
            this.TextReason.IsCustomControl = false;
            this.TextReason.LabelWidth = 302;
            this.TextReason.Location = new System.Drawing.Point(16, 94);
            this.TextReason.Margin = new Padding(0, 0, 16, 4);
            this.TextReason.Name = "TextReason";
            this.TextReason.Size = new System.Drawing.Size(301, 35);
            this.TextReason.TabIndex = 2;
            this.TextReason.TabStop = false;
            this.TextReason.TextAlign = HorizontalAlignment.Left;
            this.TextReason.UoM = null;
            this.TextReason.Value = null;
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement9);
            this.PanelVisualizer.Location = new System.Drawing.Point(357, 149);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(262, 41);
            this.PanelVisualizer.TabIndex = 27;
            this.PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement9
            // 
            this.bxDataRepeaterValueElement9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bxDataRepeaterValueElement9.DataField = "Name";
            this.bxDataRepeaterValueElement9.Location = new System.Drawing.Point(3, 0);
            this.bxDataRepeaterValueElement9.Name = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.Size = new System.Drawing.Size(256, 33);
            this.bxDataRepeaterValueElement9.TabIndex = 13;
            this.bxDataRepeaterValueElement9.Text = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.UoM = null;
            // 
            // ScrollReasons
            // 
            this.ScrollReasons.Location = new System.Drawing.Point(787, 138);
            this.ScrollReasons.Maximum = 1;
            this.ScrollReasons.Name = "ScrollReasons";
            this.ScrollReasons.Size = new System.Drawing.Size(35, 102);
            this.ScrollReasons.SmallChange = 22;
            this.ScrollReasons.TabIndex = 25;
            this.ScrollReasons.TabStop = false;
            this.ScrollReasons.Text = "bxVScrollBar1";
            this.ScrollReasons.Value = 0;
            // 
            // DataReasons
            // 
            this.DataReasons.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DataReasons.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.DataReasons.CustomEventHandler = null;
            this.DataReasons.CustomInternalDataEventHandler = null;
            this.DataReasons.CustomLabel = null;
            this.DataReasons.CustomValue = null;
            this.DataReasons.DataSource = null;
            this.DataReasons.DefaultImage = null;
            this.DataReasons.FocusedIndex = -1;
            this.DataReasons.FocusedItem = null;
            this.DataReasons.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.DataReasons.HasCustomExternalScreen = false;
            this.DataReasons.Header = this.DataReasonsHeader;
            this.DataReasons.IsCustomControl = false;
            this.DataReasons.Location = new System.Drawing.Point(318, 138);
            this.DataReasons.Name = "DataReasons";
            this.DataReasons.ScrollBar = this.ScrollReasons;
            this.DataReasons.SelectedSortingMethod = null;
            this.DataReasons.SelectedSortingMethodIsAscending = false;
            this.DataReasons.ShowHeaderCaptions = false;
            this.DataReasons.Size = new System.Drawing.Size(469, 102);
            this.DataReasons.SortingMethods = null;
            this.DataReasons.TabIndex = 3;
            this.DataReasons.Visualizer = null;
            // 
            // DataReasonsHeader
            // 
            this.DataReasonsHeader.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.DataReasonsHeader.DataRepeater = this.DataReasons;
            this.DataReasonsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataReasonsHeader.Location = new System.Drawing.Point(318, 103);
            this.DataReasonsHeader.Name = "DataReasonsHeader";
            this.DataReasonsHeader.Size = new System.Drawing.Size(469, 35);
            this.DataReasonsHeader.TabIndex = 42;
            // 
            // bxLabelledStaticTextBox2
            // 
            this.bxLabelledStaticTextBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bxLabelledStaticTextBox2.Caption = "Entry Type";
            this.bxLabelledStaticTextBox2.CustomLabel = "Entry Type";
            this.bxLabelledStaticTextBox2.CustomValue = "";
            this.bxLabelledStaticTextBox2.IsCustomControl = false;
            this.bxLabelledStaticTextBox2.LabelWidth = 302;
            this.bxLabelledStaticTextBox2.Location = new System.Drawing.Point(16, 246);
            this.bxLabelledStaticTextBox2.Margin = new Padding(0, 0, 16, 4);
            this.bxLabelledStaticTextBox2.Name = "bxLabelledStaticTextBox2";
            this.bxLabelledStaticTextBox2.Size = new System.Drawing.Size(301, 35);
            this.bxLabelledStaticTextBox2.TabIndex = 4;
            this.bxLabelledStaticTextBox2.TabStop = false;
            this.bxLabelledStaticTextBox2.TextAlign = HorizontalAlignment.Left;
            this.bxLabelledStaticTextBox2.UoM = null;
            this.bxLabelledStaticTextBox2.Value = null;
            // 
            // ScrollEntryTypes
            // 
            this.ScrollEntryTypes.Location = new System.Drawing.Point(787, 290);
            this.ScrollEntryTypes.Maximum = 1;
            this.ScrollEntryTypes.Name = "ScrollEntryTypes";
            this.ScrollEntryTypes.Size = new System.Drawing.Size(35, 102);
            this.ScrollEntryTypes.SmallChange = 22;
            this.ScrollEntryTypes.TabIndex = 29;
            this.ScrollEntryTypes.TabStop = false;
            this.ScrollEntryTypes.Text = "bxVScrollBar1";
            this.ScrollEntryTypes.Value = 0;
            // 
            // DataEntryTypes
            // 
            this.DataEntryTypes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DataEntryTypes.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.DataEntryTypes.CustomEventHandler = null;
            this.DataEntryTypes.CustomInternalDataEventHandler = null;
            this.DataEntryTypes.CustomLabel = null;
            this.DataEntryTypes.CustomValue = null;
            this.DataEntryTypes.DataSource = null;
            this.DataEntryTypes.DefaultImage = null;
            this.DataEntryTypes.FocusedIndex = -1;
            this.DataEntryTypes.FocusedItem = null;
            this.DataEntryTypes.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.DataEntryTypes.HasCustomExternalScreen = false;
            this.DataEntryTypes.Header = this.DataEntryTypesHeader;
            this.DataEntryTypes.IsCustomControl = false;
            this.DataEntryTypes.Location = new System.Drawing.Point(318, 290);
            this.DataEntryTypes.Name = "DataEntryTypes";
            this.DataEntryTypes.ScrollBar = this.ScrollEntryTypes;
            this.DataEntryTypes.SelectedSortingMethod = null;
            this.DataEntryTypes.SelectedSortingMethodIsAscending = false;
            this.DataEntryTypes.ShowHeaderCaptions = false;
            this.DataEntryTypes.Size = new System.Drawing.Size(469, 102);
            this.DataEntryTypes.SortingMethods = null;
            this.DataEntryTypes.TabIndex = 5;
            this.DataEntryTypes.Visualizer = null;
            // 
            // DataEntryTypesHeader
            // 
            this.DataEntryTypesHeader.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.DataEntryTypesHeader.DataRepeater = this.DataEntryTypes;
            this.DataEntryTypesHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataEntryTypesHeader.Location = new System.Drawing.Point(318, 255);
            this.DataEntryTypesHeader.Name = "DataEntryTypesHeader";
            this.DataEntryTypesHeader.Size = new System.Drawing.Size(469, 35);
            this.DataEntryTypesHeader.TabIndex = 43;
            // 
            // TextComments
            // 
            this.TextComments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextComments.AutoClickButtonOnTabPress = null;
            this.TextComments.Caption = "Comment";
            this.TextComments.CustomEventHandler = null;
            this.TextComments.CustomLabel = "Comment";
            this.TextComments.CustomValue = "";
            this.TextComments.IsCustomControl = false;
            this.TextComments.LabelWidth = 300;
            this.TextComments.Location = new System.Drawing.Point(16, 395);
            this.TextComments.Margin = new Padding(0, 0, 16, 4);
            this.TextComments.MaxLength = 32767;
            this.TextComments.MultiLine = true;
            this.TextComments.Name = "TextComments";
            this.TextComments.PasswordChar = '\0';
            this.TextComments.ReadOnly = false;
            this.TextComments.Size = new System.Drawing.Size(806, 70);
            this.TextComments.TabIndex = 6;
            this.TextComments.TextAlign = HorizontalAlignment.Left;
            this.TextComments.UoM = null;
            this.TextComments.Value = null;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomLabel = "Cancel";
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(16, 501);
            this.ButtonCancel.Margin = new Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 7;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonDone
            // 
            this.ButtonDone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonDone.CustomEventHandler = null;
            this.ButtonDone.CustomLabel = "Done";
            this.ButtonDone.CustomValue = null;
            this.ButtonDone.HotKey = Keys.F1;
            this.ButtonDone.IsCustomControl = false;
            this.ButtonDone.Location = new System.Drawing.Point(232, 501);
            this.ButtonDone.Margin = new Padding(0, 16, 16, 4);
            this.ButtonDone.Name = "ButtonDone";
            this.ButtonDone.Size = new System.Drawing.Size(200, 50);
            this.ButtonDone.TabIndex = 8;
            this.ButtonDone.Text = "Done";
            this.ButtonDone.Click += new System.EventHandler(this.ButtonDone_Click);
            // 
            // WCJItemScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Caption = "Workcenter Journal Entry";
            this.Controls.Add(this.DataEntryTypesHeader);
            this.Controls.Add(this.DataReasonsHeader);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.TextComments);
            this.Controls.Add(this.ScrollEntryTypes);
            this.Controls.Add(this.DataEntryTypes);
            this.Controls.Add(this.bxLabelledStaticTextBox2);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ScrollReasons);
            this.Controls.Add(this.DataReasons);
            this.Controls.Add(this.TextReason);
            this.Controls.Add(this.TextWorkCenter);
            this.Controls.Add(this.TextInformation);
            this.FocusedControlOnActivate = this.TextWorkCenter;
            this.Name = "WCJItemScreen";
            this.Size = new System.Drawing.Size(854, 571);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
