/*
 * Shows a splash picture for a fixed time and then tells its events object, obtained from
 * AppLogic.Me, that the splash is finished. Loading first calls the events object's OnLoad and
 * then starts a timer. The first tick stops the timer and calls OnFinished. With a debugger
 * attached, the wait is shorter.
 */
using System;
using System.Windows.Forms;
using PeltaLio;
using PeltaLio.EventInterfaces;
using AppLogicBaseCustomization.Controls;
using PeltaLio.Screens;
using BXMobileClientFramework.Utilities;
using BXMobileClientFramework.Utilities.Interface;

namespace BXPPSMobilePDCClient.Screens
{
    public class SplashScreen : BXMobileClientFramework.UI.ScreenBase, ISplashScreen
    {
        private PictureBox PictureSplash;

        private Timer SplashTimer { get; set; }
        protected ISplashEvents ScreenEvents { get; set; }

        private System.ComponentModel.IContainer components = null;

        public SplashScreen()
        {
            InitializeComponent();

            ScreenEvents = AppLogic.Me.GetSplashEvents(this);

            // Interval is 1000 ms under a debugger and 2500 ms otherwise.
            SplashTimer = new Timer()
            {
                Interval = System.Diagnostics.Debugger.IsAttached ? 1000 : 2500
            };
            SplashTimer.Tick += OnSplashTimerTick;
        }

        /// <summary>
        /// Stops before notifying, so each Start produces exactly one OnFinished call.
        /// </summary>
        void OnSplashTimerTick(object sender, EventArgs e)
        {
            SplashTimer.Stop();
            ScreenEvents.OnFinished();
        }

        public override void OnScreenLoad()
        {
            // OnLoad runs before the timer starts, so it always precedes OnFinished.
            ScreenEvents.OnLoad();
            SplashTimer.Start();
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PictureSplash = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureSplash
            // 
            this.PictureSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureSplash.Image = global::BXPPSMobilePDCClient.Properties.Resources.SplashPicture;
            this.PictureSplash.Location = new System.Drawing.Point(16, 16);
            this.PictureSplash.Name = "PictureSplash";
            this.PictureSplash.Size = new System.Drawing.Size(768, 468);
            this.PictureSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureSplash.TabIndex = 0;
            this.PictureSplash.TabStop = false;
            // 
            // SplashScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PictureSplash);
            this.Name = "SplashScreen";
            ((System.ComponentModel.ISupportInitialize)(this.PictureSplash)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
