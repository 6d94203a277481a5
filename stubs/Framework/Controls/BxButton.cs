// Stand-in for the maker's framework library BXMobileClientFramework (button), which is not part of
// this project and can't be had. Only what the project's screens use, written from them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BXMobileClientFramework.Controls
{
    /// <summary>A button that the main form also clicks when its HotKey is pressed on the screen.</summary>
    public class BxButton : Button
    {
        public BxButton()
        {
            BackColor = Color.FromArgb(236, 240, 245);
            UseVisualStyleBackColor = false;
        }

        [DefaultValue(Keys.None)]
        public Keys HotKey { get; set; }

        // Settings of the runtime customization; they change nothing by themselves.
        public string CustomEventHandler { get; set; }
        public string CustomValue { get; set; }
        public string CustomLabel { get; set; }
        public bool IsCustomControl { get; set; }

        internal void RaiseClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (HotKey == Keys.None) return;
            using (var font = new Font(Font.FontFamily, 8F))
                TextRenderer.DrawText(e.Graphics, HotKey == Keys.Escape ? "Esc" : HotKey.ToString(), font, new Point(3, 2), Enabled ? Color.DimGray : SystemColors.GrayText);
        }
    }
}
