/*
 * Shows one parameter of an operation and lets the user edit its value with a control that fits
 * the parameter type. The screen holds no logic of its own. The constructor gets an events object
 * from AppLogic.Me, and every lifecycle callback, button click and list event is passed on to it.
 * That object drives the screen back through the interface methods. SetOperationField and
 * SetParameterField fill the read-only captions, SetValue picks and fills the checkbox, text box
 * or list, and GetValue or GetText read the result. The readers should get the same type that
 * SetValue was given, because each type reads only the control it selects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using AppLogicBaseInterfaces;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;
using BXMobileClientFramework;
using BXMobileClientFramework.Data;
using BXMobileClientFramework.Services;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using BXMobileClientFramework.Controls;
using BxServiceCommon.Data;
using BxServiceCommon.Services.LocalSettings;
using AppLogicBaseCustomization;
using VelviVan;
using BXPPSMobilePDCClientServices;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class QCParameterValueScreen: ScreenBase, IQCParameterValueScreen
    {
        /// <summary>
        /// Assigned once in the constructor and used by every forwarding method below, so it must
        /// be set before any callback can fire.
        /// </summary>
        IQCParameterValueEvents ScreenEvents { get; set; }

        public QCParameterValueScreen()
        {
            // Runs before the events object is created, so the controls already exist when that
            // object is handed a reference to this screen.
            InitializeComponent();

            ScreenEvents = AppLogic.Me.GetQCParameterValueEvents(this);
        }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
        }

        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        void ButtonModify_Click(object sender, EventArgs e)
        {
            // DataValue_DoubleClick and the Set button share this call, so double-clicking a list
            // entry acts like pressing Set.
            ScreenEvents.OnModifyPressed();
        }

        void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        // Interface

        public void SetOperationField(Operation operation)
        {
            // The detail text joins code, name and order number with " - ", for example code OP10,
            // name Cut and order 1234 give "OP10 - Cut - 1234", and it is passed together with the
            // scanned operation ID.
            TextOperation.Text = Utility.AddDetailsToText(operation.ScannedOperationID, operation.OperationCode + " - " + operation.OperationName + " - " + operation.ProductionOrderDocNum.ToString());
        }

        public void SetParameterField(OperationParameter parameter)
        {
            TextParameter.Text = parameter.Name;
        }

        public void CloseScreen()
        {
            Close();
        }

        /// <summary>
        /// The value comes in invariant string form. validValues is read only for the ValidValues
        /// type, and then it must not be null because it is enumerated.
        /// </summary>
        public void SetValue(string value, OperationParameterType type, List<OperationParameterValidValue> validValues)
        {
            switch (type)
            {
                case OperationParameterType.YesNo:
                    // If the conversion returns null, the box shows unchecked rather than failing.
                    CheckValue.Value = Utility.BoolFromInvariantString(value) ?? false;
                    CheckValue.Visible = true;
                    TextValue.Visible = false;
                    DataValue.Visible = false;
                    break;
                // The Date, Decimal, Integer and Time cases all follow one pattern: set the input
                // type, turn the invariant string into its UI form, then show only the text box.
                case OperationParameterType.Date:
                    TextValue.ValueType = Types.DateTime;
                    TextValue.Text = Utility.ToUIString(Utility.DateTimeFromInvariantString(value));
                    SetTextValueEditable();
                    break;
                case OperationParameterType.Decimal:
                    TextValue.ValueType = Types.Decimal;
                    TextValue.Text = Utility.ToUIString(Utility.DecimalFromInvariantString(value));
                    SetTextValueEditable();
                    break;
                case OperationParameterType.Integer:
                    TextValue.ValueType = Types.Int;
                    TextValue.Text = Utility.ToUIString(Utility.IntFromInvariantString(value));
                    SetTextValueEditable();
                    break;
                case OperationParameterType.Text:
                    TextValue.ValueType = Types.Text;
                    // Text needs no conversion, so the stored string is shown as it is.
                    TextValue.Text = value;
                    SetTextValueEditable();
                    break;
                case OperationParameterType.Time:
                    TextValue.ValueType = Types.Time;
                    TextValue.Text = Utility.ToUIString(Utility.TimeSpanFromInvariantString(value));
                    SetTextValueEditable();
                    break;
                case OperationParameterType.ValidValues:
                    CheckValue.Visible = false;
                    TextValue.Visible = false;
                    DataValue.Visible = true;
                    DataValue.Visualizer = ValueVisualizer;
                    DataValue.DataSource = validValues;
                    // Focuses the first entry whose Key equals the stored string (ordinal
                    // comparison). With no match the designer default applies: FocusedIndex -1 and
                    // FocusedItem null.
                    foreach (OperationParameterValidValue x in validValues)
                    {
                        if (x.Key == value)
                        {
                            DataValue.FocusedItem = x;
                            break;
                        }
                    }
                    break;
                default:
                    // Any type not listed here throws, and GetValue and GetText do the same, so
                    // all three methods must be extended together.
                    throw new Exception("Invalid type: " + type.ToString());
            }
        }

        public string GetValue(OperationParameterType type)
        {
            switch (type)
            {
                case OperationParameterType.YesNo:
                    return Utility.ToInvariantString(CheckValue.Value);
                case OperationParameterType.Date:
                case OperationParameterType.Decimal:
                case OperationParameterType.Integer:
                case OperationParameterType.Text:
                case OperationParameterType.Time:
                    // Reads the typed Value, while GetText reads the raw Text for the same types.
                    // For YesNo and ValidValues the two methods return the same thing.
                    return Utility.ToInvariantString(TextValue.Value);
                case OperationParameterType.ValidValues:
                    // Reads the list choice from Key, and SetValue picks the initial focus by
                    // matching Key, so the key written back is the one behind the shown item.
                    // Null when nothing is focused, including an empty list.
                    return DataValue.FocusedItem == null ? null : ((OperationParameterValidValue)DataValue.FocusedItem).Key;
                default:
                    throw new Exception("Invalid type: " + type.ToString());
            }
        }

        /// <summary>
        /// Differs from GetValue only for the text-box types, where it returns the text as entered
        /// instead of the control's typed value.
        /// </summary>
        public string GetText(OperationParameterType type)
        {
            switch (type)
            {
                case OperationParameterType.YesNo:
                    return Utility.ToInvariantString(CheckValue.Value);
                case OperationParameterType.Date:
                case OperationParameterType.Decimal:
                case OperationParameterType.Integer:
                case OperationParameterType.Text:
                case OperationParameterType.Time:
                    return Utility.ToInvariantString(TextValue.Text);
                case OperationParameterType.ValidValues:
                    return DataValue.FocusedItem == null ? null : ((OperationParameterValidValue)DataValue.FocusedItem).Key;
                default:
                    throw new Exception("Invalid type: " + type.ToString());
            }
        }

        #region Event handlers
        void DataValue_DoubleClick(object sender, EventArgs e)
        {
            ScreenEvents.OnModifyPressed();
        }

        void DataValue_FocusedChanged(object sender, EventArgs e)
        {
            // Passes on the entry that now has focus, so the events object can follow moves
            // through the list.
            ScreenEvents.OnFocusedChanged(DataValue.FocusedItem);
        }

        private void ButtonSetNext_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnSetNextPressed();
        }
        #endregion

        #region Helpers

        /// <summary>
        /// The designer places CheckValue and TextValue at the same position, so only visibility
        /// decides which one shows. This leaves exactly one of the three value controls visible.
        /// </summary>
        private void SetTextValueEditable()
        {
            this.CheckValue.Visible = false;
            this.DataValue.Visible = false;
            this.TextValue.Visible = true;
        }

        #endregion
    }
}
