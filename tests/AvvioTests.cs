/*
 * Starts the program through its non-public static Main to check the first run without a key, then
 * drives the activation form with bad keys. The first test hooks Application.Idle so that, once
 * the message loop is running, the handler reads the product code box of the first open form and
 * closes that form; the assertions then check what it captured. The second test shows
 * FormAttivazione directly and clicks its button once per key, each click inside its own Dialoghi.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TorraZo.Attivazione;
using Xunit;

namespace TorraZo.Tests
{
    [Collection("UI")]
    public class AvvioTests
    {
        [Fact]
        public void LAvvioScriveIlCodiceProdottoEApreLAttivazioneSenzaChiave()
        {
            // A fresh folder means neither the Cpd nor the Atv file exists before Main runs.
            string dir = Ambiente.CartellaNuova();
            Ambiente.PuntaA(dir);
            Form aperta = null;
            string codiceMostrato = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Unhooking first stops the handler from running again at a later idle moment,
                // when OpenForms may already be empty.
                Application.Idle -= idle;
                aperta = Application.OpenForms[0];
                codiceMostrato = Ambiente.Campo<TextBox>(aperta, "textBoxCodiceProdotto").Text;
                aperta.Close();
            };
            Application.Idle += idle;

            // This call blocks while Main's message loop runs; closing the form from the idle
            // handler is how the test lets it return.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            Assert.IsType<FormAttivazione>(aperta);
            Assert.True(File.Exists(Path.Combine(dir, "Cpd", "AboutFlr.gcf")));
            // The shown code must equal a second, separate generation, so GeneraCodiceProdotto has
            // to give the same value on each call.
            Assert.Equal(new Autenticazione().GeneraCodiceProdotto(), codiceMostrato);
            Assert.False(File.Exists(Path.Combine(dir, "Atv", "AboutFlr.gcf")));
        }

        [Fact]
        public void UnaChiaveErrataOVuotaERifiutataENienteVieneScritto()
        {
            Ambiente.PuntaA(Ambiente.CartellaNuova());
            using (var form = new FormAttivazione("ABC123"))
            {
                form.Show();
                foreach (string chiave in new[] { "chiave-sbagliata", "" })
                {
                    Ambiente.Campo<TextBox>(form, "textBoxChiave").Text = chiave;
                    using (var dialoghi = new Dialoghi())
                    {
                        Ambiente.Campo<Button>(form, "buttonAttiva").PerformClick();
                        // Assert.Single also proves that each click raises exactly one modal
                        // window.
                        Assert.Equal(Ambiente.Rm.GetString("Chiave_non_valida"), Assert.Single(dialoghi.Testi));
                    }
                }
                // A rejected key leaves the activation form open.
                Assert.True(form.Visible);
                Assert.False(File.Exists(PercorsiFileStringhe.fileChiaveAttivazione));
            }
        }
    }
}
