// Stand-in for the maker's framework library BXMobileClientFramework (screen base), which is not
// part of this project and can't be had. Only what the project's screens use, written from them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppLogicBaseInterfaces;

namespace BXMobileClientFramework.UI
{
    /// <summary>
    /// A screen shown by the main form, one at a time. The form calls OnScreenLoad once after
    /// registering it, OnScreenActivate whenever it becomes the top screen, OnScreenDeactivate when
    /// another screen is put over it, OnScreenUnload when it is closed, and OnTimeOut when it was
    /// idle for IdleTimeoutInSeconds while TimeOutEnabled is set.
    /// </summary>
    public class ScreenBase : UserControl, IMScreenServices
    {
        private string myCaption;
        private FormBase myMainForm;
        protected List<string> myCustomEvents = new List<string>();

        public ScreenBase()
        {
            TimeOutEnabled = true;
            IdleTimeoutInSeconds = 300;
            ScreenMode = ScreenMode.Normal;
            ScreenState = ScreenState.Normal;
            Font = new Font("Tahoma", 16F, FontStyle.Regular, GraphicsUnit.Point);
            BackColor = Color.White;
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }

        #region Properties

        /// <summary>Designed size of screens whose designer does not set one.</summary>
        protected override Size DefaultSize
        {
            get { return new Size(800, 500); }
        }

        /// <summary>Title in the main form's header (a text or a text ID).</summary>
        public string Caption
        {
            get { return myCaption; }
            set
            {
                myCaption = value;
                if (myMainForm != null) myMainForm.UpdateHeader();
            }
        }

        /// <summary>Control focused whenever the screen is activated.</summary>
        [DefaultValue(null)]
        public Control FocusedControlOnActivate { get; set; }

        /// <summary>Button clicked on Enter (unless the focus is in a multi-line box).</summary>
        [DefaultValue(null)]
        public IButtonControl AcceptButton { get; set; }

        public ScreenMode ScreenMode { get; set; }
        public ScreenState ScreenState { get; set; }
        public int IdleTimeoutInSeconds { get; set; }
        public int ScreenTimeoutInSeconds { get; set; }

        [DefaultValue(true)]
        public bool TimeOutEnabled { get; set; }

        /// <summary>Screen identifier, used for customization lookups.</summary>
        public virtual string Id
        {
            get { return GetType().Name; }
        }

        protected string UserQueryPrefix
        {
            get { return Id; }
        }

        /// <summary>The main form hosting the screen (the running connector's form before registration).</summary>
        public FormBase MainForm
        {
            get { return myMainForm ?? (UIConnectorBase.Current != null ? UIConnectorBase.Current.MainForm : null); }
            internal set { myMainForm = value; }
        }

        /// <summary>
        /// The screens keep their designed pixel layout; the form scales them by its layout size
        /// instead of by font, so these only store what the designers set.
        /// </summary>
        public new AutoScaleMode AutoScaleMode { get; set; }
        public new SizeF AutoScaleDimensions { get; set; }

        #endregion

        #region Life cycle

        public virtual void OnScreenLoad() { }
        public virtual void OnScreenActivate() { }
        public virtual void OnScreenDeactivate() { }
        public virtual void OnScreenUnload() { }
        public virtual void OnTimeOut() { }
        internal void LayoutAgain() { OnResize(System.EventArgs.Empty); }

        /// <summary>Registers the names of the customization events the screen accepts (in myCustomEvents).</summary>
        public virtual void SetupCustomEvents()
        {
            myCustomEvents.Clear();
        }

        /// <summary>Closes the screen: it is unloaded, removed and disposed, and the screen below is activated.</summary>
        public void Close()
        {
            if (myMainForm != null)
                myMainForm.CloseScreen(this);
            else
                Dispose();
        }

        #endregion

        /// <summary>Shows the logged-in user's name in the header; null or "" clears it.</summary>
        public void SetEmployeeName(string name)
        {
            if (MainForm != null) MainForm.EmployeeName = name;
        }

        public string TranslateText(string id, params object[] args)
        {
            return UIConnectorBase.Current != null ? UIConnectorBase.Current.TranslateText(id, args) : id;
        }
    }
}
