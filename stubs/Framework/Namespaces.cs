// Stand-in for the maker's framework library BXMobileClientFramework, which is not part of this
// project and can't be had. This file holds the layout size enum, the framework's own images and
// the namespaces the project's files import without using anything from them.
using System.Drawing;

namespace BXMobileClientFramework
{
    /// <summary>Font and layout scale of the UI (values of the FontSize setting).</summary>
    public enum LayoutSize { Small, Normal, Large }
}

namespace BXMobileClientFramework.Properties
{
    /// <summary>Message box icons; plain placeholder pictures drawn in code.</summary>
    public static class Resources
    {
        private static Bitmap myError, myInfo, myWarning;

        public static Bitmap Error { get { return myError ?? (myError = MakeIcon(Color.Firebrick, "x")); } }
        public static Bitmap Info { get { return myInfo ?? (myInfo = MakeIcon(Color.RoyalBlue, "i")); } }
        public static Bitmap Warning { get { return myWarning ?? (myWarning = MakeIcon(Color.DarkOrange, "!")); } }

        private static Bitmap MakeIcon(Color color, string sign)
        {
            var bitmap = new Bitmap(48, 48);
            using (var g = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
            using (var font = new Font(FontFamily.GenericSansSerif, 22F, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.FillEllipse(brush, 2, 2, 44, 44);
                g.DrawString(sign, font, Brushes.White, new RectangleF(0, 0, 48, 48), format);
            }
            return bitmap;
        }
    }
}

// Namespaces that are imported by the project's files but provide nothing they use. An internal
// type is enough for the C# compiler to accept the using directive across assemblies.
namespace BXMobileClientFramework.Controls.Interface { internal static class NamespaceMarker { } }
namespace BXMobileClientFramework.Controls.Events { internal static class NamespaceMarker { } }
namespace BXMobileClientFramework.Utilities.Interface { internal static class NamespaceMarker { } }
namespace BXMobileClientFramework.Data { internal static class NamespaceMarker { } }
namespace BXMobileClientFramework.DataSource { internal static class NamespaceMarker { } }
namespace BXMobileClientFramework.WinForm { internal static class NamespaceMarker { } }
namespace BXMobileClientFramework.WinForm.ScreenElement { internal static class NamespaceMarker { } }
namespace BXMobileClientFramework.Services { internal static class NamespaceMarker { } }
namespace BXMobileClientFramework.Managers { internal static class NamespaceMarker { } }
namespace BXMobileClientFramework.Menu { internal static class NamespaceMarker { } }
namespace BXMobileClientFramework.Server.DI { internal static class NamespaceMarker { } }
namespace BXMobileClientFramework.ApplicationSDK.WinForms { internal static class NamespaceMarker { } }
