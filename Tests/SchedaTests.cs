/*
 * Drives the real windows through their event handlers. Private handlers are invoked by reflection
 * with null event arguments, and message boxes are closed by a timer so that modal dialogs do not
 * block the test. Each test builds a main window and a declaration card over a data folder from
 * Ambiente.NuoviDati. It then sets controls by name, changes the tree selection so the open editor
 * writes back, and checks the declaration in memory or reloaded from the folder. Tree node and tab
 * indexes, control names and menu positions are tied to the layout the windows build.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jallato;
using MotoreDati626;
using Package626;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The windows as the program joins them: the main window, the card of a declaration and the side panel.
    /// </summary>
    public class SchedaTests
    {
        /// <summary>
        /// Searches all nested controls by name. First throws if no control has that name.
        /// </summary>
        static T Trova<T>(Control C, string Nome) where T : Control
        {
            return (T)C.Controls.Find(Nome, true).First();
        }

        /// <summary>
        /// Fires the private link handler of a control with a null sender.
        /// </summary>
        static void Link(Control C, string Nome)
        {
            Evento(C, Nome + "_LinkClicked", null);
        }

        /// <summary>
        /// Calls a private instance handler with the given sender and null event arguments. A
        /// misspelt name makes GetMethod return null, so Invoke fails with a
        /// NullReferenceException.
        /// </summary>
        static void Evento(Control C, string Metodo, object Mittente)
        {
            C.GetType().GetMethod(Metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C, new object[] { Mittente, null });
        }

        /// <summary>
        /// Runs A, closing the message boxes it shows; returns their texts.
        /// </summary>
        static string[] Messaggi(Action A)
        {
            var Testi = new System.Collections.Generic.List<string>();
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the message
            // loop that a modal message box runs while A is waiting.
            Timer T = new Timer { Interval = 100 };
            T.Tick += delegate
            {
                // The open forms are copied before closing any of them, because closing changes
                // Application.OpenForms. The form type name and the private text field belong to
                // the Windows Forms implementation in use.
                foreach (Form M in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    Testi.Add((string)M.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(M));
                    M.Close();
                }
            };
            T.Start();
            // Disposing in finally stops the timer even when A throws.
            try { A(); } finally { T.Dispose(); }
            return Testi.ToArray();
        }

        static FormScheda626 Scheda(string Cartella, out Form1 Principale)
        {
            Principale = new Form1(Cartella);
            // The card and the main window use the same folder, so a save made through the card
            // shows up in the main window's menu. Show is needed before the controls can be found
            // and edited.
            FormScheda626 S = new FormScheda626(Principale, new Dati626(Cartella), new Dichiarazione());
            S.Show();
            return S;
        }

        [Fact]
        public void SchedaSalvataRiapertaEdEliminata()
        {
            string Cartella = Ambiente.NuoviDati();
            Form1 F;
            FormScheda626 S = Scheda(Cartella, out F);
            // The second item of the first menu lists saved declarations. It starts empty, which
            // shows the folder holds none yet.
            MenuItem Apri = F.Menu.MenuItems[0].MenuItems[1];
            Assert.Equal(0, Apri.MenuItems.Count);

            Trova<DateTimePicker>(S, "Data").Value = new DateTime(2026, 5, 4);
            Trova<TextBox>(S, "AT2Q").Text = "1";
            // Both document boxes start ticked, so unticking DOC1 gives a choice that can be told
            // apart after reloading.
            Assert.True(Trova<CheckBox>(S, "DOC1").Checked && Trova<CheckBox>(S, "DOC2").Checked);
            Trova<CheckBox>(S, "DOC1").Checked = false;
            S.AddRiunito(new Riunito("", "", 3, "Guanti in nitrile", "SI", "Annuale", ""));
            // The answer handler is fed the text box as sender. After saving, the AM1 answer
            // carries its question text.
            Evento(S, "T2_Click", Trova<TextBox>(S, "AM1S"));
            Evento(S, "T3_Click", Trova<TextBox>(S, "PS1N"));
            S.Salva();

            // Reads from a new Dati626 over the folder, so the assertions check what reached disk,
            // not the card's memory.
            Dichiarazione D = new Dati626(Cartella).RequestPacchetto(new Dichiarazioni()).Extract(0);
            Assert.Equal(new DateTime(2026, 5, 4), D.Data.Date);
            Assert.Equal("Guanti in nitrile", D.DatiRiuniti.Extract(0).Descrizione);
            Assert.Equal("1", D.ATRisposte.Extract("AT2Q").Quantità);
            Assert.Equal("I pavimenti sono lavabili e privi di irregolarità?", D.AMRisposte.Extract("AM1").Testo);
            Assert.Equal("È presente la cassetta di pronto soccorso?", D.PSRisposte.Extract("PS1").Testo);
            // The live menu gains the saved declaration, and so does a main window rebuilt from
            // the folder.
            Assert.Equal(1, Apri.MenuItems.Count);
            Assert.Equal(1, new Form1(Cartella).Menu.MenuItems[0].MenuItems[1].MenuItems.Count);
            FormScheda626 Riaperta = new FormScheda626(F, new Dati626(Cartella), D);
            Riaperta.Show();
            Assert.False(Trova<CheckBox>(Riaperta, "DOC1").Checked);
            Assert.True(Trova<CheckBox>(Riaperta, "DOC2").Checked);

            // Deleting removes the declaration from disk as well, so a fresh read finds none.
            S.Elimina();
            Assert.True(S.Eliminata);
            Assert.Equal(0, new Dati626(Cartella).RequestPacchetto(new Dichiarazioni()).Count);
        }

        [Fact]
        public void GradoDelRischioAggiungeLaPrescrizione()
        {
            Form1 F;
            FormScheda626 S = Scheda(Ambiente.NuoviDati(), out F);
            TabControl T = Trova<TabControl>(S, "tabControl1");
            // Eight tabs before any risk grade is set.
            Assert.Equal(8, T.TabPages.Count);
            // Setting the grade to 3 fills a read-only field and inserts a "Prescrizioni" tab just
            // before "Documenti", pushing Documenti to index 8. It also adds one obligation with
            // the risk's text.
            Trova<NumericUpDown>(S, "RI1P").Value = 3;
            Assert.Equal("B", Trova<TextBox>(S, "RI1I").Text);
            Assert.True(Trova<TextBox>(S, "RI1I").ReadOnly);
            Assert.Equal("Prescrizioni", T.TabPages[7].Text);
            Assert.Equal("Documenti", T.TabPages[8].Text);
            Assert.Equal("Rischio biologico da contatto con sangue e saliva", S.DC.ListaAdempimenti.Extract(0).RischioTXT);
            // Lowering the grade to 1 removes both the obligation and the extra tab.
            Trova<NumericUpDown>(S, "RI1P").Value = 1;
            Assert.Equal(0, S.DC.ListaAdempimenti.Count);
            Assert.Equal(8, T.TabPages.Count);
        }

        [Fact]
        public void EditoriDatiStudioSalvanoAlCambioDiVoce()
        {
            Form1 F;
            FormScheda626 S = Scheda(Ambiente.NuoviDati(), out F);
            TreeView L = Trova<TreeView>(S, "ListaStudio");
            // Tab 1 holds the studio tree. Picking another node makes the open editor write its
            // fields into the declaration.
            Trova<TabControl>(S, "tabControl1").SelectedIndex = 1;

            L.SelectedNode = L.Nodes[0];
            Trova<TextBox>(S, "Studio").Text = "STUDIO ROSSI";
            Trova<TextBox>(S, "InizioAtt").Text = "1990";
            // Node 7 edits the doctor.
            L.SelectedNode = L.Nodes[7];
            Trova<RadioButton>(S, "radioButton1").Checked = true;
            Trova<TextBox>(S, "Cognome").Text = "Bianchi";
            // A date that does not read is reported when the panel is left.
            Trova<TextBox>(S, "DataNascita").Text = "31/02/1970";
            // February 31 does not exist, so leaving the panel raises exactly one message. Without
            // Messaggi the modal box would block the test. The later assertions show the surname
            // typed before it is kept.
            Assert.Equal(new[] { "La data di nascita introdotta non è corretta" }, Messaggi(() => L.SelectedNode = L.Nodes[3]));
            Trova<TextBox>(S, "Cognome").Text = "Verdi";
            Trova<TextBox>(S, "Nome").Text = "Anna";
            Trova<TextBox>(S, "LuogoNascita").Text = "Roma";
            // Uses the current culture's short date format, so the text parses wherever the test
            // runs.
            Trova<TextBox>(S, "DataNascita").Text = new DateTime(1990, 2, 3).ToShortDateString();
            Trova<TextBox>(S, "Mansione").Text = "Assistente";
            Trova<TextBox>(S, "Qualifica").Text = "ASO";
            // On node 3 the button adds the worker. Its Mansione and Qualifica are also collected
            // into the declaration's separate lists.
            Trova<Button>(S, "button1").PerformClick();
            L.SelectedNode = L.Nodes[0];

            Assert.Equal("STUDIO ROSSI", S.DC.DatiSedeLegale.StudioOdontoiatrico);
            Assert.True(S.DC.DatiMedico.SI);
            Assert.Equal("Bianchi", S.DC.DatiMedico.Cognome);
            Assert.Equal("Assistente", S.DC.DatiDipendenti.Extract(0).Mansione);
            Assert.Equal("Assistente", S.DC.DatiDipendenti.Mansioni.Extract(0));
            Assert.Equal("ASO", S.DC.DatiDipendenti.Qualifiche.Extract(0));

            // The worker becomes the workers' representative through the import window.
            L.SelectedNode = L.Nodes[6];
            // The representative's editor on node 6 is the UserPack that holds the Cognome box.
            UserPack U = (UserPack)Trova<TextBox>(S, "Cognome").Parent;
            Link(U, "linkLabel3");
            FormSeleziona Sel = Application.OpenForms.OfType<FormSeleziona>().Last();
            ListView Lista = Trova<ListView>(Sel, "Lista");
            // Both FocusedItem and Selected are set, so the selection window sees the first entry,
            // the worker just added, as chosen.
            Lista.FocusedItem = Lista.Items[0];
            Lista.Items[0].Selected = true;
            Link(Sel, "linkLabel1");
            Assert.Equal("Verdi", Trova<TextBox>(S, "Cognome").Text);
            L.SelectedNode = L.Nodes[0];
            Assert.True(S.DC.DatiRappresentante.SI);
            Assert.Equal("Anna", S.DC.DatiRappresentante.Nome);

            // The employer taken as RSPP stays in the saved declaration.
            S.DC.DatiDatoriLavoro.Add(new DatoreLavoro("", "", "Rossi", "Mario", "Roma", new DateTime(1960, 1, 1), true, false, false, ""));
            // Saving before the import lets the last assertion compare the RSPP's IdDichiarazione
            // with a saved declaration's Id.
            S.Salva();
            L.SelectedNode = L.Nodes[5];
            Trova<RadioButton>(S, "radioButton1").Checked = true;
            // Node 5 shows a UsRSPP inside PannelloStudio, and its link opens the list of
            // employers.
            Link(Trova<Panel>(S, "PannelloStudio").Controls.OfType<UsRSPP>().Single(), "linkLabel3");
            Sel = Application.OpenForms.OfType<FormSeleziona>().Last();
            Lista = Trova<ListView>(Sel, "Lista");
            Lista.FocusedItem = Lista.Items[0];
            Lista.Items[0].Selected = true;
            Link(Sel, "linkLabel1");
            L.SelectedNode = L.Nodes[0];
            Assert.Equal("Rossi", S.DC.DatiRSPP.Cognome);
            Assert.NotEqual("", S.DC.Id);
            Assert.Equal(S.DC.Id, S.DC.DatiRSPP.IdDichiarazione);
        }

        [Fact]
        public void RegistroInfortuniConLaVoce()
        {
            Form1 F;
            FormScheda626 S = Scheda(Ambiente.NuoviDati(), out F);
            TreeView L = Trova<TreeView>(S, "ListaStudio");
            Trova<TabControl>(S, "tabControl1").SelectedIndex = 1;
            Trova<TextBox>(S, "InizioAtt").Text = "1990";
            // Node 11 edits the injury register. InizioAtt was set beforehand on the studio panel.
            L.SelectedNode = L.Nodes[11];
            Trova<TextBox>(S, "Vidimazione").Text = new DateTime(2020, 1, 2).ToShortDateString();
            Trova<RadioButton>(S, "radioButton1").Checked = true;
            // Opens the entry window. Its button1 confirms the day, month, year and number of days
            // typed in.
            Trova<Button>(S, "button1").PerformClick();
            FormVoceRG V = Application.OpenForms.OfType<FormVoceRG>().Last();
            Trova<TextBox>(V, "Giorno").Text = "4";
            Trova<TextBox>(V, "Mese").Text = "3";
            Trova<TextBox>(V, "Anno").Text = "2021";
            Trova<TextBox>(V, "Giorni").Text = "2";
            Trova<Button>(V, "button1").PerformClick();
            // An entry saved without a Mansione is edited, not added again.
            ListView Lista = Trova<ListView>(S, "Lista");
            Lista.FocusedItem = Lista.Items[0];
            // With the first row focused, button2 reopens that entry. Confirming it again keeps
            // the count at one.
            Trova<Button>(S, "button2").PerformClick();
            V = Application.OpenForms.OfType<FormVoceRG>().Last();
            Trova<TextBox>(V, "Mansione").Text = "Igienista";
            Trova<Button>(V, "button1").PerformClick();
            Assert.Equal(1, S.DC.DatiRGInfortuni.Count);
            L.SelectedNode = L.Nodes[0];
            Assert.Equal(new DateTime(2020, 1, 2), S.DC.DatiRGInfortuni.Vidimazione);
            Assert.True(S.DC.DatiRGInfortuni.SI);
            Assert.Equal("Igienista", S.DC.DatiRGInfortuni.Extract(0).Mansione);
        }

        [Fact]
        public void NotaDellAttrezzaturaTornaNellaRisposta()
        {
            Form1 F;
            FormScheda626 S = Scheda(Ambiente.NuoviDati(), out F);
            Trova<TextBox>(S, "AT1Q").Text = "1";
            TextBox Nota = Trova<TextBox>(S, "AT1N");
            // The note window is opened directly on the note box AT1N. Confirming writes the text
            // back into that box.
            new FormNota(S, Nota, Nota.Text).Show();
            FormNota N = Application.OpenForms.OfType<FormNota>().Last();
            Trova<TextBox>(N, "Nota").Text = "Riunito Castellini";
            Trova<Button>(N, "button1").PerformClick();
            S.Salva();
            // The note is stored on the answer keyed by the quantity box AT1Q, which was given a
            // quantity first.
            Assert.Equal("Riunito Castellini", S.DC.ATRisposte.Extract("AT1Q").Nota);
        }

        [Fact]
        public void StampaFermataDallaLicenza()
        {
            Form1 F;
            FormScheda626 S = Scheda(Ambiente.NuoviDati(), out F);
            // The private FStampa field is given a new FormStampainCorso by reflection before
            // SaveToPrint is called.
            typeof(FormScheda626).GetField("FStampa", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(S, new FormStampainCorso());
            // The new data folder has no valid licence, so printing stops. The check uses
            // StartsWith because the message can continue beyond this text.
            Exception e = Assert.Throws<Exception>(() => S.SaveToPrint());
            Assert.StartsWith("La licenza introdotta non è valida", e.Message);
        }

        [Fact]
        public void TelecomandoApreIRischiDellAttività()
        {
            string Cartella = Ambiente.NuoviDati();
            Form1 F = new Form1(Cartella);
            F.Show();
            FormTelecomando T = new FormTelecomando(F, new Dati626(Cartella));
            T.MdiParent = F;
            T.Show();
            // Ticking an activity opens exactly one FormCompilaRischi as a child of the main
            // window, listing that activity's two risks.
            Trova<TreeView>(T, "ListaAttività").Nodes[1].Checked = true;
            FormCompilaRischi C = F.MdiChildren.OfType<FormCompilaRischi>().Single();
            string[] Voci = C.Controls.Find("PanRis", true).First().Controls.OfType<CheckBox>().Select(c => c.Text).ToArray();
            Assert.Equal(new[] { "Puntura con aghi e strumenti taglienti", "Esposizione a disinfettanti" }, Voci);
            Assert.Equal("Attività : Chirurgia orale", Trova<Label>(C, "Intestazione").Text);
            // Unticking a risk rebuilds the preventions and the DPI, disposing the old boxes.
            CheckBox Prevenzione = Trova<Panel>(C, "PanPrev").Controls.OfType<CheckBox>().First();
            CheckBox DPI = Trova<Panel>(C, "PanDPI").Controls.OfType<CheckBox>().First();
            ((CheckBox)Trova<Panel>(C, "PanRis").Controls[0]).Checked = false;
            Assert.True(Prevenzione.IsDisposed && DPI.IsDisposed);
            // Ticking another activity still leaves a single risk window, now headed with the new
            // activity.
            Trova<TreeView>(T, "ListaAttività").Nodes[0].Checked = true;
            Assert.Equal("Attività : Igiene orale", Trova<Label>(F.MdiChildren.OfType<FormCompilaRischi>().Single(), "Intestazione").Text);
        }
    }
}
