//------------------------------------------------------------------------------
// Strongly typed access to the images in Resources.resx. The images are stored as PNG bytes,
// which the SDK build embeds without any serializer, and turned into bitmaps on first use.
//------------------------------------------------------------------------------

namespace BXPPSMobilePDCClient.Properties {
    using System;
    using System.Collections.Generic;
    using System.IO;

    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;
        private static readonly Dictionary<string, System.Drawing.Bitmap> bitmaps = new Dictionary<string, System.Drawing.Bitmap>();

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BXPPSMobilePDCClient.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static System.Drawing.Bitmap GetBitmap(string name) {
            if (!bitmaps.ContainsKey(name)) {
                bitmaps[name] = new System.Drawing.Bitmap(new MemoryStream((byte[])ResourceManager.GetObject(name)));
            }
            return bitmaps[name];
        }

        internal static System.Drawing.Bitmap BXMobilePDC1 {
            get { return GetBitmap("BXMobilePDC1"); }
        }

        internal static System.Drawing.Bitmap SplashPicture {
            get { return GetBitmap("SplashPicture"); }
        }

        internal static System.Drawing.Bitmap PDCType_Job {
            get { return GetBitmap("PDCType_Job"); }
        }

        internal static System.Drawing.Bitmap PickerWorkCenter {
            get { return GetBitmap("PickerWorkCenter"); }
        }

        internal static System.Drawing.Bitmap PickerEmployee {
            get { return GetBitmap("PickerEmployee"); }
        }

        internal static System.Drawing.Bitmap PickerOperation {
            get { return GetBitmap("PickerOperation"); }
        }

        internal static System.Drawing.Bitmap PickerBusinessPartner {
            get { return GetBitmap("PickerBusinessPartner"); }
        }

        internal static System.Drawing.Bitmap PickerDelivery {
            get { return GetBitmap("PickerDelivery"); }
        }

        internal static System.Drawing.Bitmap PickerReason {
            get { return GetBitmap("PickerReason"); }
        }

        internal static System.Drawing.Bitmap PickerWarehouse {
            get { return GetBitmap("PickerWarehouse"); }
        }

        internal static System.Drawing.Bitmap PickerSerialnumber {
            get { return GetBitmap("PickerSerialnumber"); }
        }

        internal static System.Drawing.Bitmap IconPTM {
            get { return GetBitmap("IconPTM"); }
        }

        internal static System.Drawing.Bitmap IconPDC {
            get { return GetBitmap("IconPDC"); }
        }

        internal static System.Drawing.Bitmap IconQC {
            get { return GetBitmap("IconQC"); }
        }

        internal static System.Drawing.Bitmap IconPM {
            get { return GetBitmap("IconPM"); }
        }

        internal static System.Drawing.Bitmap IconWCJ {
            get { return GetBitmap("IconWCJ"); }
        }

        internal static System.Drawing.Bitmap IconWCT {
            get { return GetBitmap("IconWCT"); }
        }
    }
}
