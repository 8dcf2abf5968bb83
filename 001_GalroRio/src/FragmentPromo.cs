/*
 * Fragment that displays one promotion, chosen by the public idpromo field, using the tablet
 * promotion layout. OnCreate restores idpromo from saved state when present, loads the Promozioni
 * record and prepares a standalone ImageView. OnCreateView, which Android runs after OnCreate,
 * then fills the title, headline and text from that record and loads the background image from its
 * URL. OnSaveInstanceState stores idpromo under "ID" so the same promotion reloads after the
 * fragment is recreated.
 */
using System;

using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Util;

using QuaraNix;

namespace GalroRio
{
    public class FragmentPromo : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Set by the creator before the fragment is added; after recreation it comes back from the
        /// saved "ID" value instead.
        /// </summary>
        public int idpromo;
        Promozioni CurPromo;
        ImageView curim;

        // The onCreateView method is called when the Fragment instance is ready to create its view hierarchy
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflate the layout for this fragment
            View _view = inflater.Inflate(Resource.Layout.layoutPromoTablet, container, false);

            _view.FindViewById<TextView>(Resource.Id.txtTitle).Text = CurPromo.titoloPuntov.ToUpper();
            _view.FindViewById<TextView>(Resource.Id.txtDetailTitle).Text = CurPromo.titolo.ToUpper();
            _view.FindViewById<TextView>(Resource.Id.txtDetailDesc).Text = CurPromo.testo.Replace("''","'");

            Button btnDetail = _view.FindViewById<Button>(Resource.Id.btnPiu);
            btnDetail.Click += delegate{
                Intent intent = new Intent(_view.Context, typeof(DettaglioPV));
                intent.PutExtra("CurPv", CurPromo.numPDV);
                if (AppDelegate.isTablet)
                {
                    intent.PutExtra("fullscreen", 1);
                }
                this.StartActivity(intent);
            };
            //Image Back
            try
            {
                // The image request goes through RunOnUiThread. Any exception, such as from a null
                // Activity, is swallowed so the view is still returned.
                Activity.RunOnUiThread(() =>
                {
                    ImageView imgBack = _view.FindViewById<ImageView>(Resource.Id.imgBack);
                    UrlImageViewHelper.ExtensionMethods.SetUrlDrawable(imgBack, CurPromo.Immagine, Resource.Drawable.DefaultImage);
                });
            }
            catch (Exception E)
            {
                
            }
            return _view;
        }

        // This method is called when the fragment is first created.
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Without this restore, a recreated fragment would start with idpromo 0 and load that
            // record instead.
            if (savedInstanceState != null)
            {
                idpromo = savedInstanceState.GetInt("ID");
            }
            CurPromo = new Promozioni();
            CurPromo.LoadByID(idpromo);

            creaimmagine();

        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutInt("ID", idpromo);
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Builds a centred ImageView that wraps its width and fills its parent's height. The
        /// promotion image is scaled to fit inside, with the default drawable as placeholder.
        /// </summary>
        private void creaimmagine()
        {
            curim = new ImageView(this.Activity);
            LinearLayout.LayoutParams param = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);
            param.Gravity = GravityFlags.Center;
            curim.SetScaleType(ImageView.ScaleType.CenterInside);
            curim.LayoutParameters = param;
            UrlImageViewHelper.ExtensionMethods.SetUrlDrawable(curim, CurPromo.Immagine, Resource.Drawable.DefaultImage);
        }

        
        
    }
}
