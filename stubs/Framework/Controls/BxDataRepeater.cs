// Stand-in for the maker's framework library BXMobileClientFramework (list control), which is not
// part of this project and can't be had. Only what the project's screens use, written from them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BXMobileClientFramework.Utilities;

namespace BXMobileClientFramework.Controls
{
    public class SelectedChangedEventArgs : EventArgs
    {
        public SelectedChangedEventArgs(object item)
        {
            Item = item;
        }

        /// <summary>The item whose selection changed.</summary>
        public object Item { get; private set; }
    }

    /// <summary>
    /// A list drawn row by row from the items of DataSource. The Visualizer (a hidden panel of
    /// BxDataRepeaterValueElements) is the row template: each element shows the item's property
    /// named by its DataField at the element's place. One row has the focus; in MultiSelect mode
    /// rows are also selected and deselected by clicking them.
    /// </summary>
    public class BxDataRepeater : Control
    {
        public delegate void SelectedChangedEvent(object sender, SelectedChangedEventArgs e);

        private static readonly Color FocusedColor = Color.FromArgb(255, 214, 153);
        private static readonly Color SelectedColor = Color.FromArgb(198, 239, 206);

        private IList myDataSource;
        private object myFocusedItem;
        private readonly List<object> mySelected = new List<object>();
        private Control myVisualizer;
        private BxVScrollBar myScrollBar;
        private BxDataRepeaterHeader myHeader;
        private bool myShowHeaderCaptions;
        private int myTopIndex;
        private bool myUpdatingScrollBar;

        public BxDataRepeater()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.Selectable | ControlStyles.UserPaint, true);
            TabStop = true;
        }

        public event EventHandler FocusedChanged;
        public event SelectedChangedEvent SelectedChanged;

        #region Data

        /// <summary>The row items. Setting it focuses the first item (or none); selected items stay selected while in the list.</summary>
        [DefaultValue(null)]
        public IList DataSource
        {
            get { return myDataSource; }
            set
            {
                myDataSource = value;
                myTopIndex = 0;
                SetFocused(Count > 0 ? value[0] : null);
                RefreshAll();
            }
        }

        private int Count
        {
            get { return myDataSource != null ? myDataSource.Count : 0; }
        }

        /// <summary>Adds the item to the shown list (unless it is there already).</summary>
        public void InsertItem(object item)
        {
            if (myDataSource == null) myDataSource = new ArrayList();
            if (!myDataSource.Contains(item)) myDataSource.Add(item);
            RefreshAll();
        }

        /// <summary>Removes the item from the shown list; a focused item passes the focus on to its neighbour.</summary>
        public void RemoveItem(object item)
        {
            if (myDataSource == null) return;
            int index = myDataSource.IndexOf(item);
            if (index >= 0) myDataSource.RemoveAt(index);
            mySelected.Remove(item);
            if (Equals(item, myFocusedItem))
                SetFocused(Count > 0 ? myDataSource[Math.Min(Math.Max(index, 0), Count - 1)] : null);
            RefreshAll();
        }

        #endregion

        #region Focus and selection

        [DefaultValue(null)]
        public object FocusedItem
        {
            get { return myFocusedItem != null && myDataSource != null && myDataSource.Contains(myFocusedItem) ? myFocusedItem : null; }
            set { SetFocused(value != null && myDataSource != null && myDataSource.Contains(value) ? value : null); }
        }

        [DefaultValue(-1)]
        public int FocusedIndex
        {
            get { return FocusedItem != null ? myDataSource.IndexOf(myFocusedItem) : -1; }
            set { SetFocused(value >= 0 && value < Count ? myDataSource[value] : null); }
        }

        /// <summary>Moves the focus; FocusedChanged is raised when the focused item changes.</summary>
        private void SetFocused(object item)
        {
            bool changed = !ReferenceEquals(item, myFocusedItem);
            myFocusedItem = item;
            if (item != null) EnsureVisible(myDataSource.IndexOf(item));
            Invalidate();
            if (changed && FocusedChanged != null) FocusedChanged(this, EventArgs.Empty);
        }

        [DefaultValue(false)]
        public bool MultiSelect { get; set; }

        /// <summary>The selected items in list order.</summary>
        public object[] SelectedItems
        {
            get
            {
                var items = new List<object>();
                for (int i = 0; i < Count; i++)
                    if (mySelected.Contains(myDataSource[i])) items.Add(myDataSource[i]);
                return items.ToArray();
            }
        }

        public void SetSelected(int index)
        {
            if (index >= 0 && index < Count) SetSelected(myDataSource[index], true);
        }

        public void SetSelected(object item)
        {
            SetSelected(item, true);
        }

        public void ResetSelected(int index)
        {
            if (index >= 0 && index < Count) SetSelected(myDataSource[index], false);
        }

        /// <summary>Selects or deselects the item; SelectedChanged is raised when its state changes.</summary>
        private void SetSelected(object item, bool selected)
        {
            if (item == null || mySelected.Contains(item) == selected) return;
            if (selected)
                mySelected.Add(item);
            else
                mySelected.Remove(item);
            Invalidate();
            if (SelectedChanged != null) SelectedChanged(this, new SelectedChangedEventArgs(item));
        }

        #endregion

        #region Template, header and scroll bar

        /// <summary>Row template: a panel of BxDataRepeaterValueElements; its height is the row height.</summary>
        [DefaultValue(null)]
        public Control Visualizer
        {
            get { return myVisualizer; }
            set
            {
                myVisualizer = value;
                if (value != null) value.Width = ClientSize.Width;
                RefreshAll();
            }
        }

        [DefaultValue(null)]
        public BxDataRepeaterHeader Header
        {
            get { return myHeader; }
            set
            {
                myHeader = value;
                if (value != null && value.DataRepeater != this) value.DataRepeater = this;
            }
        }

        [DefaultValue(false)]
        public bool ShowHeaderCaptions
        {
            get { return myShowHeaderCaptions; }
            set
            {
                myShowHeaderCaptions = value;
                if (myHeader != null) myHeader.Invalidate();
            }
        }

        [DefaultValue(null)]
        public BxVScrollBar ScrollBar
        {
            get { return myScrollBar; }
            set
            {
                if (myScrollBar != null) myScrollBar.ValueChanged -= ScrollBar_ValueChanged;
                myScrollBar = value;
                if (myScrollBar != null) myScrollBar.ValueChanged += ScrollBar_ValueChanged;
            }
        }

        /// <summary>Picture for PICTURE/Image/Bitmap elements whose item has none.</summary>
        [DefaultValue(null)]
        public Image DefaultImage { get; set; }

        // Sorting and customization settings; the designers only clear them.
        public object SortingMethods { get; set; }
        public object SelectedSortingMethod { get; set; }
        public bool SelectedSortingMethodIsAscending { get; set; }
        public string CustomEventHandler { get; set; }
        public string CustomInternalDataEventHandler { get; set; }
        public string CustomValue { get; set; }
        public string CustomLabel { get; set; }
        public bool IsCustomControl { get; set; }
        public bool HasCustomExternalScreen { get; set; }

        private int RowHeight
        {
            get { return myVisualizer != null && myVisualizer.Height > 0 ? myVisualizer.Height : 30; }
        }

        private int VisibleRows
        {
            get { return Math.Max(1, ClientSize.Height / RowHeight); }
        }

        private void EnsureVisible(int index)
        {
            if (index < 0) return;
            if (index < myTopIndex) myTopIndex = index;
            else if (index >= myTopIndex + VisibleRows) myTopIndex = index - VisibleRows + 1;
            UpdateScrollBar();
        }

        /// <summary>Keeps the header right above the list and the scroll bar right beside it.</summary>
        private void PlaceAttachedControls()
        {
            if (myScrollBar != null && myScrollBar.Parent == Parent) myScrollBar.SetBounds(Right, Top, myScrollBar.Width, Height);
            if (myHeader != null && myHeader.Parent == Parent) myHeader.SetBounds(Left, Top - myHeader.Height, Width, myHeader.Height);
        }

        private void RefreshAll()
        {
            UpdateScrollBar();
            Invalidate();
            if (myHeader != null) myHeader.Invalidate();
        }

        private void UpdateScrollBar()
        {
            int maxTop = Math.Max(0, Count - VisibleRows);
            myTopIndex = Math.Max(0, Math.Min(myTopIndex, maxTop));
            if (myScrollBar == null) return;
            myUpdatingScrollBar = true;
            try
            {
                myScrollBar.Minimum = 0;
                myScrollBar.Value = 0;
                myScrollBar.SmallChange = 1;
                myScrollBar.LargeChange = VisibleRows;
                myScrollBar.Maximum = maxTop + VisibleRows - 1;
                myScrollBar.Value = myTopIndex;
                myScrollBar.Enabled = maxTop > 0;
            }
            finally
            {
                myUpdatingScrollBar = false;
            }
        }

        private void ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            if (myUpdatingScrollBar) return;
            myTopIndex = myScrollBar.Value;
            Invalidate();
        }

        #endregion

        #region Drawing

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            // Items may have been added or removed by the screen before it asked for a redraw.
            if (!myUpdatingScrollBar) UpdateScrollBar();
            base.OnInvalidated(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (myVisualizer != null) myVisualizer.Width = ClientSize.Width;
            PlaceAttachedControls();
            RefreshAll();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            PlaceAttachedControls();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (myVisualizer == null) return;
            int rowHeight = RowHeight;
            for (int i = myTopIndex, y = 0; i < Count && y < ClientSize.Height; i++, y += rowHeight)
            {
                object item = myDataSource[i];
                var row = new Rectangle(0, y, ClientSize.Width, rowHeight);
                if (ReferenceEquals(item, myFocusedItem))
                    using (var brush = new SolidBrush(FocusedColor)) e.Graphics.FillRectangle(brush, row);
                else if (mySelected.Contains(item))
                    using (var brush = new SolidBrush(SelectedColor)) e.Graphics.FillRectangle(brush, row);
                e.Graphics.DrawLine(Pens.Silver, 0, row.Bottom - 1, row.Right, row.Bottom - 1);
                foreach (Control control in myVisualizer.Controls)
                {
                    var element = control as BxDataRepeaterValueElement;
                    if (element != null) element.Draw(e.Graphics, item, DefaultImage, new Point(0, y));
                }
            }
            if (Focused) ControlPaint.DrawFocusRectangle(e.Graphics, ClientRectangle);
        }

        #endregion

        #region Mouse and keys

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int index = myTopIndex + e.Y / RowHeight;
            if (e.Button != MouseButtons.Left || index >= Count) return;
            object item = myDataSource[index];
            SetFocused(item);
            if (MultiSelect) SetSelected(item, !mySelected.Contains(item));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            myTopIndex -= Math.Sign(e.Delta) * Math.Max(1, VisibleRows / 2);
            UpdateScrollBar();
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (Count == 0) return;
            int index = FocusedIndex;
            switch (e.KeyCode)
            {
                case Keys.Up: index--; break;
                case Keys.Down: index++; break;
                case Keys.PageUp: index -= VisibleRows; break;
                case Keys.PageDown: index += VisibleRows; break;
                case Keys.Home: index = 0; break;
                case Keys.End: index = Count - 1; break;
                case Keys.Space:
                    if (MultiSelect && FocusedItem != null) SetSelected(FocusedItem, !mySelected.Contains(FocusedItem));
                    return;
                default: return;
            }
            FocusedIndex = Math.Max(0, Math.Min(index, Count - 1));
            e.Handled = true;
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

        #endregion
    }

    /// <summary>One value of a repeater row (placed in the Visualizer panel); the repeater draws it.</summary>
    public class BxDataRepeaterValueElement : Control
    {
        private static readonly Dictionary<string, PropertyInfo> ourProperties = new Dictionary<string, PropertyInfo>();

        /// <summary>Name of the row item's property shown here.</summary>
        public string DataField { get; set; }
        public string UoM { get; set; }
        [DefaultValue(Types.Text)]
        public Types ValueType { get; set; }
        public UoMAlignment UoMAlignment { get; set; }
        [DefaultValue(HorizontalAlignment.Left)]
        public HorizontalAlignment TextAlign { get; set; }
        public Ellipsize Ellipsize { get; set; }

        internal object GetValue(object item)
        {
            if (item == null || string.IsNullOrEmpty(DataField)) return null;
            PropertyInfo property;
            string key = item.GetType().FullName + "." + DataField;
            lock (ourProperties)
            {
                if (!ourProperties.TryGetValue(key, out property))
                    ourProperties[key] = property = item.GetType().GetProperty(DataField, BindingFlags.Public | BindingFlags.Instance);
            }
            return property != null ? property.GetValue(item, null) : null;
        }

        internal void Draw(Graphics graphics, object item, Image defaultImage, Point offset)
        {
            var bounds = new Rectangle(Left + offset.X, Top + offset.Y, Width, Height);
            object value = GetValue(item);
            if (Utility.IsPicture(ValueType) || value is Image)
            {
                Image image = value as Image ?? defaultImage;
                if (image == null || image.Width == 0 || image.Height == 0) return;
                float scale = Math.Min(1F, Math.Min((float)bounds.Width / image.Width, (float)bounds.Height / image.Height));
                var size = new Size((int)(image.Width * scale), (int)(image.Height * scale));
                graphics.DrawImage(image, new Rectangle(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height));
                return;
            }
            string text = Utility.ToUIString(value, ValueType);
            if (text.Length > 0 && !string.IsNullOrEmpty(UoM)) text += " " + UoM;
            DrawText(graphics, text, Font, ForeColor, bounds, TextAlign, Ellipsize == Ellipsize.End);
        }

        internal static void DrawText(Graphics graphics, string text, Font font, Color color, Rectangle bounds, HorizontalAlignment alignment, bool ellipsis)
        {
            // Text wraps within the bounds, unless they are only one line high.
            bool singleLine = bounds.Height < 2 * font.Height;
            TextFormatFlags flags = (singleLine ? TextFormatFlags.SingleLine : TextFormatFlags.WordBreak) | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix
                | (ellipsis ? TextFormatFlags.EndEllipsis : 0)
                | (alignment == HorizontalAlignment.Right ? TextFormatFlags.Right : (alignment == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left));
            // The ellipsis is made here as well, as Mono's renderer leaves it out.
            Func<string, bool> fits = t => singleLine ? TextRenderer.MeasureText(graphics, t, font).Width <= bounds.Width
                : TextRenderer.MeasureText(graphics, t, font, new Size(bounds.Width, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix).Height <= bounds.Height;
            if (ellipsis && text.Length > 1 && !fits(text))
            {
                while (text.Length > 1 && !fits(text + "\u2026"))
                    text = text.Substring(0, text.Length - 1);
                text += "\u2026";
            }
            graphics.SetClip(bounds);
            TextRenderer.DrawText(graphics, text, font, bounds, color, flags);
            graphics.ResetClip();
        }
    }

    /// <summary>Caption strip above a repeater: the Text of each value element when ShowHeaderCaptions is set.</summary>
    public class BxDataRepeaterHeader : Control
    {
        private BxDataRepeater myDataRepeater;

        public BxDataRepeaterHeader()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            TabStop = false;
        }

        [DefaultValue(null)]
        public BxDataRepeater DataRepeater
        {
            get { return myDataRepeater; }
            set
            {
                myDataRepeater = value;
                if (value != null && value.Header != this) value.Header = this;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (myDataRepeater == null || !myDataRepeater.ShowHeaderCaptions || myDataRepeater.Visualizer == null) return;
            int offset = myDataRepeater.Parent == Parent ? myDataRepeater.Left - Left : 0;
            foreach (Control control in myDataRepeater.Visualizer.Controls)
            {
                var element = control as BxDataRepeaterValueElement;
                if (element != null && !Utility.IsPicture(element.ValueType))
                    BxDataRepeaterValueElement.DrawText(e.Graphics, element.Text, Font, ForeColor, new Rectangle(element.Left + offset, 0, element.Width, Height), element.TextAlign, true);
            }
        }
    }

    /// <summary>Vertical scroll bar of a repeater; the repeater keeps it in step (one step per row).</summary>
    public class BxVScrollBar : VScrollBar
    {
    }
}
