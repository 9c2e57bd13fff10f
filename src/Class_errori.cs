/*
 * Keeps a text error log at MainActivity.percorso_file_errori. scrivi_errore appends "zona;errore"
 * lines, presenza_errore reports whether the file holds any text, invia_errore offers the file to
 * a mail app through a chooser, and azzera_errori empties it. The static flag errore_inivato links
 * the last two, so the log is cleared only after a send has been started.
 */
using Android.Content;
using Android.Content.Res;
using Android.Support.V4.Content;
using System;
using System.IO;

namespace sistemi_lite_free
{
    class Class_errori
    {
        /// <summary>
        /// Static, so it is shared by every instance; invia_errore sets it and azzera_errori resets
        /// it.
        /// </summary>
        public static bool errore_inivato = false;
        /// <summary>
        /// Appends by reading the whole file and rewriting it with one line added. For example,
        /// zona "calcolo" and errore_try "x" add "calcolo;x" plus a newline. The reader is closed
        /// before the writer opens the same path, and the file must already exist.
        /// </summary>
        public void scrivi_errore(String zona, String errore_try)
        {
            StreamReader sr = new StreamReader(MainActivity.percorso_file_errori);
            String tutto_testo = "";
            using (sr)
            {
                tutto_testo = sr.ReadToEnd();
            }
            StreamWriter stre = new StreamWriter(MainActivity.percorso_file_errori);
            using (stre)
            {
                stre.Write(tutto_testo + zona + ";" + errore_try + System.Environment.NewLine);
            }
        }

        public void azzera_errori()
        {
            // Without an earlier invia_errore call this does nothing, so the log survives until it
            // has been offered by mail.
            if (errore_inivato == true)
            {
                StreamWriter stre = new StreamWriter(MainActivity.percorso_file_errori);
                using (stre)
                {
                    stre.Write("");
                }
                errore_inivato = false;
            }
        }

        public bool presenza_errore()
        {
            StreamReader sr = new StreamReader(MainActivity.percorso_file_errori);
            String tutto_testo = "";
            using (sr)
            {
                tutto_testo = sr.ReadToEnd();

            }
            // Any non-empty text makes the result true, since splitting it always yields at least
            // one piece.
            if (tutto_testo != "" && tutto_testo != null)
            {
                var righe = tutto_testo.Split(new[] { Environment.NewLine },StringSplitOptions.None);
                if(righe.Length > 0)
                {
                    //presente errore
                    return true;
                }
            }
            //nessun errore
            return false;
        }

        public void invia_errore(Android.App.Activity act)
        {
            Intent intent = new Intent(Intent.ActionSend);
            intent.PutExtra(Intent.ExtraEmail, new String[] { "errors@studio.example" });
            intent.PutExtra(Intent.ExtraSubject, "Errori sistemi pro");
            intent.SetType("message/rfc822");
            intent.PutExtra(Intent.ExtraText, "Erroro sistemi pro: ");
            // The attachment is a content URI that the app's FileProvider serves to the mail app.
            intent.PutExtra(Intent.ExtraStream, FileProvider.GetUriForFile(act, "sistemi_lite_free.sistemi_lite_free.fileprovider", new Java.IO.File(MainActivity.percorso_file_errori)));
            act.StartActivity(Intent.CreateChooser(intent, "Send e-mail"));

            //inviato email errori
            Class_errori.errore_inivato = true;
        }
    }
}
