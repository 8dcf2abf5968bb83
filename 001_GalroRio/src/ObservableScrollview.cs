/*
 * Lets other code follow scrolling. After each change of offset the view calls OnScrollChanged,
 * which forwards the new and old x and y to the listener set last, if there is one.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace GalroRio
{
	/// <summary>
	/// A ScrollView that reports each scroll to the listener set with setScrollViewListener.
	/// </summary>
	public class ObservableScrollview : ScrollView
	{
		private ScrollViewListener scrollViewListener = null;

		public ObservableScrollview (Context context) : base (context)
		{
		}

		public ObservableScrollview (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public void setScrollViewListener (ScrollViewListener scrollViewListener)
		{
			this.scrollViewListener = scrollViewListener;
		}

		protected override void OnScrollChanged (int x, int y, int oldx, int oldy)
		{
			base.OnScrollChanged (x, y, oldx, oldy);
			// With no listener set, the view scrolls as a plain ScrollView would.
			if (scrollViewListener != null) {
				scrollViewListener.onScrollChanged (this, x, y, oldx, oldy);
			}
		}
	}
}
