/*
 * Binds a list of PuntoVendita records to list rows, each showing the record's title and its
 * one-line address with a distance suffix. The public editing flag selects the row layout:
 * ListItem3 while editing, ListItemPreferiti otherwise. GetView inflates a new row on every call
 * rather than reusing convertView, so a change to editing shows as soon as rows are drawn again.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Util;

using QuaraNix;

namespace GalroRio.Adapters
{
    class EditPreferitiAdapter : BaseAdapter<PuntoVendita>
    {
        List<PuntoVendita> items;
        Android.App.Activity context;
        /// <summary>
        /// Read on each GetView call, so rows change layout only when the list asks for its views
        /// again.
        /// </summary>
        public bool editing = false;
        public EditPreferitiAdapter(Android.App.Activity context, System.Collections.Generic.List<PuntoVendita> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override PuntoVendita this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            PuntoVendita item = items[position];
            View view = convertView;
            if (editing)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.ListItem3, null);
            }
            else
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.ListItemPreferiti, null);
            }

            view.FindViewById<TextView>(Resource.Id.txtTitle).Text = item.titolo;
            string indirizzo = item.IndirizzoCompletoUnariga();
            // A distanza of 0 adds no suffix. A value of 1 or more is shown in km, rounded by
            // Convert.ToInt32 (2.6 gives "3 Km"). Anything below 1 is scaled to metres (0.35 gives
            // "350 m").
            if (item.distanza != 0)
            {
                if (item.distanza >= 1)
                {
                    indirizzo += " - " + Convert.ToInt32(item.distanza).ToString() + " Km";
                }
                else
                {
                    indirizzo += " - " + Convert.ToInt32(item.distanza * 1000).ToString() + " m";
                }

            }
            view.FindViewById<TextView>(Resource.Id.txtDesc).Text = indirizzo;

            return view;
        }
    }

}
