/*
 * Binds Categoria items to rows of the ListItem2 layout, each showing the description and an icon
 * decoded from the asset named by Icona. Rows are reused through convertView, but the icon is
 * reopened and decoded on every call, and an asset that does not exist makes the call throw.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using QuaraNix;

namespace GalroRio
{
    class CategorieAdapter : BaseAdapter<Categoria>
    {
        List<Categoria> items;
        Android.App.Activity context;

        public CategorieAdapter(Android.App.Activity context, List<Categoria> items)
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
            // The ImageView already holds the bitmap, so only the managed wrapper is released
            // here. Unlike ListaComuneAdapter, no garbage collection is forced afterwards.
            img.Dispose();
            img = null;

            return view;
        }
    }

}
