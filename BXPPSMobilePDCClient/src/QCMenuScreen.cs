/*
 * Shows a list of OperationToQC items with In-House, Outsourced, Cancel and Reload buttons, and
 * passes every user action and lifecycle call to an IQCMenuEvents object. The constructor gets
 * that object from AppLogic and hands it this screen, so the event side can call ShowOrHideList to
 * show or hide the list. ShowOrHideList builds display strings on each item and then binds the
 * list to the repeater, whose value elements read those strings by DataField name. OnScreenLoad
 * must attach the row template before rows are drawn, so load order matters. Apart from its
 * controls, the screen keeps no state of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using VelviVan;

namespace BXPPSMobilePDCClient.Screens
{
    public class QCMenuScreen : ScreenBase, IQCMenuScreen
    {
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private BXMobileClientFramework.Controls.BxButton ButtonOutsourced;
        private BXMobileClientFramework.Controls.BxButton ButtonInHouse;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement9;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement8;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement4;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement6;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        private BXMobileClientFramework.Controls.BxVScrollBar ScrollOperations;
        private BXMobileClientFramework.Controls.BxDataRepeater DataOperations;
        private BXMobileClientFramework.Controls.BxButton ButtonReload;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement7;
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataOperationsHeader;

        #region Event Interfaces

        /// <summary>
        /// Set once in the constructor and never replaced. Every override and handler calls through
        /// it without a null check, so each of them depends on the constructor having run.
        /// </summary>
        protected IQCMenuEvents ScreenEvents { get; set; }

        #endregion

        /// <summary>
        /// InitializeComponent runs before the screen is passed to GetQCMenuEvents, so the controls
        /// already exist if the event side calls back at once.
        /// </summary>
        public QCMenuScreen()
        {
            InitializeComponent();
            // Screen events come from the app logic, which receives this screen so that it can
            // call back, for example into ShowOrHideList.
            ScreenEvents = AppLogic.Me.GetQCMenuEvents(this);
        }

        public override void OnScreenLoad()
        {
            // The repeater draws each row from the layout of PanelVisualizer. It is set before
            // OnLoad so that rows bound during load already have their template.
            DataOperations.Visualizer = PanelVisualizer;
            ScreenEvents.OnLoad();
        }

        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
        }

        /// <summary>
        /// TimeOutEnabled is set to true in InitializeComponent. This override only passes the
        /// time-out on to the events object.
        /// </summary>
        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        /// <summary>
        /// Also triggered by the F1 hot key set in InitializeComponent. The same is true of
        /// Outsourced with F2, Reload with F12 and Cancel with Escape.
        /// </summary>
        private void ButtonInHouse_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnInHousePressed();
        }

        private void ButtonOutsourced_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnOutSourcedPressed();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
            // The employee name is cleared only after the cancel event has been handled.
            SetEmployeeName("");
        }

        private void DataBookings_DoubleClick(object sender, EventArgs e)
        {
            // FocusedItem is cast with "as", so a double click with no focused row passes null to
            // OnOperationSelected.
            ScreenEvents.OnOperationSelected(DataOperations.FocusedItem as OperationToQC);
        }

        /// <summary>
        /// The visibility of Reload follows the list, so a reload can only be requested while at
        /// least one operation is shown.
        /// </summary>
        public void ShowOrHideList(List<OperationToQC> operations)
        {
            // A null or empty list hides the repeater, its scroll bar and Reload. In that case
            // DataSource is left as it was, so the previous rows stay bound while hidden.
            if (operations == null || operations.Count == 0)
            {
                DataOperations.Visible = false;
                ScrollOperations.Visible = false;
                ButtonReload.Visible = false;
            }
            else
            {
                ButtonReload.Visible = true;
                DataOperations.Visible = true;
                ScrollOperations.Visible = true;

                // The display fields on each operation are filled before it is bound, because the
                // repeater's value elements read these UI* properties by DataField name.
                foreach (var op in operations)
                {
                    op.UIProductInfo = op.ProductCode + " - " + op.ProductName;
                    // In-house rows show the employee name and id, and outsourced rows show the
                    // delivery document number prefixed with "#". The same IsInhouse flag also
                    // picks work centre or supplier and the type label.
                    op.UIEmployeeDeliveryDocNum = op.IsInhouse ? $"{op.FirstName} {op.LastName} ({op.EmployeeId})" : "#" + op.DeliveryDocNum;

                    // Waiting time is the whole minutes from the document date plus its time of
                    // day to now, rounded by Convert.ToInt32. For example, DocDate 08:00 plus
                    // DocTime and a current time of 09:30 gives 90. A future timestamp gives a
                    // negative number.
                    op.UIWaitingTime = (Convert.ToInt32((DateTime.Now - (op.DocDate + op.DocTime)).TotalMinutes)).ToUIString(Types.Numeric,UoMAlignment.Right,L.MinuteAbbreviation);
                    // For example, ProductionOrderDocNum 1200, DocEntry 45 and OperationLineNum 3
                    // give "#1200 45-3".
                    op.UIProdOrderInfo = $"#{op.ProductionOrderDocNum} {op.ProductionOrderDocEntry}-{op.ProductionOrderOperationLineNum}";
                    op.UIQuantityInfo = L.QuantityOpenAndPlannedFormat(op.OpenQuantity.ToUIString(Types.Quantity, UoMAlignment.None, null), op.PlannedQuantity.ToUIString(Types.Quantity, UoMAlignment.None, null));
                    op.UIWorkCenterSupplierInfo = op.IsInhouse ? op.WorkCenterCode + " - " + op.WorkCenterName : op.SupplierCode + " - " + op.SupplierName;
                    op.UIOperationInfo = op.OperationCode + " - " + op.OperationName;
                    // The date and the time of day are formatted separately and joined with one
                    // space, while the waiting time above adds them together.
                    op.UIDocDateTime = op.DocDate.ToUIString() + " " + op.DocTime.ToUIString();
                    op.UIType = op.IsInhouse ? L.InHouse : L.Outsourced;
                }

                DataOperations.DataSource = operations;
            }
        }

        private void ButtonReload_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnReloadPressed();
        }

        /// <summary>
        /// Unlike the double-click handler, this passes FocusedItem on without casting it to
        /// OperationToQC.
        /// </summary>
        private void DataOperations_FocusedChanged(object sender, EventArgs e)
        {
            ScreenEvents.OnFocusedChanged(DataOperations.FocusedItem);
        }

        private IContainer components = null;

        /// <summary>
        /// The components container is disposed only on the managed path, while base.Dispose runs
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside SuspendLayout and ResumeLayout. PanelVisualizer is hidden
        /// because it serves only as the row template. Its nine value elements sit in a grid about
        /// 705 by 90 pixels, and each is bound by DataField to one UI* property filled in
        /// ShowOrHideList. The repeater is linked to its header and to ScrollOperations.
        /// FocusedControlOnActivate puts the focus on In-House.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonOutsourced = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonInHouse = new BXMobileClientFramework.Controls.BxButton();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement7 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement9 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement8 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement4 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement5 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement6 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement3 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.ScrollOperations = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.DataOperations = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataOperationsHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.ButtonReload = new BXMobileClientFramework.Controls.BxButton();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(448, 430);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 5;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonOutsourced
            // 
            this.ButtonOutsourced.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonOutsourced.CustomEventHandler = null;
            this.ButtonOutsourced.CustomValue = null;
            this.ButtonOutsourced.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonOutsourced.IsCustomControl = false;
            this.ButtonOutsourced.Location = new System.Drawing.Point(232, 430);
            this.ButtonOutsourced.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonOutsourced.Name = "ButtonOutsourced";
            this.ButtonOutsourced.Size = new System.Drawing.Size(200, 50);
            this.ButtonOutsourced.TabIndex = 4;
            this.ButtonOutsourced.Text = "Outsourced";
            this.ButtonOutsourced.Click += new System.EventHandler(this.ButtonOutsourced_Click);
            // 
            // ButtonInHouse
            // 
            this.ButtonInHouse.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonInHouse.CustomEventHandler = null;
            this.ButtonInHouse.CustomValue = null;
            this.ButtonInHouse.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonInHouse.IsCustomControl = false;
            this.ButtonInHouse.Location = new System.Drawing.Point(16, 430);
            this.ButtonInHouse.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonInHouse.Name = "ButtonInHouse";
            this.ButtonInHouse.Size = new System.Drawing.Size(200, 50);
            this.ButtonInHouse.TabIndex = 3;
            this.ButtonInHouse.Text = "In-House";
            this.ButtonInHouse.Click += new System.EventHandler(this.ButtonInHouse_Click);
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement7);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement9);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement8);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement4);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement6);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement3);
            this.PanelVisualizer.Location = new System.Drawing.Point(28, 90);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(705, 90);
            this.PanelVisualizer.TabIndex = 21;
            this.PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement7
            // 
            this.bxDataRepeaterValueElement7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement7.DataField = "UIType";
            this.bxDataRepeaterValueElement7.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement7.Location = new System.Drawing.Point(587, 59);
            this.bxDataRepeaterValueElement7.Name = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.Size = new System.Drawing.Size(115, 22);
            this.bxDataRepeaterValueElement7.TabIndex = 14;
            this.bxDataRepeaterValueElement7.Text = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement7.UoM = null;
            // 
            // bxDataRepeaterValueElement9
            // 
            this.bxDataRepeaterValueElement9.DataField = "UIProductInfo";
            this.bxDataRepeaterValueElement9.Location = new System.Drawing.Point(3, 0);
            this.bxDataRepeaterValueElement9.Name = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.Size = new System.Drawing.Size(465, 33);
            this.bxDataRepeaterValueElement9.TabIndex = 13;
            this.bxDataRepeaterValueElement9.Text = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.UoM = null;
            // 
            // bxDataRepeaterValueElement8
            // 
            this.bxDataRepeaterValueElement8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement8.DataField = "UIEmployeeDeliveryDocNum";
            this.bxDataRepeaterValueElement8.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement8.Location = new System.Drawing.Point(474, 59);
            this.bxDataRepeaterValueElement8.Name = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.Size = new System.Drawing.Size(112, 22);
            this.bxDataRepeaterValueElement8.TabIndex = 12;
            this.bxDataRepeaterValueElement8.Text = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.UoM = null;
            // 
            // bxDataRepeaterValueElement4
            // 
            this.bxDataRepeaterValueElement4.DataField = "UIQuantityInfo";
            this.bxDataRepeaterValueElement4.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement4.Location = new System.Drawing.Point(3, 59);
            this.bxDataRepeaterValueElement4.Name = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.Size = new System.Drawing.Size(465, 22);
            this.bxDataRepeaterValueElement4.TabIndex = 10;
            this.bxDataRepeaterValueElement4.Text = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.UoM = null;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement2.DataField = "UIWorkCenterSupplierInfo";
            this.bxDataRepeaterValueElement2.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(474, 35);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(112, 22);
            this.bxDataRepeaterValueElement2.TabIndex = 9;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "UIDocDateTime";
            this.bxDataRepeaterValueElement1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(587, 35);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(115, 22);
            this.bxDataRepeaterValueElement1.TabIndex = 8;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement1.UoM = null;
            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.DataField = "UIProdOrderInfo";
            this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(3, 35);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(465, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 7;
            this.bxDataRepeaterValueElement5.Text = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.UoM = null;
            // 
            // bxDataRepeaterValueElement6
            // 
            this.bxDataRepeaterValueElement6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement6.DataField = "UIWaitingTime";
            this.bxDataRepeaterValueElement6.Location = new System.Drawing.Point(587, 0);
            this.bxDataRepeaterValueElement6.Name = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.Size = new System.Drawing.Size(115, 33);
            this.bxDataRepeaterValueElement6.TabIndex = 6;
            this.bxDataRepeaterValueElement6.Text = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement6.UoM = null;
            // 
            // bxDataRepeaterValueElement3
            // 
            this.bxDataRepeaterValueElement3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement3.DataField = "UIOperationInfo";
            this.bxDataRepeaterValueElement3.Location = new System.Drawing.Point(474, 0);
            this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.Size = new System.Drawing.Size(112, 33);
            this.bxDataRepeaterValueElement3.TabIndex = 3;
            this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.UoM = null;
            // 
            // ScrollOperations
            // 
            this.ScrollOperations.Location = new System.Drawing.Point(961, 57);
            this.ScrollOperations.Maximum = 1;
            this.ScrollOperations.Name = "ScrollOperations";
            this.ScrollOperations.Size = new System.Drawing.Size(35, 354);
            this.ScrollOperations.SmallChange = 22;
            this.ScrollOperations.TabIndex = 19;
            this.ScrollOperations.TabStop = false;
            this.ScrollOperations.Text = "bxVScrollBar1";
            this.ScrollOperations.Value = 0;
            // 
            // DataOperations
            // 
            this.DataOperations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataOperations.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataOperations.CustomEventHandler = null;
            this.DataOperations.CustomInternalDataEventHandler = null;
            this.DataOperations.CustomValue = null;
            this.DataOperations.DataSource = null;
            this.DataOperations.DefaultImage = null;
            this.DataOperations.FocusedIndex = -1;
            this.DataOperations.FocusedItem = null;
            this.DataOperations.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataOperations.HasCustomExternalScreen = false;
            this.DataOperations.Header = this.DataOperationsHeader;
            this.DataOperations.IsCustomControl = false;
            this.DataOperations.Location = new System.Drawing.Point(19, 57);
            this.DataOperations.Name = "DataOperations";
            this.DataOperations.ScrollBar = this.ScrollOperations;
            this.DataOperations.SelectedSortingMethod = null;
            this.DataOperations.SelectedSortingMethodIsAscending = false;
            this.DataOperations.Size = new System.Drawing.Size(942, 354);
            this.DataOperations.SortingMethods = null;
            this.DataOperations.TabIndex = 20;
            this.DataOperations.Visualizer = null;
            this.DataOperations.FocusedChanged += new System.EventHandler(this.DataOperations_FocusedChanged);
            this.DataOperations.DoubleClick += new System.EventHandler(this.DataBookings_DoubleClick);
            // 
            // DataOperationsHeader
            // 
            this.DataOperationsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataOperationsHeader.DataRepeater = this.DataOperations;
            this.DataOperationsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataOperationsHeader.Location = new System.Drawing.Point(19, 22);
            this.DataOperationsHeader.Name = "DataOperationsHeader";
            this.DataOperationsHeader.Size = new System.Drawing.Size(942, 35);
            this.DataOperationsHeader.TabIndex = 42;
            // 
            // ButtonReload
            // 
            this.ButtonReload.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonReload.CustomEventHandler = null;
            this.ButtonReload.CustomValue = null;
            this.ButtonReload.HotKey = System.Windows.Forms.Keys.F12;
            this.ButtonReload.IsCustomControl = false;
            this.ButtonReload.Location = new System.Drawing.Point(790, 430);
            this.ButtonReload.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonReload.Name = "ButtonReload";
            this.ButtonReload.Size = new System.Drawing.Size(200, 50);
            this.ButtonReload.TabIndex = 22;
            this.ButtonReload.Text = "Reload";
            this.ButtonReload.Click += new System.EventHandler(this.ButtonReload_Click);
            // 
            // QCMenuScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Operation Type Selection";
            this.Controls.Add(this.DataOperationsHeader);
            this.Controls.Add(this.ButtonReload);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ScrollOperations);
            this.Controls.Add(this.DataOperations);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOutsourced);
            this.Controls.Add(this.ButtonInHouse);
            this.FocusedControlOnActivate = this.ButtonInHouse;
            this.Name = "QCMenuScreen";
            this.Size = new System.Drawing.Size(1022, 500);
            this.TimeOutEnabled = true;
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
