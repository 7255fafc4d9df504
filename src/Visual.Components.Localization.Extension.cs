using System.Windows.Markup;

namespace CALBETO.Visual.Components.Localization
{
    public class ResourceExtension : MarkupExtension
    {
        private string _resource;

        public string Resource
        {
            get { return _resource; }
            set { _resource = value; }
        }

        public ResourceExtension(string resource)
        {
            Resource = resource;
        }

        public ResourceExtension()
        {
        }

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(System.IntPtr hObject);

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            // A null Culture makes the manager use the current UI culture; an unknown or null name
            // yields null, which is returned unchanged.
            object obj = Properties.Resources.ResourceManager.GetObject(Resource, Properties.Resources.Culture);
            if (obj is System.Drawing.Bitmap bitmap)
            {
                // WPF image properties cannot take a System.Drawing.Bitmap, so it is converted to
                // a BitmapSource; the empty rectangle converts the whole bitmap. The source holds its
                // own copy of the pixels, so the GDI handle is deleted once it is made.
                System.IntPtr hBitmap = bitmap.GetHbitmap();
                System.Windows.Media.Imaging.BitmapSource source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, System.IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                DeleteObject(hBitmap);
                return source;
            }
            else
                return obj;
        }
    }
}
