/*
 * Fills list rows with a Categoria's description and an icon read from the app's assets, recycling
 * row views through convertView. The icon is decoded afresh from the asset stream on every GetView
 * call, so an asset path in Icona that does not exist makes that call throw.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using QuaraNix;

namespace GalroRio.Adapters
{
    class ListaComuneAdapter : BaseAdapter<Categoria>
    {
        List<Categoria> items;
        Android.App.Activity context;

        public ListaComuneAdapter(Android.App.Activity context, List<Categoria> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Categoria this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Categoria item = items[position];
            View view = convertView;
            if (view == null)
            { // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.ListItem2, null);
            }
            view.FindViewById<TextView>(Resource.Id.txtTitle).Text = item.Desc;
            Bitmap img;
            using (var stream = this.context.Assets.Open(item.Icona))
                img = BitmapFactory.DecodeStream(stream);
            view.FindViewById<ImageView>(Resource.Id.imgItemIcon).SetImageBitmap(img);
            // The ImageView has already been given the bitmap, so Dispose drops only the managed
            // wrapper. A gen-0 collection then runs for every row that is bound.
            img.Dispose();
            img = null;
            System.GC.Collect(0);

            return view;
        }
    }

}
