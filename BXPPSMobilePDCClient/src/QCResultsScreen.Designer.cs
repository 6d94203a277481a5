using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BxUtil = BXMobileClientFramework.Utilities.Utility;
using Utilities = BXMobileClientFramework.Utilities;

namespace BXPPSMobilePDCClient.Screens
{
    /// <summary>
    /// Class that represents the BHPPSMobilePDCClient Operation Check screen used to take the measure of the parameters
    /// </summary>
    public class QCResultsScreen : ScreenBase, PeltaLio.Screens.IQCResultsScreen, PeltaLio.Screens.IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
    {
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextOperation;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextWorkCenter;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextEmployee;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextQuantity;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement9;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        private BXMobileClientFramework.Controls.BxVScrollBar ScrollBookings;
        private BXMobileClientFramework.Controls.BxDataRepeater DataParameters;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextCheckedQuantity;
        private BXMobileClientFramework.Controls.BxButton ButtonGood;
        private BXMobileClientFramework.Controls.BxButton ButtonRejected;
        private BXMobileClientFramework.Controls.BxButton ButtonRepairable;
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement6;
        private BXMobileClientFramework.Controls.BxButton ButtonSetValue;
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataParametersHeader;

        /// <summary>
        /// Gets or sets the screen events interface broker (loading and activation time events).
        /// </summary>
        protected PeltaLio.EventInterfaces.IQCResultsEvents ScreenEvents
        { get; set; }

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public QCResultsScreen()
        {
            InitializeComponent();

            //// Initialization of the screen events & field variables go after InitializeComponent() call.
            //// Screen Events.
            this.ScreenEvents = PeltaLio.AppLogic.Me.GetQCResultsEvents(this);
        }

        /// <summary>
        /// Called when the screen is being loaded.
        /// </summary>
        public override void OnScreenLoad()
        {
            this.ScreenEvents.OnLoad();

            DataParameters.Visualizer = PanelVisualizer;
        }

        /// <summary>
        /// Called when the screen is being activated.
        /// </summary>
        public override void OnScreenActivate()
        {
            this.ScreenEvents.OnActivate();
        }

        /// <summary>
        /// Called when the screen is being unloading.
        /// </summary>
        public override void OnScreenUnload()
        {
            this.ScreenEvents.OnUnload();
        }

        /// <summary>
        /// Called when the screen times out.
        /// </summary>
        public override void OnTimeOut()
        {
            this.ScreenEvents.OnTimeOut();
        }


        #region Events Forwarders.

        /// <summary>
        /// Handler invoked when the parameters list is double clicked.
        /// </summary>
        private void DataParameters_DoubleClick(object sender, EventArgs e)
        {
            this.ScreenEvents.OnButtonSetValuePressed();
        }

        /// <summary>
        /// Handler invoked when the button set value is pressed.
        /// </summary>
        private void ButtonSetValue_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnButtonSetValuePressed();
        }

        /// <summary>
        /// Handler invoked when the button good is pressed.
        /// </summary>
        private void ButtonGood_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnButtonGoodPressed(TextCheckedQuantity.Value as decimal? ?? decimal.Zero);
        }

        /// <summary>
        /// Handler invoked when the button rejected is pressed.
        /// </summary>
        private void ButtonRejected_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnButtonRejectedPressed(TextCheckedQuantity.Value as decimal? ?? decimal.Zero);
        }

        /// <summary>
        /// Handler invoked when the button repairable is pressed.
        /// </summary>
        private void ButtonRepairable_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnButtonRepairablePressed(TextCheckedQuantity.Value as decimal? ?? decimal.Zero);
        }

        /// <summary>
        /// Handler invoked when the button cancel is pressed.
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnCancelPressed();
        }

        #endregion

        #region Fields Utilities

        /// <summary>
        /// Set the Operation field using the operation
        /// </summary>
        /// <param name="operation">Operation with the data</param>
        public void SetOperationField(BXPPSMobilePDCData.Operation operation)
        {
            this.TextOperation.Text = BxUtil.AddDetailsToText(operation.ScannedOperationID, operation.OperationCode + " - " + operation.OperationName + " - " + operation.ProductionOrderDocNum.ToString());
        }

        /// <summary>
        /// Set the Work Center field using the workcenter
        /// </summary>
        /// <param name="workCenter">Workcenter with the data</param>
        public void SetWorkCenterField(BXPPSMobilePDCData.WorkCenter workCenter)
        {
            this.TextWorkCenter.Caption = "WorkCenter";
            this.TextWorkCenter.Text = BxUtil.AddDetailsToText(workCenter.Code, workCenter.Name);
        }

        /// <summary>
        /// Set the Employee field using the employee
        /// </summary>
        /// <param name="employee">Employee with the data</param>
        public void SetEmployeeField(BXPPSMobilePDCData.Employee employee)
        {
            this.TextEmployee.Caption = "Employee";
            this.TextEmployee.Text = BxUtil.AddDetailsToText(string.IsNullOrEmpty(employee.EmpPDCId) ? employee.EmpNumber.ToString() : employee.EmpPDCId, VelviVan.L.NameFormatFormat(employee.FirstName, employee.LastName));
        }

        /// <summary>
        /// Set the Quantity field using the total, ok and rejecetd quantities
        /// </summary>
        /// <param name="total">Total quantity expected</param>
        /// <param name="ok">Quantity of Ok products</param>
        /// <param name="rejected">Quantity of rejected products</param>
        public void SetQuantityField(decimal total, decimal ok, decimal rejected)
        {
            this.TextQuantity.Text = BxUtil.ToUIString(total, Utilities.Types.Quantity, Utilities.UoMAlignment.Left, "") + "/" +
                BxUtil.ToUIString(ok, Utilities.Types.Quantity, Utilities.UoMAlignment.Left, "") + "/" +
                BxUtil.ToUIString(rejected, Utilities.Types.Quantity, Utilities.UoMAlignment.Left, "");
        }

        /// <summary>
        /// Sets the text fields for the parameters
        /// </summary>
        /// <param name="parameters">Parameters list to update with the UI data</param>
        public void SetUIFieldsInParameters(List<BXPPSMobilePDCData.OperationParameter> parameters)
        {
            foreach (BXPPSMobilePDCData.OperationParameter parameter in parameters)
            {
                // Range text.
                string rangeText = "";
                if (parameter.Type == BXPPSMobilePDCData.OperationParameterType.Decimal)
                {
                    if (parameter.MinValue != 0 || parameter.MaxValue != 0)
                    {
                        rangeText = BxUtil.ToUIString(parameter.MinValue, Utilities.Types.Decimal, Utilities.UoMAlignment.Left, "") + " - " +
                            BxUtil.ToUIString(parameter.MaxValue, Utilities.Types.Decimal, Utilities.UoMAlignment.Left, "");
                    }
                }
                else if (parameter.Type == BXPPSMobilePDCData.OperationParameterType.Int)
                {
                    if (parameter.MinValue != 0 || parameter.MaxValue != 0)
                    {
                        rangeText = BxUtil.ToUIString((int)parameter.MinValue, Utilities.Types.Int, Utilities.UoMAlignment.Left, "") + " - " +
                            BxUtil.ToUIString((int)parameter.MaxValue, Utilities.Types.Int, Utilities.UoMAlignment.Left, "");
                    }
                }
                parameter.UIInterval = rangeText;

                // Mandatory text.
                parameter.UIMandatory = parameter.Mandatory ? VelviVan.L.Mandatory : "";

                // UI control fields.
                parameter.IsProcessed = false;

                // Value text.
                this.SetParameterUIValue(parameter);
            }
        }

        /// <summary>
        /// Sets the UI Value property of the parameter depending on the type according to the current value.
        /// </summary>
        /// <param name="parameter">Parameter with the value set</param>
        private void SetParameterUIValue(BXPPSMobilePDCData.OperationParameter parameter)
        {
            switch (parameter.Type)
            {
                case BXPPSMobilePDCData.OperationParameterType.Bool:
                    parameter.UIValue = BxUtil.ToUIString(BxUtil.BoolFromInvariantString(parameter.Value));
                    break;

                case BXPPSMobilePDCData.OperationParameterType.DateTime:
                    parameter.UIValue = BxUtil.ToUIString(BxUtil.DateTimeFromInvariantString(parameter.Value));
                    break;

                case BXPPSMobilePDCData.OperationParameterType.Decimal:
                    parameter.UIValue = BxUtil.ToUIString(BxUtil.DecimalFromInvariantString(parameter.Value), Utilities.Types.Decimal, Utilities.UoMAlignment.Left, "");
                    break;

                case BXPPSMobilePDCData.OperationParameterType.Int:
                    parameter.UIValue = BxUtil.ToUIString(BxUtil.IntFromInvariantString(parameter.Value));
                    break;

                case BXPPSMobilePDCData.OperationParameterType.String:
                    parameter.UIValue = parameter.Value;
                    break;

                case BXPPSMobilePDCData.OperationParameterType.TimeSpan:
                    parameter.UIValue = BxUtil.ToUIString(BxUtil.TimeSpanFromInvariantString(parameter.Value));
                    break;

                case BXPPSMobilePDCData.OperationParameterType.ValidValues:
                    parameter.UIValue = parameter.Value;
                    foreach (BXPPSMobilePDCData.OperationParameterValidValue validValue in parameter.ValidValues)
                    {
                        if (validValue.Key == parameter.Value)
                        {
                            parameter.UIValue = BxUtil.AddDetailsToText(validValue.Key, validValue.Value);
                            break;
                        }
                    }
                    break;

                default:
                    throw new Exception("Not supported type: " + parameter.Type.ToString());
            }
        }

        /// <summary>
        /// Set the list of items
        /// </summary>
        /// <param name="parameters">List of parameters to render</param>
        public void SetListValues(List<BXPPSMobilePDCData.OperationParameter> parameters)
        {
            // Set the source and focused.
            this.DataParameters.DataSource = parameters;
            this.DataParameters.FocusedItem = parameters.Count > 0 ? parameters[0] : null;
        }

        /// <summary>
        /// Close the screen
        /// </summary>
        public void CloseScreen()
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Refreshes the UI of a parameter after the data model have been getting new information.
        /// </summary>
        /// <param name="parameter">Parameter with the values</param>
        public void RefreshParameter(BXPPSMobilePDCData.OperationParameter parameter)
        {
            this.SetParameterUIValue(parameter);

            this.DataParameters.Refresh();
        }

        public void SetFocusedParameter(BXPPSMobilePDCData.OperationParameter parameter)
        {
            this.DataParameters.FocusedItem = parameter;
        }

        private void DataParameters_FocusedChanged(object sender, EventArgs e)
        {
            this.ScreenEvents.OnSelecteParameterChanged(this.DataParameters.FocusedItem as BXPPSMobilePDCData.OperationParameter);
        }


        /// <summary>
        /// Set the WorkCenter field using the supplier
        /// </summary>
        /// <param name="supplier">Supplier with the data</param>
        public void SetSupplierField(BXPPSMobilePDCData.BusinessPartner supplier)
        {
            this.TextWorkCenter.Caption = "Supplier";
            this.TextWorkCenter.Text = BxUtil.AddDetailsToText(supplier.Code, supplier.Name);
        }

        /// <summary>
        /// Set the Employee field using the delivery
        /// </summary>
        /// <param name="delivery">Delivery with the data</param>
        public void SetDeliveryField(BXPPSMobilePDCData.Delivery delivery)
        {
            this.TextEmployee.Caption = "Delivery";
            this.TextEmployee.Text = BxUtil.AddDetailsToText(delivery.UICode, VelviVan.L.DeliveryDetailsFormat(BxUtil.ToUIString(delivery.Quantity, Utilities.Types.Quantity, Utilities.UoMAlignment.Left, ""), BxUtil.ToUIString(delivery.DueDate)));
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextWorkCenter = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextEmployee = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement9 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement5 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement6 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement3 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.ScrollBookings = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.DataParameters = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataParametersHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.TextCheckedQuantity = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.ButtonGood = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonRejected = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonRepairable = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonSetValue = new BXMobileClientFramework.Controls.BxButton();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            //
            // TextOperation
            //
            this.TextOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextOperation.Caption = "Operation";
            this.TextOperation.CustomValue = null;
            this.TextOperation.IsCustomControl = false;
            this.TextOperation.LabelWidth = 300;
            this.TextOperation.Location = new System.Drawing.Point(16, 16);
            this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.Size = new System.Drawing.Size(1166, 35);
            this.TextOperation.TabIndex = 0;
            this.TextOperation.TabStop = false;
            this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextOperation.UoM = null;
            this.TextOperation.Value = null;
            //
            // TextWorkCenter
            //
            this.TextWorkCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextWorkCenter.Caption = "Work Center";
            this.TextWorkCenter.CustomValue = null;
            this.TextWorkCenter.IsCustomControl = false;
            this.TextWorkCenter.LabelWidth = 300;
            this.TextWorkCenter.Location = new System.Drawing.Point(16, 55);
            this.TextWorkCenter.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextWorkCenter.Name = "TextWorkCenter";
            this.TextWorkCenter.Size = new System.Drawing.Size(1166, 35);
            this.TextWorkCenter.TabIndex = 1;
            this.TextWorkCenter.TabStop = false;
            this.TextWorkCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextWorkCenter.UoM = null;
            this.TextWorkCenter.Value = null;
            //
            // TextEmployee
            //
            this.TextEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEmployee.Caption = "Employee";
            this.TextEmployee.CustomValue = null;
            this.TextEmployee.IsCustomControl = false;
            this.TextEmployee.LabelWidth = 300;
            this.TextEmployee.Location = new System.Drawing.Point(16, 94);
            this.TextEmployee.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextEmployee.Name = "TextEmployee";
            this.TextEmployee.Size = new System.Drawing.Size(1166, 35);
            this.TextEmployee.TabIndex = 2;
            this.TextEmployee.TabStop = false;
            this.TextEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextEmployee.UoM = null;
            this.TextEmployee.Value = null;
            //
            // TextQuantity
            //
            this.TextQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextQuantity.Caption = "Quantity";
            this.TextQuantity.CustomValue = null;
            this.TextQuantity.IsCustomControl = false;
            this.TextQuantity.LabelWidth = 300;
            this.TextQuantity.Location = new System.Drawing.Point(16, 133);
            this.TextQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextQuantity.Name = "TextQuantity";
            this.TextQuantity.Size = new System.Drawing.Size(1166, 35);
            this.TextQuantity.TabIndex = 3;
            this.TextQuantity.TabStop = false;
            this.TextQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextQuantity.UoM = null;
            this.TextQuantity.Value = null;
            //
            // PanelVisualizer
            //
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement9);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement6);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement3);
            this.PanelVisualizer.Location = new System.Drawing.Point(51, 228);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(650, 61);
            this.PanelVisualizer.TabIndex = 24;
            this.PanelVisualizer.Visible = false;
            //
            // bxDataRepeaterValueElement9
            //
            this.bxDataRepeaterValueElement9.DataField = "Line";
            this.bxDataRepeaterValueElement9.Location = new System.Drawing.Point(3, 0);
            this.bxDataRepeaterValueElement9.Name = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.Size = new System.Drawing.Size(87, 33);
            this.bxDataRepeaterValueElement9.TabIndex = 13;
            this.bxDataRepeaterValueElement9.Text = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement9.UoM = null;
            this.bxDataRepeaterValueElement9.ValueType = BXMobileClientFramework.Utilities.Types.Int;
            //
            // bxDataRepeaterValueElement1
            //
            this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "UIMandatory";
            this.bxDataRepeaterValueElement1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(451, 35);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(196, 22);
            this.bxDataRepeaterValueElement1.TabIndex = 8;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement1.UoM = null;
            //
            // bxDataRepeaterValueElement5
            //
            this.bxDataRepeaterValueElement5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement5.DataField = "UIInterval";
            this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(96, 35);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(349, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 7;
            this.bxDataRepeaterValueElement5.Text = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.UoM = null;
            //
            // bxDataRepeaterValueElement6
            //
            this.bxDataRepeaterValueElement6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement6.DataField = "UIValue";
            this.bxDataRepeaterValueElement6.Location = new System.Drawing.Point(450, 0);
            this.bxDataRepeaterValueElement6.Name = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.Size = new System.Drawing.Size(197, 33);
            this.bxDataRepeaterValueElement6.TabIndex = 6;
            this.bxDataRepeaterValueElement6.Text = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.UoM = null;
            //
            // bxDataRepeaterValueElement3
            //
            this.bxDataRepeaterValueElement3.DataField = "Name";
            this.bxDataRepeaterValueElement3.Location = new System.Drawing.Point(96, 0);
            this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.Size = new System.Drawing.Size(348, 33);
            this.bxDataRepeaterValueElement3.TabIndex = 3;
            this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.UoM = null;
            //
            // ScrollBookings
            //
            this.ScrollBookings.Location = new System.Drawing.Point(1147, 214);
            this.ScrollBookings.Maximum = 1;
            this.ScrollBookings.Name = "ScrollBookings";
            this.ScrollBookings.Size = new System.Drawing.Size(35, 147);
            this.ScrollBookings.SmallChange = 22;
            this.ScrollBookings.TabIndex = 22;
            this.ScrollBookings.TabStop = false;
            this.ScrollBookings.Text = "bxVScrollBar1";
            this.ScrollBookings.Value = 0;
            //
            // DataParameters
            //
            this.DataParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DataParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataParameters.CustomEventHandler = null;
            this.DataParameters.CustomInternalDataEventHandler = null;
            this.DataParameters.CustomValue = null;
            this.DataParameters.DataSource = null;
            this.DataParameters.DefaultImage = null;
            this.DataParameters.FocusedIndex = -1;
            this.DataParameters.FocusedItem = null;
            this.DataParameters.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataParameters.HasCustomExternalScreen = false;
            this.DataParameters.Header = this.DataParametersHeader;
            this.DataParameters.IsCustomControl = false;
            this.DataParameters.Location = new System.Drawing.Point(19, 214);
            this.DataParameters.Name = "DataParameters";
            this.DataParameters.ScrollBar = this.ScrollBookings;
            this.DataParameters.SelectedSortingMethod = null;
            this.DataParameters.SelectedSortingMethodIsAscending = false;
            this.DataParameters.Size = new System.Drawing.Size(1128, 147);
            this.DataParameters.SortingMethods = null;
            this.DataParameters.TabIndex = 4;
            this.DataParameters.Visualizer = null;
            this.DataParameters.FocusedChanged += new System.EventHandler(this.DataParameters_FocusedChanged);
            this.DataParameters.DoubleClick += new System.EventHandler(this.DataParameters_DoubleClick);
            //
            // DataParametersHeader
            //
            this.DataParametersHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataParametersHeader.DataRepeater = this.DataParameters;
            this.DataParametersHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataParametersHeader.Location = new System.Drawing.Point(19, 179);
            this.DataParametersHeader.Name = "DataParametersHeader";
            this.DataParametersHeader.Size = new System.Drawing.Size(1128, 35);
            this.DataParametersHeader.TabIndex = 42;
            //
            // TextCheckedQuantity
            //
            this.TextCheckedQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextCheckedQuantity.AutoClickButtonOnTabPress = null;
            this.TextCheckedQuantity.Caption = "Checked Quantity";
            this.TextCheckedQuantity.CustomEventHandler = null;
            this.TextCheckedQuantity.CustomValue = null;
            this.TextCheckedQuantity.IsCustomControl = false;
            this.TextCheckedQuantity.LabelWidth = 300;
            this.TextCheckedQuantity.Location = new System.Drawing.Point(16, 372);
            this.TextCheckedQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextCheckedQuantity.MaxLength = 32767;
            this.TextCheckedQuantity.Name = "TextCheckedQuantity";
            this.TextCheckedQuantity.PasswordChar = '\x0000';
            this.TextCheckedQuantity.ReadOnly = false;
            this.TextCheckedQuantity.Size = new System.Drawing.Size(551, 35);
            this.TextCheckedQuantity.TabIndex = 5;
            this.TextCheckedQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCheckedQuantity.UoM = null;
            this.TextCheckedQuantity.Value = null;
            this.TextCheckedQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Quantity;
            //
            // ButtonGood
            //
            this.ButtonGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonGood.CustomEventHandler = null;
            this.ButtonGood.CustomValue = null;
            this.ButtonGood.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonGood.IsCustomControl = false;
            this.ButtonGood.Location = new System.Drawing.Point(232, 436);
            this.ButtonGood.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonGood.Name = "ButtonGood";
            this.ButtonGood.Size = new System.Drawing.Size(200, 50);
            this.ButtonGood.TabIndex = 7;
            this.ButtonGood.Text = "Good";
            this.ButtonGood.Click += new System.EventHandler(this.ButtonGood_Click);
            //
            // ButtonRejected
            //
            this.ButtonRejected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonRejected.CustomEventHandler = null;
            this.ButtonRejected.CustomValue = null;
            this.ButtonRejected.HotKey = System.Windows.Forms.Keys.F3;
            this.ButtonRejected.IsCustomControl = false;
            this.ButtonRejected.Location = new System.Drawing.Point(448, 436);
            this.ButtonRejected.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonRejected.Name = "ButtonRejected";
            this.ButtonRejected.Size = new System.Drawing.Size(200, 50);
            this.ButtonRejected.TabIndex = 8;
            this.ButtonRejected.Text = "Rejected";
            this.ButtonRejected.Click += new System.EventHandler(this.ButtonRejected_Click);
            //
            // ButtonRepairable
            //
            this.ButtonRepairable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonRepairable.CustomEventHandler = null;
            this.ButtonRepairable.CustomValue = null;
            this.ButtonRepairable.HotKey = System.Windows.Forms.Keys.F4;
            this.ButtonRepairable.IsCustomControl = false;
            this.ButtonRepairable.Location = new System.Drawing.Point(664, 436);
            this.ButtonRepairable.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonRepairable.Name = "ButtonRepairable";
            this.ButtonRepairable.Size = new System.Drawing.Size(200, 50);
            this.ButtonRepairable.TabIndex = 9;
            this.ButtonRepairable.Text = "Repairable";
            this.ButtonRepairable.Click += new System.EventHandler(this.ButtonRepairable_Click);
            //
            // ButtonCancel
            //
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(880, 436);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 10;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            //
            // ButtonSetValue
            //
            this.ButtonSetValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonSetValue.CustomEventHandler = null;
            this.ButtonSetValue.CustomValue = null;
            this.ButtonSetValue.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonSetValue.IsCustomControl = false;
            this.ButtonSetValue.Location = new System.Drawing.Point(16, 436);
            this.ButtonSetValue.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonSetValue.Name = "ButtonSetValue";
            this.ButtonSetValue.Size = new System.Drawing.Size(200, 50);
            this.ButtonSetValue.TabIndex = 6;
            this.ButtonSetValue.Text = "Set Value";
            this.ButtonSetValue.Click += new System.EventHandler(this.ButtonSetValue_Click);
            //
            // QCResultsScreen
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Check Results";
            this.Controls.Add(this.DataParametersHeader);
            this.Controls.Add(this.ButtonSetValue);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonRepairable);
            this.Controls.Add(this.ButtonRejected);
            this.Controls.Add(this.ButtonGood);
            this.Controls.Add(this.TextCheckedQuantity);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ScrollBookings);
            this.Controls.Add(this.DataParameters);
            this.Controls.Add(this.TextQuantity);
            this.Controls.Add(this.TextEmployee);
            this.Controls.Add(this.TextWorkCenter);
            this.Controls.Add(this.TextOperation);
            this.FocusedControlOnActivate = this.DataParameters;
            this.Name = "QCResultsScreen";
            this.Size = new System.Drawing.Size(1214, 497);
            this.TimeOutEnabled = true;
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Base Screen Implemented Interfaces
        #region BXPPSMobilePDC Base Customization Screen Interface Implemented Methods

        /// <summary>
        /// This method is a mapping of the <see cref="Object.GetType()"/> method to allow customization screens
        /// to know the exact type of their parent screen.
        /// </summary>
        /// <returns>Type of the screen.</returns>
        System.Type PeltaLio.Screens.IBXPPSMobilePDCScreenBase.GetType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Closes the screen.
        /// </summary>
        void PeltaLio.Screens.IBXPPSMobilePDCScreenBase.Close()
        {
            // Base class closing.
            base.Close();
        }

        #endregion
        #region AppLogicBaseInterfaces.IMScreenServices Getters & Setters implementation

        /// <summary>
        /// Gets or sets the screen mode of this screen.
        /// </summary>
        AppLogicBaseInterfaces.ScreenMode AppLogicBaseInterfaces.IMScreenServices.ScreenMode
        {
            get { return this.ScreenMode; }
            set { this.ScreenMode = value; }
        }

        /// <summary>
        /// Gets or sets screen state of this screen (closed, open...).
        /// </summary>
        AppLogicBaseInterfaces.ScreenState AppLogicBaseInterfaces.IMScreenServices.ScreenState
        {
            get { return this.ScreenState; }
            set { this.ScreenState = value; }
        }

        /// <summary>
        /// Gets or sets the idle timeout for this screen in seconds.
        /// </summary>
        int AppLogicBaseInterfaces.IMScreenServices.IdleTimeoutInSeconds
        {
            get { return this.IdleTimeoutInSeconds; }
            set { this.IdleTimeoutInSeconds = value; }
        }

        /// <summary>
        /// Gets or sets the timeout for this screen in seconds.
        /// </summary>
        int AppLogicBaseInterfaces.IMScreenServices.ScreenTimeoutInSeconds
        {
            get { return this.ScreenTimeoutInSeconds; }
            set { this.ScreenTimeoutInSeconds = value; }
        }

        #endregion
        #endregion
    }
}
