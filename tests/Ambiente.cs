using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace TorraZo.Tests
{
    /// <summary>Every test that opens a form runs in this one collection, never in parallel.</summary>
    [CollectionDefinition("UI", DisableParallelization = true)]
    public class CollezioneUI { }

    static class Ambiente
    {
        /// <summary>Exceptions that reach the message loop; without this handler Mono would show a modal dialog.</summary>
        public static readonly List<Exception> Errori = new List<Exception>();

        static Ambiente()
        {
            Application.ThreadException += (s, e) => Errori.Add(e.Exception);
        }

        public static readonly ResourceManager Rm = new ResourceManager("TorraZo.Resources.Resource", typeof(FormDB).Assembly);

        /// <summary>Under the test host Application.StartupPath is not the output folder, so every path is set here.</summary>
        public static void PuntaA(string cartella)
        {
            PercorsiFileStringhe.fixPath = cartella;
            PercorsiFileStringhe.PathDati = cartella;
            PercorsiFileStringhe.PathDb = cartella + "/DbXml/";
            PercorsiFileStringhe.PathImmaginiTabPage = cartella + "/ImmaginiTabPage/";
            PercorsiFileStringhe.PathImmagini = cartella + "/Immagini/";
            PercorsiFileStringhe.PathSchemi = cartella + "/Schemi/";
            PercorsiFileStringhe.PathCodiceProdotto = cartella + "/Cpd";
            PercorsiFileStringhe.fileCodiceProdotto = cartella + "/Cpd/AboutFlr.gcf";
            PercorsiFileStringhe.PathAttivazioneProdotto = cartella + "/Atv";
            PercorsiFileStringhe.fileChiaveAttivazione = cartella + "/Atv/AboutFlr.gcf";
            PercorsiFileStringhe.DbLingue = cartella + "/DbXml/Lingue.xml";
            PercorsiFileStringhe.fixSubPath = cartella + "/Modelli/";
        }

        public static string Uscita
        {
            get { return Path.GetDirectoryName(new Uri(typeof(Ambiente).Assembly.CodeBase).LocalPath); }
        }

        public static string CartellaNuova()
        {
            string dir = Path.Combine(Path.GetTempPath(), "torrazo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static object Invoca(object o, string nome, params object[] argomenti)
        {
            return o.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argomenti);
        }
    }

    /// <summary>
    /// While it lives, every modal window that opens (a MessageBox, a dialog) is answered from a
    /// timer on the UI thread: its text is recorded and Risposta gives its result.
    /// </summary>
    sealed class Dialoghi : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Testi = new List<string>();
        public Func<Form, DialogResult> Risposta = f => DialogResult.OK;

        public Dialoghi()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    var testo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Testi.Add(testo != null ? (string)testo.GetValue(f) : f.Text);
                    f.DialogResult = Risposta(f);
                }
            };
            timer.Start();
        }

        /// <summary>Answers Mono's file dialog: types the path in its file name box and presses Save or Open.</summary>
        public static DialogResult ScegliFile(Form dialogo, string percorso, List<string> proposte = null)
        {
            var controlli = Tutti(dialogo).ToList();
            var nome = controlli.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox));
            proposte?.Add(nome.Text);
            nome.Text = percorso;
            controlli.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            return DialogResult.OK;
        }

        static IEnumerable<Control> Tutti(Control c)
        {
            foreach (Control figlio in c.Controls)
            {
                yield return figlio;
                foreach (Control nipote in Tutti(figlio))
                    yield return nipote;
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
