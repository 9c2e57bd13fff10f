/*
 * Holds the row data for a saved system and an adapter that binds each row into
 * layout_custom_listview_salvataggi, inflating a new row only when the list passes no recycled
 * view.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace sistemi_lite_free.componenti
{
    /// <summary>
    /// A saved system: its file name, how many combinations, its type and whether it won on the
    /// latest draw.
    /// </summary>
    public class Class_lista_salvataggi
    {
        public string nome_file;
        public int combinazioni;
        public string tipo_file;
        /// <summary>
        /// When true the win mark is shown; when false it is set to Gone, so it takes no space in
        /// the row.
        /// </summary>
        public bool ok_vincita;
    }

    /// <summary>
    /// Shows each saved system (layout_custom_listview_salvataggi); the win mark only when it won.
    /// </summary>
    class Class_custom_listview_salvataggio : BaseAdapter<Class_lista_salvataggi>
    {
        readonly Activity context;
        readonly List<Class_lista_salvataggi> items;

        public Class_custom_listview_salvataggio(Activity context, List<Class_lista_salvataggi> items)
        {
            this.context = context;
            this.items = items;
        }

        public override Class_lista_salvataggi this[int position] => items[position];
        public override int Count => items.Count;
        /// <summary>
        /// The position is used as the id, so ids follow the list order.
        /// </summary>
        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Because recycled rows are reused, every field, including the mark's visibility, is
            // set on each call so nothing is left over from an earlier item.
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.layout_custom_listview_salvataggi, null);
            Class_lista_salvataggi item = items[position];
            view.FindViewById<TextView>(Resource.Id.textView_mome_file).Text = item.nome_file;
            view.FindViewById<TextView>(Resource.Id.textView_tipo_sistema).Text = item.tipo_file;
            // For example, 12 combinations is shown as "combinazioni 12".
            view.FindViewById<TextView>(Resource.Id.textView_schedine).Text = "combinazioni " + item.combinazioni;
            view.FindViewById<TextView>(Resource.Id.textView_vinc).Visibility = item.ok_vincita ? ViewStates.Visible : ViewStates.Gone;
            return view;
        }
    }
}
