/*
 * Declares a class with no members, visible only inside its own assembly.
 */
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Views.Animations;
using Android.Runtime;
using Java.Lang;
namespace GalroRio
{
	class SlidingUpPanel
	{
	}
}
