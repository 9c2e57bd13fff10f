/*
 * Asks for a save name, checks it and passes it to Class_salvataggio.salva, closing the screen
 * when that call returns true. button_salva_click runs its checks in order. An empty name or a
 * name with a rejected character each stops with a toast before anything is saved, and a false
 * result from salva leaves the screen open so the name can be changed.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace sistemi_lite_free.sistemi
{
    [Activity(Label = "Salva", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, Theme = "@style/Theme.Custom")]
    public class Activity_salva : Activity
    {
        EditText edittext_salva;
        Button button_salva;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.custom_salva);
            //il resto
            edittext_salva = FindViewById<EditText>(Resource.Id.edit_salva);
            button_salva = FindViewById<Button>(Resource.Id.button_salva);
            button_salva.Click += button_salva_click;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            this.Finish();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // forzo il garbage collector 
            GC.Collect();
        }

        /// <summary>
        /// Closes through OnBackPressed, so a successful save ends this screen the same way the
        /// back key does.
        /// </summary>
        private void button_salva_click(object sender, EventArgs e)
        {
            //se non è stato inserito un nome suggerisco d inserirlo
            if (edittext_salva.Text.Equals(string.Empty))
            {
                Toast.MakeText(this, "Inserisci il nome del salvataggio", ToastLength.Short).Show();
                return;
            }
            //se il testo contiene caratteri speciali non va bene i nomi messi non devono essere riconosciuti dal programma per errori
            bool ok = controllo_testo_salvataggio(edittext_salva.Text);
            if (!ok)
            {
                Toast.MakeText(this, "Il nome salvataggio contiene caratteri speciali", ToastLength.Short).Show();
                return;
            }
            Class_salvataggio sal = new Class_salvataggio();
            // The typed text goes to salva unchanged, with no trimming. A false return stops here
            // and keeps the activity open with the text still in place.
            ok = sal.salva(this, edittext_salva.Text);
            if (!ok) { return; }
            this.OnBackPressed();


        }

        //metodo che controlla il testo d nel salvataggio che non ci siano caratteri speciali 
        public bool controllo_testo_salvataggio(string tes)
        {

            // Walks the name one character at a time and returns false at the first of 13 listed
            // characters: ; , . : | / \ - ! " * + and _. Letters, digits, spaces and accented
            // letters all pass. An empty string returns true, which is why the caller tests for
            // empty text first. Example: "ambo 2" returns true, while "ambo-2" stops at '-' and
            // returns false.
            foreach (char c in tes.ToCharArray())
            {
                switch (c)
                {
                    case ';':
                        {
                            return false;
                        }
                    case ',':
                        {
                            return false;
                        }
                    case '.':
                        {
                            return false;
                        }
                    case ':':
                        {
                            return false;
                        }
                    case '|':
                        {
                            return false;
                        }
                    case '/':
                        {
                            return false;
                        }
                    case '\\':
                        {
                            return false;
                        }
                    case '-':
                        {
                            return false;
                        }
                    case '!':
                        {
                            return false;
                        }
                    case '"':
                        {
                            return false;
                        }
                    case '*':
                        {
                            return false;
                        }
                    case '+':
                        {
                            return false;
                        }
                    case '_':
                        {
                            return false;
                        }
                }
            }
            // Reached only when no character matched any case above.
            return true;

        }
    }
}
