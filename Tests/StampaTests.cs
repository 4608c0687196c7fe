/*
 * Prints a declaration with every section filled and checks the plain text that the Word document
 * writes on PrintOutOld. It first collects the stored text blocks, then sends the printout to a
 * folder taken from JALLATO_STAMPE. Finally it removes a picture the print needs and checks that
 * the failed print still closes the document.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using MotoreDati626;
using Package626;
using Xunit;

namespace Tests
{
    public class StampaTests
    {
        [Fact]
        public void StampaDellaDichiarazioneCompilata()
        {
            Dati626 Dati = new Dati626(Ambiente.NuoviDati());
            Dichiarazione D = new Dichiarazione();
            D.DatiSedeLegale.SetSedeLegale("", "", "STUDIO ROSSI", "VIA ROMA", "1", "00100", "ROMA", "RM", "06", "06", "333", "a@b.it", "RSSMRA", "0123", "", "", 1990);
            D.DatiDatoriLavoro.Add(new DatoreLavoro("", "", "Rossi", "Mario", "Roma", new DateTime(1960, 1, 1), true, false, false, ""));
            D.DatiDipendenti.Add(new Dipendente("", "", "Verdi", "Anna", "Roma", new DateTime(1990, 2, 3), "", "Indeterminato", "F", "Italiana", "Assistente", true, false, "FT"));
            D.DatiRSPP.SetRSPP("", "Rossi", "Mario", "01/01/2020", "Roma", new DateTime(1960, 1, 1), "Corso RSPP", "", "Datore di lavoro svolge RSPP");
            RisposteAI AI = new RisposteAI();
            // The two numbers 2 and 4 come out in the printout as 8 followed by C, as the expected
            // row further down shows.
            AI.Add(new RispostaAI("AI1", "", "Sono presenti estintori in numero adeguato?", "NO", "", "", "Installare estintori in numero adeguato.", 2, 4));
            D.SetRisposteAI(AI);
            D.DatiRiuniti.Add(new Riunito("", "", 3, "Guanti in nitrile", "SI", "Annuale", ""));
            D.ListaAdempimenti.Add(new Adempimento("RI1", "", "Usare i guanti", "Rischio biologico", "Urgenti"));

            RichTextBox Premessa = new RichTextBox();
            Premessa.Text = "Premessa dello studio";
            PrintDichiarazione PR = new PrintDichiarazione(D, Premessa, new ProgressBar(), Dati.Dati, new TextBox());
            // Loads the text blocks Testi0, Testi1 and so on in order, stopping at the first
            // missing index.
            for (int i = 0; File.Exists(Dati.Testi + i); i++)
                using (Stream s = File.OpenRead(Dati.Testi + i)) PR.AddTesto(((Testi)new BinaryFormatter().Deserialize(s)).Testo);
            string Cartella = Path.Combine(Dati.Dati, "Stampe");
            // PrintOutOld writes its text file into the folder named by this variable. The folder
            // is new, so the first file found is this printout.
            Environment.SetEnvironmentVariable("JALLATO_STAMPE", Cartella);
            PR.Print("Stampante");

            string T = File.ReadAllText(Directory.GetFiles(Cartella)[0]);
            Assert.Contains("Premessa dello studio", T);
            // Table rows appear as one line each, with their cells separated by tabs.
            Assert.Contains("Studio\tSTUDIO ROSSI", T);
            Assert.Contains("Lavoratore\tVerdi Anna\tAssistente (Indeterminato)", T);
            Assert.Contains("Sono presenti estintori in numero adeguato?\tInstallare estintori in numero adeguato.\t8\tC", T);
            Assert.Contains("3\tGuanti in nitrile\tSI\tAnnuale", T);
            Assert.Contains("Rischio biologico\tUsare i guanti\tUrgenti", T);
            Assert.Contains("Gli infortuni sono annotati nel registro", T);
            Assert.Contains(D.DatiSedeLegale.ToText(), T);

            // A step that fails still closes Word's document.
            File.Delete(Path.Combine(Dati.Dati, "Database", "AIO.bmp"));
            PR = new PrintDichiarazione(D, Premessa, new ProgressBar(), Dati.Dati, new TextBox());
            Assert.Throws<FileNotFoundException>(() => PR.Print("Stampante"));
            // The private oDoc field is read by reflection to check that the document was closed
            // despite the failure.
            Assert.True(((Microsoft.Office.Interop.Word._Document)typeof(PrintDichiarazione).GetField("oDoc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(PR)).Chiuso);
        }
    }
}
