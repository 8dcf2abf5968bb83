using Android.Content;
using Android.Util;
using Android.Widget;

namespace GalroRio
{
	/// <summary>
	/// The gallery's photo view; resetimage brings the photo back to fit the view.
	/// </summary>
	public class ImageViewExt : ImageView
	{
		public ImageViewExt (Context context) : base (context)
		{
		}

		public ImageViewExt (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public void resetimage ()
		{
			SetScaleType (ScaleType.FitCenter);
		}
	}
}
