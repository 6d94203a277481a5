// Stand-in for the maker's framework library BXMobileClientFramework (labelled input controls),
// which is not part of this project and can't be had. Only what the project's screens use,
// written from them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BXMobileClientFramework.Utilities;

namespace BXMobileClientFramework.Controls
{
    /// <summary>A caption of LabelWidth pixels on the left, the control's own part to its right.</summary>
    public abstract class BxLabelledControl : UserControl
    {
        protected readonly Label myCaption = new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        private int myLabelWidth = 150;

        protected BxLabelledControl()
        {
            Controls.Add(myCaption);
        }

        /// <summary>The screens lay out columns with a gap of Padding.Right.</summary>
        protected override Padding DefaultPadding
        {
            get { return new Padding(0, 0, 16, 0); }
        }

        public string Caption
        {
            get { return myCaption.Text; }
            set { myCaption.Text = value; }
        }

        public int LabelWidth
        {
            get { return myLabelWidth; }
            set
            {
                myLabelWidth = value;
                PerformLayout();
            }
        }

        // Settings of the runtime customization; they change nothing by themselves.
        public string CustomEventHandler { get; set; }
        public string CustomValue { get; set; }
        public string CustomLabel { get; set; }
        public bool IsCustomControl { get; set; }

        protected static ContentAlignment ToContentAlignment(HorizontalAlignment alignment)
        {
            return alignment == HorizontalAlignment.Right ? ContentAlignment.MiddleRight
                : (alignment == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft);
        }

        /// <summary>Places the unit label at the right end; returns the width left for the value part.</summary>
        protected int LayoutUoM(Label uomLabel, string uoM)
        {
            uomLabel.Visible = !string.IsNullOrEmpty(uoM);
            int width = uomLabel.Visible ? TextRenderer.MeasureText(uoM, Font).Width + 8 : 0;
            uomLabel.SetBounds(ClientSize.Width - width, 0, width, ClientSize.Height);
            return Math.Max(0, ClientSize.Width - width - Math.Min(LabelWidth, ClientSize.Width));
        }
    }

    /// <summary>
    /// Caption, text box, optional "choose from list" button and unit. Value is the text parsed by
    /// ValueType (null when empty or not parsable); Text is the raw text.
    /// </summary>
    public class BxLabelledTextBox : BxLabelledControl
    {
        private readonly TextBox myTextBox = new TextBox();
        private readonly Button myCFLButton = new Button { Text = "...", TabStop = false, Visible = false, CausesValidation = false };
        private readonly Label myUoMLabel = new Label { TextAlign = ContentAlignment.MiddleLeft };
        private string myUoM;

        public BxLabelledTextBox()
        {
            myTextBox.Validating += (sender, e) => { if (TextBoxValidating != null) TextBoxValidating(this, e); };
            myTextBox.Validated += (sender, e) => { if (TextBoxValidated != null) TextBoxValidated(this, e); };
            myCFLButton.Click += (sender, e) => { if (CFLClick != null) CFLClick(this, e); };
            Controls.AddRange(new Control[] { myTextBox, myCFLButton, myUoMLabel });
        }

        /// <summary>Raised when the text box is left (and from a scanner's Enter), with the usual cancel.</summary>
        public event CancelEventHandler TextBoxValidating;
        public event EventHandler TextBoxValidated;
        /// <summary>The "..." button was pressed.</summary>
        public event EventHandler CFLClick;

        [DefaultValue(null)]
        public object Value
        {
            get { return Utility.FromUIString(myTextBox.Text, ValueType); }
            set { myTextBox.Text = value as string ?? Utility.ToUIString(value, ValueType); }
        }

        public override string Text
        {
            get { return myTextBox.Text; }
            set { myTextBox.Text = value; }
        }

        [DefaultValue(Types.Text)]
        public Types ValueType { get; set; }

        public string UoM
        {
            get { return myUoM; }
            set
            {
                myUoM = value;
                myUoMLabel.Text = value;
                PerformLayout();
            }
        }

        public UoMAlignment UoMAlignment { get; set; }

        public bool CFLButtonEnabled
        {
            get { return myCFLButton.Visible; }
            set
            {
                myCFLButton.Visible = myCFLButton.Enabled = value;
                PerformLayout();
            }
        }

        /// <summary>Button clicked when Tab is pressed in this field.</summary>
        public BxButton AutoClickButtonOnTabPress { get; set; }

        public int MaxLength
        {
            get { return myTextBox.MaxLength; }
            set { myTextBox.MaxLength = value; }
        }

        public char PasswordChar
        {
            get { return myTextBox.PasswordChar; }
            set { myTextBox.PasswordChar = value; }
        }

        public bool ReadOnly
        {
            get { return myTextBox.ReadOnly; }
            set { myTextBox.ReadOnly = value; }
        }

        public bool MultiLine
        {
            get { return myTextBox.Multiline; }
            set
            {
                myTextBox.Multiline = value;
                myTextBox.ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None;
                PerformLayout();
            }
        }

        public HorizontalAlignment TextAlign
        {
            get { return myTextBox.TextAlign; }
            set { myTextBox.TextAlign = value; }
        }

        /// <summary>Focuses the text box.</summary>
        public new bool Focus()
        {
            return myTextBox.Focus();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int height = ClientSize.Height;
            int labelWidth = Math.Min(LabelWidth, ClientSize.Width);
            myCaption.SetBounds(0, 0, labelWidth, MultiLine ? Math.Min(height, 35) : height);
            int width = LayoutUoM(myUoMLabel, myUoM);
            if (myCFLButton.Visible)
            {
                int buttonWidth = Math.Min(height, 40);
                width = Math.Max(0, width - buttonWidth - 2);
                myCFLButton.SetBounds(labelWidth + width + 2, 0, buttonWidth, height);
            }
            if (MultiLine)
                myTextBox.SetBounds(labelWidth, 0, width, height);
            else
                myTextBox.SetBounds(labelWidth, Math.Max(0, (height - myTextBox.Height) / 2), width, myTextBox.Height);
        }
    }

    /// <summary>Caption and a read-only value (formatted by ValueType) with its unit.</summary>
    public class BxLabelledStaticTextBox : BxLabelledControl
    {
        private readonly Label myValue = new Label { AutoEllipsis = true, BackColor = Color.FromArgb(242, 242, 242), BorderStyle = BorderStyle.FixedSingle };
        private readonly Label myUoMLabel = new Label { TextAlign = ContentAlignment.MiddleLeft };
        private object myObject;
        private string myUoM;

        public BxLabelledStaticTextBox()
        {
            TabStop = false;
            myValue.TextAlign = ContentAlignment.MiddleLeft;
            Controls.AddRange(new Control[] { myValue, myUoMLabel });
        }

        [DefaultValue(null)]
        public object Value
        {
            get { return myObject; }
            set
            {
                myObject = value;
                myValue.Text = Utility.ToUIString(value, ValueType);
            }
        }

        public override string Text
        {
            get { return myValue.Text; }
            set { myValue.Text = value; }
        }

        [DefaultValue(Types.Text)]
        public Types ValueType { get; set; }

        public string UoM
        {
            get { return myUoM; }
            set
            {
                myUoM = value;
                myUoMLabel.Text = value;
                PerformLayout();
            }
        }

        public UoMAlignment UoMAlignment { get; set; }

        public HorizontalAlignment TextAlign
        {
            get { return myValue.TextAlign == ContentAlignment.MiddleRight ? HorizontalAlignment.Right : (myValue.TextAlign == ContentAlignment.MiddleCenter ? HorizontalAlignment.Center : HorizontalAlignment.Left); }
            set { myValue.TextAlign = ToContentAlignment(value); }
        }

        /// <summary>Highlights the value area.</summary>
        public void SetInnerTexBoxBackgroundColor(Color color)
        {
            myValue.BackColor = color;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int labelWidth = Math.Min(LabelWidth, ClientSize.Width);
            myCaption.SetBounds(0, 0, labelWidth, ClientSize.Height);
            myValue.SetBounds(labelWidth, 0, LayoutUoM(myUoMLabel, myUoM), ClientSize.Height);
        }
    }

    /// <summary>A check box with a caption on its left (or right with CaptionOnRight).</summary>
    public class BxLabelledCheckBox : BxLabelledControl
    {
        private readonly CheckBox myCheckBox = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter };
        private bool myCaptionOnRight;

        public BxLabelledCheckBox()
        {
            myCheckBox.CheckedChanged += (sender, e) => { if (ValueModified != null) ValueModified(this, e); };
            myCaption.Click += (sender, e) => { if (Enabled) Value = !Value; };
            Controls.Add(myCheckBox);
        }

        /// <summary>Raised whenever Value changes.</summary>
        public event EventHandler ValueModified;

        public bool Value
        {
            get { return myCheckBox.Checked; }
            set { myCheckBox.Checked = value; }
        }

        public bool CaptionOnRight
        {
            get { return myCaptionOnRight; }
            set
            {
                myCaptionOnRight = value;
                PerformLayout();
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int height = ClientSize.Height;
            int boxWidth = Math.Min(height, 40);
            if (myCaptionOnRight)
            {
                myCheckBox.SetBounds(0, 0, boxWidth, height);
                myCaption.SetBounds(boxWidth, 0, Math.Max(0, ClientSize.Width - boxWidth), height);
            }
            else
            {
                int labelWidth = Math.Min(LabelWidth, ClientSize.Width);
                myCaption.SetBounds(0, 0, labelWidth, height);
                myCheckBox.SetBounds(labelWidth, 0, boxWidth, height);
            }
        }
    }
}
