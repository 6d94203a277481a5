// Stand-in for the maker's framework library BXMobileClientFramework (menu), which is not part of
// this project and can't be had. Only what the project's main menu uses, written from it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BXMobileClientFramework.Controls
{
    /// <summary>Menu of tiles (icon, text, hot key) laid out in a grid; a click or the hot key runs the tile's handler.</summary>
    public class BXMenuPanel : Control
    {
        /// <summary>A menu tile.</summary>
        public class MenuItem
        {
            public MenuItem(string text, Image icon, Keys hotKey, EventHandler onClick, bool enabled)
            {
                Text = text;
                Icon = icon;
                HotKey = hotKey;
                OnClick = onClick;
                Enabled = enabled;
            }

            public string Text { get; private set; }
            public Image Icon { get; private set; }
            public Keys HotKey { get; private set; }
            public EventHandler OnClick { get; private set; }
            public bool Enabled { get; private set; }
        }

        private const int TileWidth = 240, TileHeight = 140, Gap = 12;
        private readonly List<MenuItem> myItems = new List<MenuItem>();
        private MenuItem mySelectedItem;

        public BXMenuPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.Selectable | ControlStyles.UserPaint, true);
            TabStop = true;
        }

        /// <summary>The tile with the keyboard focus (Enter runs it).</summary>
        [DefaultValue(null)]
        public MenuItem SelectedItem
        {
            get { return mySelectedItem; }
            set
            {
                mySelectedItem = value;
                Invalidate();
            }
        }

        public void Clear()
        {
            myItems.Clear();
            SelectedItem = null;
        }

        public void AddItem(MenuItem item)
        {
            myItems.Add(item);
            if (mySelectedItem == null && item.Enabled) mySelectedItem = item;
            Invalidate();
        }

        /// <summary>Runs the enabled tile with this hot key; false if there is none.</summary>
        internal bool ClickHotKey(Keys key)
        {
            MenuItem item = myItems.Find(x => x.HotKey == key && x.Enabled);
            if (item == null) return false;
            Run(item);
            return true;
        }

        private void Run(MenuItem item)
        {
            SelectedItem = item;
            if (item.OnClick != null) item.OnClick(this, EventArgs.Empty);
        }

        private int Columns
        {
            get { return Math.Max(1, (ClientSize.Width + Gap) / (TileWidth + Gap)); }
        }

        private Rectangle GetTileBounds(int index)
        {
            return new Rectangle(index % Columns * (TileWidth + Gap), index / Columns * (TileHeight + Gap), TileWidth, TileHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far, Trimming = StringTrimming.EllipsisWord })
            using (var small = new Font(Font.FontFamily, Font.Size * 0.6F))
            {
                for (int i = 0; i < myItems.Count; i++)
                {
                    MenuItem item = myItems[i];
                    Rectangle tile = GetTileBounds(i);
                    using (var brush = new SolidBrush(item == mySelectedItem && Focused ? Color.FromArgb(255, 214, 153) : Color.FromArgb(230, 238, 246)))
                        e.Graphics.FillRectangle(brush, tile);
                    e.Graphics.DrawRectangle(item == mySelectedItem ? Pens.DarkOrange : Pens.LightSteelBlue, tile);
                    if (item.Icon != null)
                    {
                        int size = Math.Min(64, tile.Height / 2);
                        e.Graphics.DrawImage(item.Icon, new Rectangle(tile.X + (tile.Width - size) / 2, tile.Y + 12, size, size));
                    }
                    Color color = item.Enabled ? ForeColor : SystemColors.GrayText;
                    TextRenderer.DrawText(e.Graphics, item.HotKey.ToString(), small, new Point(tile.X + 4, tile.Y + 4), color);
                    using (var brush = new SolidBrush(color))
                        e.Graphics.DrawString(item.Text, Font, brush, new RectangleF(tile.X + 4, tile.Y, tile.Width - 8, tile.Height - 6), format);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Focus();
            for (int i = 0; i < myItems.Count; i++)
                if (GetTileBounds(i).Contains(e.Location) && myItems[i].Enabled) Run(myItems[i]);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Enter || keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (myItems.Count == 0) return;
            int index = Math.Max(0, myItems.IndexOf(mySelectedItem));
            switch (e.KeyCode)
            {
                case Keys.Left: index--; break;
                case Keys.Right: index++; break;
                case Keys.Up: index -= Columns; break;
                case Keys.Down: index += Columns; break;
                case Keys.Enter:
                    if (mySelectedItem != null && mySelectedItem.Enabled) Run(mySelectedItem);
                    return;
                default: return;
            }
            SelectedItem = myItems[Math.Max(0, Math.Min(index, myItems.Count - 1))];
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
    }
}
