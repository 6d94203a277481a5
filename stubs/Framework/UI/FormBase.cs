// Stand-in for the maker's framework library BXMobileClientFramework (main form), which is not
// part of this project and can't be had. Only what the project's files use, written from them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BLServicesBaseInterfaces;
using BXMobileClientFramework.Controls;

namespace BXMobileClientFramework.UI
{
    internal enum MessageKind { Error, Warning, Information }

    /// <summary>
    /// The main window: a header (screen caption, employee name, logos), the content area showing
    /// the top screen of a stack, and a message line at the bottom. It also runs the hot keys and
    /// the idle timeout of the active screen.
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>Window position to be saved when the window closes.</summary>
        public class SaveScreenPositionEventArgs : EventArgs
        {
            public SaveScreenPositionEventArgs(Rectangle screenPosition, Rectangle screenPositionNormal, bool maximized)
            {
                ScreenPosition = screenPosition;
                ScreenPositionNormal = screenPositionNormal;
                Maximized = maximized;
            }

            public Rectangle ScreenPosition { get; private set; }
            public Rectangle ScreenPositionNormal { get; private set; }
            public bool Maximized { get; private set; }
        }

        private readonly UIConnectorBase myConnector;
        private readonly List<ScreenBase> myScreens = new List<ScreenBase>();
        // Control to focus again on the screen below when the key screen (a chooser) closes.
        private readonly Dictionary<ScreenBase, Control> myFocusToRestore = new Dictionary<ScreenBase, Control>();
        private readonly Panel myContent = new Panel { Dock = DockStyle.Fill };
        private readonly Label myCaption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = Color.White };
        private readonly Label myEmployee = new Label { Dock = DockStyle.Right, Width = 380, TextAlign = ContentAlignment.MiddleRight, ForeColor = Color.White };
        private readonly PictureBox myProductLogo = new PictureBox { Dock = DockStyle.Left, Width = 150, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly PictureBox myCompanyLogo = new PictureBox { Dock = DockStyle.Right, Width = 150, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label myMessageLine = new Label { Dock = DockStyle.Bottom, Height = 40, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 8, 0) };
        private readonly Timer myIdleTimer = new Timer { Interval = 1000 };
        private readonly IdleFilter myIdleFilter;
        private readonly float myLayoutScale;
        private DateTime myLastInput = DateTime.Now;

        public event EventHandler<SaveScreenPositionEventArgs> SaveScreenPosition;

        internal FormBase(UIConnectorBase connector, bool desktopMode, LayoutSize layoutSize, Rectangle screenPosition,
            Rectangle screenPositionNormal, bool maximized, string companyLogo)
        {
            myConnector = connector;
            myIdleFilter = new IdleFilter(this);
            myLayoutScale = layoutSize == LayoutSize.Small ? 0.85F : (layoutSize == LayoutSize.Large ? 1.2F : 1F);

            AutoScaleMode = AutoScaleMode.None;
            Font = new Font("Tahoma", 14F * myLayoutScale);
            BackColor = Color.White;
            ClientSize = new Size((int)(1344 * myLayoutScale), (int)(680 * myLayoutScale));
            StartPosition = FormStartPosition.CenterScreen;

            var header = new Panel { Dock = DockStyle.Top, Height = 56, BackColor = Color.FromArgb(0, 84, 147) };
            myCaption.Font = new Font(Font.FontFamily, 20F * myLayoutScale, FontStyle.Bold);
            myCompanyLogo.Visible = false;
            if (!string.IsNullOrEmpty(companyLogo) && File.Exists(companyLogo))
            {
                try
                {
                    myCompanyLogo.Image = Image.FromFile(companyLogo);
                    myCompanyLogo.Visible = true;
                }
                catch (Exception exc)
                {
                    connector.LogWarning("Company logo not loaded: " + exc.Message);
                }
            }
            // Docking runs from the last added control to the first, so the caption fills what is left.
            header.Controls.AddRange(new Control[] { myCaption, myEmployee, myCompanyLogo, myProductLogo });
            Controls.AddRange(new Control[] { myContent, header, myMessageLine });

            if (!desktopMode)
            {
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
            }
            else if (screenPosition != Rectangle.Empty)
            {
                StartPosition = FormStartPosition.Manual;
                Bounds = maximized && screenPositionNormal != Rectangle.Empty ? screenPositionNormal : screenPosition;
                if (maximized) WindowState = FormWindowState.Maximized;
            }

            myIdleTimer.Tick += IdleTimer_Tick;
        }

        #region Public members

        /// <summary>The screen on top (the active one), or null.</summary>
        public ScreenBase ActiveScreen
        {
            get { return myScreens.Count > 0 ? myScreens[myScreens.Count - 1] : null; }
        }

        /// <summary>Text of the last message shown on the message line.</summary>
        public string LastMessage { get; private set; }

        internal IBLServerNotification ServerNotification { get; private set; }

        public void RegisterServerNotification(IBLServerNotification serverNotification)
        {
            ServerNotification = serverNotification;
        }

        public void RegisterScreen(ScreenBase screen)
        {
            RegisterScreen(screen, null);
        }

        /// <summary>
        /// Puts the screen on top, loads and activates it. focusedControl (on the current screen) is
        /// focused again when this screen closes.
        /// </summary>
        public void RegisterScreen(ScreenBase screen, Control focusedControl)
        {
            ScreenBase previous = ActiveScreen;
            if (previous != null) previous.OnScreenDeactivate();
            if (focusedControl != null) myFocusToRestore[screen] = focusedControl;

            screen.MainForm = this;
            if (myLayoutScale != 1F)
            {
                screen.Scale(new SizeF(myLayoutScale, myLayoutScale));
                screen.Font = new Font(screen.Font.FontFamily, screen.Font.Size * myLayoutScale);
            }
            screen.Dock = DockStyle.Fill;
            myScreens.Add(screen);
            myContent.Controls.Add(screen);
            ShowTop();

            screen.SetupCustomEvents();
            screen.OnScreenLoad();
            // Laid out again as a shown form would be: loading may have changed what the layout reads.
            if (!screen.IsDisposed) screen.LayoutAgain();
            // Loading may have opened or closed screens; only a screen still on top is activated.
            if (ActiveScreen == screen) ActivateScreen(screen, null);
        }

        /// <summary>Closes every screen above the given one (top down) and activates it again.</summary>
        public void GoBackToScreen(ScreenBase screen)
        {
            if (screen == null || !myScreens.Contains(screen)) return;
            bool closed = false;
            while (myScreens.Contains(screen) && ActiveScreen != screen)
            {
                CloseScreen(ActiveScreen, false);
                closed = true;
            }
            if (closed && ActiveScreen == screen) ActivateScreen(screen, null);
        }

        #endregion

        #region Screen stack

        internal void CloseScreen(ScreenBase screen)
        {
            CloseScreen(screen, true);
        }

        private void CloseScreen(ScreenBase screen, bool activateNext)
        {
            int index = myScreens.IndexOf(screen);
            if (index < 0) return;
            bool wasTop = index == myScreens.Count - 1;
            myScreens.RemoveAt(index);
            ScreenBase below = ActiveScreen;
            Control focus;
            myFocusToRestore.TryGetValue(screen, out focus);
            myFocusToRestore.Remove(screen);
            try
            {
                screen.OnScreenUnload();
            }
            finally
            {
                myContent.Controls.Remove(screen);
                screen.Dispose();
                // Unloading may have registered a new screen, which is then already active.
                if (wasTop && activateNext && below != null && ActiveScreen == below)
                    ActivateScreen(below, focus);
                else
                    ShowTop();
            }
        }

        private void ActivateScreen(ScreenBase screen, Control focus)
        {
            myLastInput = DateTime.Now;
            ShowTop();
            screen.OnScreenActivate();
            if (ActiveScreen != screen) return;
            UpdateHeader();
            bool restore = focus != null && !focus.IsDisposed && screen.Contains(focus);
            FocusControl(restore ? focus : screen.FocusedControlOnActivate);
        }

        private void ShowTop()
        {
            ScreenBase top = ActiveScreen;
            foreach (ScreenBase screen in myScreens)
                screen.Visible = screen == top;
            if (top != null) top.BringToFront();
            UpdateHeader();
        }

        private static void FocusControl(Control control)
        {
            if (control == null || control.IsDisposed) return;
            var textBox = control as BxLabelledTextBox;
            if (textBox != null)
                textBox.Focus();
            else
                control.Focus();
        }

        #endregion

        #region Header and message line

        internal void UpdateHeader()
        {
            ScreenBase screen = ActiveScreen;
            string caption = screen != null ? screen.Caption : null;
            myCaption.Text = string.IsNullOrEmpty(caption) ? "" : myConnector.TranslateText(caption);
        }

        internal string EmployeeName
        {
            get { return myEmployee.Text; }
            set { myEmployee.Text = value ?? ""; }
        }

        internal void ShowMessage(string text, MessageKind kind)
        {
            LastMessage = text;
            myMessageLine.Text = text;
            switch (kind)
            {
                case MessageKind.Error:
                    myMessageLine.BackColor = Color.FromArgb(255, 205, 205);
                    myMessageLine.ForeColor = Color.DarkRed;
                    break;
                case MessageKind.Warning:
                    myMessageLine.BackColor = Color.FromArgb(255, 238, 170);
                    myMessageLine.ForeColor = Color.FromArgb(110, 70, 0);
                    break;
                default:
                    myMessageLine.BackColor = Color.FromArgb(210, 240, 210);
                    myMessageLine.ForeColor = Color.DarkGreen;
                    break;
            }
        }

        internal void ResetUI()
        {
            LastMessage = null;
            myMessageLine.Text = "";
            myMessageLine.BackColor = BackColor;
            EmployeeName = null;
        }

        #endregion

        #region Keys and idle timeout

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            ScreenBase screen = ActiveScreen;
            if (screen != null && HandleKey(screen, keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Hot keys of the active screen's buttons and menu, Enter for its AcceptButton, and in a
        /// labelled text box Enter (go on to the next field) and Tab (its AutoClickButtonOnTabPress).
        /// </summary>
        private bool HandleKey(ScreenBase screen, Keys keyData)
        {
            BxButton button = FindHotKeyButton(screen, keyData);
            if (button != null)
            {
                ClickButton(button);
                return true;
            }
            if (FindMenuItem(screen, keyData)) return true;

            Control focused = ActiveControl;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
                focused = ((ContainerControl)focused).ActiveControl;
            var textBox = focused as TextBox;
            bool multiLine = textBox != null && textBox.Multiline;
            if (keyData == Keys.Enter && screen.AcceptButton != null && !multiLine)
            {
                ClickButton(screen.AcceptButton);
                return true;
            }
            var labelled = textBox != null ? textBox.Parent as BxLabelledTextBox : null;
            if (labelled != null && !multiLine)
            {
                if (keyData == Keys.Tab && labelled.AutoClickButtonOnTabPress != null)
                {
                    ClickButton(labelled.AutoClickButtonOnTabPress);
                    return true;
                }
                if (keyData == Keys.Enter)
                {
                    screen.SelectNextControl(textBox, true, true, true, true);
                    return true;
                }
            }
            return false;
        }

        private static BxButton FindHotKeyButton(Control parent, Keys key)
        {
            foreach (Control control in parent.Controls)
            {
                var button = control as BxButton;
                if (button != null && button.HotKey == key && button.Visible && button.Enabled) return button;
                BxButton found = control.Visible ? FindHotKeyButton(control, key) : null;
                if (found != null) return found;
            }
            return null;
        }

        private static bool FindMenuItem(Control parent, Keys key)
        {
            foreach (Control control in parent.Controls)
            {
                var menu = control as BXMenuPanel;
                if (menu != null && menu.Visible && menu.ClickHotKey(key)) return true;
                if (control.Visible && FindMenuItem(control, key)) return true;
            }
            return false;
        }

        /// <summary>Clicks a button as the mouse would: the field being left is validated first.</summary>
        internal static void ClickButton(IButtonControl button)
        {
            var control = button as Control;
            if (control != null && control.CanFocus && !control.ContainsFocus)
            {
                control.Focus();
                // A field whose validation was cancelled keeps the focus, and then nothing is clicked.
                if (!control.ContainsFocus) return;
            }
            var bxButton = button as BxButton;
            if (bxButton != null)
                bxButton.RaiseClick();
            else
                button.PerformClick();
        }

        protected override void OnLoad(EventArgs e)
        {
            myProductLogo.Image = myConnector.ProductLogo;
            myProductLogo.Visible = myProductLogo.Image != null;
            Application.AddMessageFilter(myIdleFilter);
            myLastInput = DateTime.Now;
            myIdleTimer.Start();
            base.OnLoad(e);
        }

        private void IdleTimer_Tick(object sender, EventArgs e)
        {
            ScreenBase screen = ActiveScreen;
            if (screen == null || !screen.TimeOutEnabled || screen.IdleTimeoutInSeconds <= 0) return;
            if ((DateTime.Now - myLastInput).TotalSeconds < screen.IdleTimeoutInSeconds) return;
            myLastInput = DateTime.Now;
            try
            {
                screen.OnTimeOut();
            }
            catch (Exception exc)
            {
                myConnector.HandleException(exc);
            }
        }

        /// <summary>Notes the time of every key press and mouse click in the application.</summary>
        private sealed class IdleFilter : IMessageFilter
        {
            private readonly FormBase myForm;

            public IdleFilter(FormBase form)
            {
                myForm = form;
            }

            public bool PreFilterMessage(ref Message m)
            {
                // WM_KEYDOWN, WM_SYSKEYDOWN, WM_LBUTTONDOWN, WM_RBUTTONDOWN, WM_MOUSEWHEEL
                if (m.Msg == 0x100 || m.Msg == 0x104 || m.Msg == 0x201 || m.Msg == 0x204 || m.Msg == 0x20A)
                    myForm.myLastInput = DateTime.Now;
                return false;
            }
        }

        #endregion

        #region Closing

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel) return;
            Rectangle normal = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            if (SaveScreenPosition != null)
                SaveScreenPosition(this, new SaveScreenPositionEventArgs(WindowState == FormWindowState.Minimized ? normal : Bounds, normal,
                    WindowState == FormWindowState.Maximized));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            myIdleTimer.Stop();
            Application.RemoveMessageFilter(myIdleFilter);
            while (myScreens.Count > 0)
            {
                try
                {
                    CloseScreen(ActiveScreen, false);
                }
                catch (Exception exc)
                {
                    myConnector.LogError(exc.ToString());
                }
            }
            base.OnFormClosed(e);
        }

        #endregion
    }
}
