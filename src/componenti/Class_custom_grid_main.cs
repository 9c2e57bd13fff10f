/*
 * Binds a list of image-and-text entries to a view: GetView fills a layout_custom_grid row with
 * the entry's bitmap and text, reusing recycled rows.
 */
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace sistemi_lite_free.componenti
{
    /// <summary>
    /// An entry of the systems list: its image and its text.
    /// </summary>
    public class Class_lista_custom_documenti
    {
        public Bitmap imma;
        public string testo;
    }

    /// <summary>
    /// Shows each entry as an image and a text (layout_custom_grid).
    /// </summary>
    class Class_custom_grid_main : BaseAdapter<Class_lista_custom_documenti>
    {
        readonly Activity context;
        /// <summary>
        /// Held by reference, not copied, so the adapter reads the caller's own list.
        /// </summary>
        readonly List<Class_lista_custom_documenti> items;

        public Class_custom_grid_main(Activity context, List<Class_lista_custom_documenti> items)
        {
            this.context = context;
            this.items = items;
        }

        public override Class_lista_custom_documenti this[int position] => items[position];
        public override int Count => items.Count;
        /// <summary>
        /// The id is just the position, so it does not follow an entry if the list is reordered.
        /// </summary>
        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled row keeps its old image and text until both are set again below, so
            // neither step can be skipped.
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.layout_custom_grid, null);
            view.FindViewById<ImageView>(Resource.Id.imageView_custom_grid).SetImageBitmap(items[position].imma);
            view.FindViewById<TextView>(Resource.Id.textView_custom_grid).Text = items[position].testo;
            return view;
        }
    }
}
