// Stand-in for Android.Graphics (backed by System.Drawing on libgdiplus), Android.Net,
// Android.Locations, Android.Telephony, Android.Database, Android.Provider, Android.Media and
// Android.Content.Res.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using SD = System.Drawing;

namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object, Android.OS.IParcelable
    {
        internal SD.Bitmap Image;
        internal Bitmap(SD.Bitmap image, string source = null) { Image = image; SourceName = source; }
        /// <summary>The file the bitmap was decoded from, for the screen print.</summary>
        public string SourceName { get; }
        public Bitmap(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public int Width => Image.Width;
        public int Height => Image.Height;
        public int Density { get; set; } = 160;
        public bool IsRecycled { get; private set; }
        /// <summary>
        /// Recycle only sets the flag here, and Width, Height and the pixels stay usable; Android
        /// frees the pixel memory, and a recycled bitmap can no longer be drawn.
        /// </summary>
        public void Recycle() { IsRecycled = true; }
        public new void Dispose() { }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            var b = new SD.Bitmap(dstWidth, dstHeight);
            using (var g = SD.Graphics.FromImage(b)) g.DrawImage(src.Image, 0, 0, dstWidth, dstHeight);
            return new Bitmap(b, src.SourceName);
        }

        /// <summary>The part of source at (x, y, width, height), turned by the matrix's rotation.</summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            var b = source.Image.Clone(new SD.Rectangle(x, y, width, height), source.Image.PixelFormat);
            // Only the rotation angle is used, and only 90, 180 and 270 degrees turn the image,
            // while any other angle leaves it as cut. The filter flag is ignored. Android applies
            // the whole matrix, at any angle.
            switch (((int)m.Rotation % 360 + 360) % 360)
            {
                case 90: b.RotateFlip(SD.RotateFlipType.Rotate90FlipNone); break;
                case 180: b.RotateFlip(SD.RotateFlipType.Rotate180FlipNone); break;
                case 270: b.RotateFlip(SD.RotateFlipType.Rotate270FlipNone); break;
            }
            return new Bitmap(b);
        }

        public bool Compress(CompressFormat format, int quality, System.IO.Stream stream)
        {
            var codec = SD.Imaging.ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == (format == CompressFormat.Png ? SD.Imaging.ImageFormat.Png : SD.Imaging.ImageFormat.Jpeg).Guid);
            var ps = new SD.Imaging.EncoderParameters(1);
            ps.Param[0] = new SD.Imaging.EncoderParameter(SD.Imaging.Encoder.Quality, (long)quality);
            Image.Save(stream, codec, ps);
            return true;
        }

        public enum CompressFormat { Jpeg, Png }
        public enum Config { Argb8888, Rgb565 }
    }

    public class Matrix : Java.Lang.Object
    {
        internal float Rotation;
        /// <summary>
        /// Only the angle is added up; Android concatenates a full rotation onto the matrix.
        /// </summary>
        public bool PostRotate(float degrees) { Rotation += degrees; return true; }
    }

    public static class BitmapFactory
    {
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; } = 1;
            public bool InDither { get; set; }
            public Bitmap.Config InPreferredConfig { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }

        public static Bitmap DecodeStream(System.IO.Stream stream)
        {
            var ms = new System.IO.MemoryStream();
            stream.CopyTo(ms);
            ms.Position = 0;
            // Data that cannot be decoded makes System.Drawing throw ArgumentException here,
            // whereas Android's DecodeStream returns null.
            return new Bitmap(new SD.Bitmap(ms), (stream as System.IO.FileStream)?.Name is string n ? System.IO.Path.GetFileName(n) : null);
        }

        public static Bitmap DecodeFile(string pathName) => DecodeFile(pathName, null);

        /// <summary>Decodes the file, or only its size with InJustDecodeBounds; InSampleSize divides both sides.</summary>
        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            if (!System.IO.File.Exists(pathName)) return null;
            // A file that is not an image makes Image.FromFile throw OutOfMemoryException here,
            // whereas Android's DecodeFile returns null.
            using (var img = SD.Image.FromFile(pathName))
            {
                // OutWidth and OutHeight always get the file's full size, even when a sampled
                // bitmap follows; Android reports the output bitmap's scaled size unless
                // InJustDecodeBounds is set.
                if (opts != null) { opts.OutWidth = img.Width; opts.OutHeight = img.Height; }
                if (opts != null && opts.InJustDecodeBounds) return null;
                // As on Android, the sample size is rounded down to a power of 2.
                int s = 1;
                while (s * 2 <= (opts?.InSampleSize ?? 1)) s *= 2;
                var b = new SD.Bitmap(Math.Max(1, img.Width / s), Math.Max(1, img.Height / s));
                using (var g = SD.Graphics.FromImage(b)) g.DrawImage(img, 0, 0, b.Width, b.Height);
                return new Bitmap(b);
            }
        }
    }

}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        internal string Name;
        public Drawable() { }
        internal Drawable(string name) { Name = name; }
        public override string ToString() => Name ?? base.ToString();
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Android.Graphics.Bitmap bitmap) : base(bitmap.SourceName ?? "bitmap " + bitmap.Width + "x" + bitmap.Height) { Bitmap = bitmap; }
        public Android.Graphics.Bitmap Bitmap { get; }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public Android.Util.DisplayMetrics DisplayMetrics => Device.Current.Metrics;
        /// <summary>The drawable's image from Resources/drawable when the app has one, else just its name.</summary>
        public Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            var name = "@drawable/" + Device.Current.NameOf("Drawable", id);
            var file = System.IO.Path.Combine(Device.Current.AppFolder, "Resources", "drawable", name.Substring(10) + ".png");
            if (!System.IO.File.Exists(file)) return new Android.Graphics.Drawables.Drawable(name);
            using (var s = System.IO.File.OpenRead(file))
                return new Android.Graphics.Drawables.BitmapDrawable(new Android.Graphics.Bitmap(Android.Graphics.BitmapFactory.DecodeStream(s).Image, name));
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public Uri(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { text = JNIEnv.Resolve(handle)?.ToString(); }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);
        public string Path => text.StartsWith("file://") ? text.Substring(7) : new System.Uri(text, UriKind.RelativeOrAbsolute).IsAbsoluteUri ? new System.Uri(text).AbsolutePath : text;
        public override string ToString() => text;
    }

    /// <summary>
    /// IsConnected is always true here, so the only offline state callers can see is a null
    /// ActiveNetworkInfo.
    /// </summary>
    public class NetworkInfo : Java.Lang.Object { public bool IsConnected => true; }

    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => Device.Current.Offline ? null : new NetworkInfo();
    }
}

namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class LocationChangedEventArgs : EventArgs
    {
        public LocationChangedEventArgs(Location location) { Location = location; }
        public Location Location { get; }
    }

    public interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Android.OS.Bundle extras);
    }

    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }


    /// <summary>Fixes come from the device's GPS (the `gps` command) to the listeners registered now.</summary>
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";
        readonly List<ILocationListener> listeners = new List<ILocationListener>();
        internal Location last;

        /// <summary>
        /// The network provider always counts as disabled here, unlike on a real device.
        /// </summary>
        public bool IsProviderEnabled(string provider) => provider == GpsProvider && Device.Current.GpsEnabled;
        /// <summary>
        /// The provider, minTime and minDistance are ignored, so every registered listener hears
        /// every fix; Android registers per provider and throttles by time and distance.
        /// </summary>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener) { lock (listeners) if (!listeners.Contains(listener)) listeners.Add(listener); }
        public void RemoveUpdates(ILocationListener listener) { lock (listeners) listeners.Remove(listener); }
        internal ILocationListener[] Listeners { get { lock (listeners) return listeners.ToArray(); } }
    }
}

namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object
    {
        public string Line1Number => Device.Current.PhoneNumber;
    }
}

namespace Android.Database
{
    public interface ICursor : IJavaObject
    {
        bool MoveToFirst();
        int GetColumnIndex(string name);
        int GetColumnIndexOrThrow(string name);
        string GetString(int index);
        void Close();
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";
        public static class Images { public static class ImageColumns { public const string Data = "_data"; } }
    }

    public static class Settings
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
    }
}

namespace Android.Media
{
    /// <summary>Reads the EXIF orientation tag (0x0112) of a JPEG.</summary>
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";
        readonly int orientation;
        public ExifInterface(string filename)
        {
            using (var img = System.Drawing.Image.FromFile(filename))
            {
                var p = img.PropertyIdList.Contains(0x0112) ? img.GetPropertyItem(0x0112) : null;
                orientation = p == null ? 0 : MotorolaOrder(filename) ? p.Value[0] << 8 | p.Value[1] : BitConverter.ToUInt16(p.Value, 0);
            }
        }
        /// <summary>libgdiplus hands a tag's bytes over in the file's own order, which the EXIF header declares.</summary>
        static bool MotorolaOrder(string filename)
        {
            var head = new byte[65536];
            int read;
            using (var f = System.IO.File.OpenRead(filename)) read = f.Read(head, 0, head.Length);
            return System.Text.Encoding.ASCII.GetString(head, 0, read).Contains("Exif\0\0MM");
        }
        /// <summary>
        /// Any tag other than Orientation gives defaultValue here, whereas Android's ExifInterface
        /// reads the other EXIF tags too.
        /// </summary>
        public int GetAttributeInt(string tag, int defaultValue) => tag == TagOrientation && orientation != 0 ? orientation : defaultValue;
    }
}
