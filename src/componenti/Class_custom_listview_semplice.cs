/*
 * Feeds plain text rows to a ListView: each lista_semplice carries one string, which GetView
 * writes into the text view of layout_custom_listview_semplice.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace sistemi_lite_free.componenti
{
    /// <summary>
    /// A row of plain text.
    /// </summary>
    public class lista_semplice
    {
        public string testo;
    }

    /// <summary>
    /// Shows each row's text (layout_custom_listview_semplice).
    /// </summary>
    class Class_custom_listview_semplice : BaseAdapter<lista_semplice>
    {
        readonly Activity context;
        /// <summary>
        /// Held by reference; the archive and test screens change the rows by building a new list
        /// and a new adapter.
        /// </summary>
        readonly List<lista_semplice> items;

        public Class_custom_listview_semplice(Activity context, List<lista_semplice> items)
        {
            this.context = context;
            this.items = items;
        }

        public override lista_semplice this[int position] => items[position];
        public override int Count => items.Count;
        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled row is reused, and setting its text below overwrites the previous row's
            // value.
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.layout_custom_listview_semplice, null);
            view.FindViewById<TextView>(Resource.Id.textView_custom_listview_testo).Text = items[position].testo;
            return view;
        }
    }
}
