using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Xamarin.Facebook;

using QuaraNix;

namespace GalroRio
{
	/// <summary>
	/// Shares the shop passed as the "CurPv" extra on the user's Facebook wall, after signing in
	/// with the login button. The access token is kept in AppDelegate for later shares.
	/// </summary>
	[Activity (Label = "Condividi")]
	public class Newfacebook : BaseActivity
	{
		PuntoVendita CurPV;
		Button btnPost;

		protected override void OnCreate (Bundle bundle)
		{
			RequestWindowFeature (WindowFeatures.NoTitle);
			base.OnCreate (bundle);
			AppDelegate.CheckOrient (this);
			SetContentView (Resource.Layout.newfacebook);

			CurPV = new PuntoVendita ();
			CurPV.LoadByID (Intent.GetIntExtra ("CurPv", 0));
			FindViewById<TextView> (Resource.Id.fbtextView1).Text = CurPV.titolo + " - " + CurPV.IndirizzoCompletoUnariga ();

			btnPost = FindViewById<Button> (Resource.Id.btnPostWall);
			btnPost.Enabled = AppDelegate.FbAccesstoken != "";
			FindViewById<LoginButton> (Resource.Id.login_button).SessionOpened += (sender, e) => {
				AppDelegate.FbAccesstoken = e.AccessToken;
				btnPost.Enabled = true;
			};
			btnPost.Click += delegate {
				try {
					Wall.Publish (AppDelegate.FbAccesstoken, CurPV.titolo + " - " + CurPV.IndirizzoCompletoUnariga (), CurPV.sito);
					Toast.MakeText (this, "Pubblicato sulla tua bacheca", ToastLength.Short).Show ();
				} catch (Exception) {
					Toast.MakeText (this, "Impossibile pubblicare sulla bacheca", ToastLength.Long).Show ();
				}
			};
		}
	}
}
