/*
 * Checks the declaration being edited, prints it, and fills the form's tabs back from the stored
 * declaration held in Corrente. Stampa opens the progress window FStampa, disables the tabs and
 * calls SaveToPrint, which runs one check or copy step at a time. If a step fails, SaveToPrint
 * records the tab in TP and the ListaStudio node in PG and rethrows; Stampa then moves the user to
 * that tab and node. If every step passes, a lowest-priority thread starts Stampata, which hands
 * the printing back to the form's thread. The remaining methods keep Corrente.DatiRiuniti and
 * ListaRiuniti in step, row for row, and copy stored answers into panel controls, matching each
 * control by its Name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MotoreDati626;
using Package626;
using System.IO;
using System.Threading;
using System.Runtime.Serialization.Formatters.Binary;

namespace Jallato
{
	/// <summary>
	/// Descrizione di riepilogo per Scheda626.
	/// </summary>
	public partial class FormScheda626 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. Each failure sets TP,
        /// and for tab 1 also PG, so that Stampa can show where the problem is. Most steps add 1 to
        /// the progress bar. With every step passing, Progresso ends at 22 (1 licence step, 12
        /// section checks, 8 copy steps and 1 prescriptions step) on a bar whose range Stampa sets
        /// to 0–100.
        /// </summary>
        public void SaveToPrint()
        {
            // Counts completed steps, not a percentage. When the user lets printing go on past a
            // missing fire or first-aid officer, that step adds nothing, so the count ends one
            // lower.
            int Progresso = 0;
            try
            {
                FStampa.SetValue(Progresso);
                // The studio data is saved before the licence check runs. This step is skipped
                // when UDatiStudio is null.
                if(UDatiStudio!= null)  UDatiStudio.Save();
                // When the licence can't run, the progress window is closed here before the
                // exception is thrown. The catch below then sends the user to tab 1, node 0.
                if (!Corrente.DatiSedeLegale.CanRun)
                {
                    FStampa.Close();
                    throw new Exception("La licenza introdotta non è valida, introdurre la licenza corretta nella sezione Dati studio - Sede legale.");
                }
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                // TP is the tab index and PG is the ListaStudio node that Stampa selects. Only the
                // message is passed on, because a new Exception is thrown carrying just
                // tErrore.Message.
                TP = 1;
                PG = 0;
                throw new Exception(tErrore.Message);
            }
            try
            {
                // A failure in the legal-seat data leads to the same node 0 that the licence error
                // uses.
                Corrente.DatiSedeLegale.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 1;
                PG = 0;
                throw new Exception(tErrore.Message);
            }
            try
            {
                // From here on, PG follows the section order: operational seat 1, employers 2,
                // employees 3, managers 4, RSPP 5, representative 6, doctor 7, fire officers 8,
                // first-aid officers 9, company positions 10, accident register 11.
                Corrente.DatiSedeOperativa.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 1;
                PG = 1;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.DatiDatoriLavoro.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 1;
                PG = 2;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.DatiDipendenti.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 1;
                PG = 3;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.DatiDirigenti.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 1;
                PG = 4;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.DatiRSPP.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 1;
                PG = 5;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.DatiRappresentante.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 1;
                PG = 6;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.DatiMedico.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 1;
                PG = 7;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.DatiAddettiAI.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                // A failed fire-officer check isn't fatal. If the user answers Yes, the exception
                // is swallowed and checking goes on. Only No sends the user to node 8.
                if (MessageBox.Show("Si ritiene che debba essere nominato almeno un addetto antincendio. Tale figura può essere ricoperta dal datore di lavoro stesso o da un lavoratore che è sempre presente negli orari di apertura dello studio. Per maggiore sicurezza, dovrebbero essere nominati almeno due addetti, per assicurare la presenza di almeno un addetto anche in caso di assenza dell’altro (per esempio per malattia, per ferie, ecc.),Continuare con la stampa del documento?","Addetti antincendio",MessageBoxButtons.YesNo)==DialogResult.No)
                {
                    TP = 1;
                    PG = 8;
                    throw new Exception(tErrore.Message);
                }
            }
            try
            {
                Corrente.DatiAddettiPS.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                // This is the same choice for first-aid officers. No sends the user to node 9, and
                // Yes carries on without advancing the progress bar.
                if (MessageBox.Show("Si ritiene che debba essere nominato almeno un addetto al primo soccorso. Tale figura può essere ricoperta dal datore di lavoro stesso o da un lavoratore che è sempre presente negli orari di apertura dello studio. Per maggiore sicurezza, dovrebbero essere nominati almeno due addetti, per assicurare la presenza di almeno un addetto anche in caso di assenza dell’altro (per esempio per malattia, per ferie, ecc.),Continuare con la stampa del documento?", "Addetti primo soccorso", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    TP = 1;
                    PG = 9;
                    throw new Exception(tErrore.Message);
                }
            }
            try
            {
                Corrente.DatiPosizioniAziendali.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 1;
                PG = 10;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.DatiRGInfortuni.CheckToPrint();
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 1;
                PG = 11;
                throw new Exception(tErrore.Message);
            }
            try
            {
                // This catch doesn't set TP, and neither does the SetId one, so Stampa selects
                // whatever tab TP already holds.
                Corrente.SetData(Data.Value);
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                throw new Exception(tErrore.Message);
            }
            try
            {
                // Passes Corrente's own Id back to SetId.
                Corrente.SetId(Corrente.Id);
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                throw new Exception(tErrore.Message);
            }
            try
            {
                // Copies the answers on each tab into Corrente. A failure maps to tab 2 for AT, 3
                // for AM, 4 for AI, 5 for PS and 6 for RI.
                Corrente.SetRisposteAT(GetRisposteAT());
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 2;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.SetRisposteAM(GetRisposteAM());
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 3;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.SetRisposteAI(GetRisposteAI());
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 4;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.SetRispostePS(GetRispostePS());
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 5;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.SetRisposteRI(GetRisposteRI());
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                TP = 6;
                throw new Exception(tErrore.Message);
            }
            try
            {
                Corrente.SetRisposteDoc(GetRisposteDOC());
                FStampa.SetValue(Progresso += 1);
            }
            catch (Exception tErrore)
            {
                // A failure in the documents step points at the last tab, because Documenti is
                // kept last when the prescriptions tab is inserted.
                TP = tabControl1.TabPages.Count-1;
                throw new Exception(tErrore.Message);
            }

            //Adempimenti
            Adempimento A;
            // Relies on PannelloAdempimenti.Controls[j] being the group for the j-th prescription,
            // which holds because CompilaAdempimenti builds the groups in list order.
            for (int j = 0; j < Corrente.ListaAdempimenti.Count; j++)
            {
                A = Corrente.ListaAdempimenti.Extract(j);
                if (A.Testo == "")
                {
                    // Resetting the scroll to 0,0 first makes the group's Location absolute, so
                    // the next line scrolls exactly to that group.
                    PannelloAdempimenti.AutoScrollPosition = new Point(0, 0);
                    PannelloAdempimenti.Controls[j].BackColor = Color.Yellow;
                    PannelloAdempimenti.AutoScrollPosition = PannelloAdempimenti.Controls[j].Location;
            
                    // Tab 7 is the index where CompilaAdempimenti inserts the prescriptions tab.
                    TP = 7;
                    // Controls[0] of the group is the read-only risk text box, because
                    // AddAdempimento adds it first.
                    throw new Exception("Non è stata compilata la prescrizione al rischio: " + PannelloAdempimenti.Controls[j].Controls[0].Text);
                }
                else
                {
                  // A filled entry gets the panel colour back, which clears any yellow left from
                  // an earlier failed attempt. Entries after the first empty one aren't reached.
                  PannelloAdempimenti.Controls[j].BackColor = PannelloAdempimenti.BackColor;
                }
            }
            FStampa.SetValue(Progresso += 1);
        }
        

        /// <summary>
        /// A new progress window is created on every call. The tabs stay disabled while SaveToPrint
        /// runs.
        /// </summary>
        public void Stampa()
        {
            FStampa = new FormStampainCorso();
            FStampa.SetMinMax(0, 100);
            FStampa.Show();
            this.tabControl1.Enabled = false;

            try
            {
                SaveToPrint();
            }
            catch (Exception tErrore)
            {
                // On failure the progress window is closed and the tabs are re-enabled. The user
                // is then taken to the tab in TP and, for tab 1, to node PG of ListaStudio, before
                // the message is shown.
                tabControl1.Enabled = true;
                FStampa.Close();
                tabControl1.SelectedIndex = TP;
                if (TP == 1) ListaStudio.SelectedNode = ListaStudio.Nodes[PG];
                MessageBox.Show(tErrore.Message);
                return;
            }


            // The thread only starts Stampata, which at once hands its work back to the form's
            // thread through Invoke.
            W = new ThreadStart(Stampata);
            T = new Thread(W);
            T.Priority = ThreadPriority.Lowest;
            T.Start();
            // The tabs are re-enabled without waiting for the print thread.
            this.tabControl1.Enabled = true;
        }

        /// <summary>
        /// Runs on the form's thread, either directly or through the Invoke below. It shows the
        /// printer dialog and prints only when the user confirms.
        /// </summary>
        public void Stampata()
        {
            // The printer dialog and the progress window belong to the form's thread: the print
            // thread hands the work over to it.
            if (InvokeRequired) { Invoke(new ThreadStart(Stampata)); return; }
            // Each call attaches a new, empty PrintDocument to the dialog.
            System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument();
            this.printDialog1.Document = pdoc;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // The printer object reports its progress into FStampa's bar and text box.
                PrintDichiarazione PR = new PrintDichiarazione(Corrente, richTextBox1, FStampa.progressBar1, Standalone.Dati, FStampa.textBox1);
                // Loads extra texts from files named Standalone.Testi followed by 0, 1, 2 and so
                // on, stopping at the first missing index. For example, if files 0 and 1 exist but
                // 2 doesn't, two texts are added, and a file 3 would be ignored.
                for (int i = 0; File.Exists(Standalone.Testi + i.ToString()); i++)
                    PR.AddTesto(PremessaOpen(Standalone.Testi + i.ToString()).Testo);
                PR.Print(printDialog1.PrinterSettings.PrinterName);
            }
            // The bar is filled and the window closed whether the user printed or cancelled.
            FStampa.progressBar1.Value = FStampa.progressBar1.Maximum;
            FStampa.Close();
        }

        /// <summary>
        /// Does the same work as Stampata but without Invoke. It runs only when the thread T is not
        /// Aborted, and T must already have been set by Stampa. Otherwise only the progress window
        /// is closed.
        /// </summary>
        public void StampaT()
        {
            if (T.ThreadState!= System.Threading.ThreadState.Aborted)
            {
                System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument();
                this.printDialog1.Document = pdoc;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    PrintDichiarazione PR = new PrintDichiarazione(Corrente, richTextBox1, FStampa.progressBar1, Standalone.Dati, FStampa.textBox1);
                    for (int i = 0; File.Exists(Standalone.Testi + i.ToString()); i++)
                        PR.AddTesto(PremessaOpen(Standalone.Testi + i.ToString()).Testo);
                    PR.Print(printDialog1.PrinterSettings.PrinterName);
                }
                FStampa.progressBar1.Value = FStampa.progressBar1.Maximum;
                FStampa.Close();
            }
            else FStampa.Close();
        }

        /// <summary>
        /// Reads one Testi object with BinaryFormatter. An empty file gives back a new, empty
        /// Testi. File.Open with FileMode.Open throws when the file is missing, which is why the
        /// callers check File.Exists first.
        /// </summary>
        Testi PremessaOpen(string FL)
        {
            Testi tPR = new Testi();
            Stream stream;
            stream = File.Open(FL, FileMode.Open);
            BinaryFormatter formatter = new BinaryFormatter();
            if (stream.Length > 0)
                tPR = (Testi)formatter.Deserialize(stream);
            stream.Close();
            return (tPR);
        }

        /// <summary>
        /// Eliminata is set only when DelPacchetto succeeds. If it fails, the error message is
        /// shown and the form stays open.
        /// </summary>
        public void Elimina()
        {
            
            try
            {
                Standalone.DelPacchetto(Corrente);
                Eliminata = true;
                this.Close();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Adds the item to the data and to the list in the same order, so a row's index in
        /// ListaRiuniti equals its position in DatiRiuniti. The edit and delete handlers depend on
        /// this.
        /// </summary>
        public void AddRiunito(Riunito R)
        {
            Corrente.DatiRiuniti.Add(R);
            // The columns are quantity, description, CEE, maintenance and notes, in that order.
            // StampaRiuniti builds its rows the same way.
            ListViewItem LV = new ListViewItem(new string[] { R.Quantita.ToString(), R.Descrizione, R.CEE, R.Manutenzione, R.Note }, -1);
            this.ListaRiuniti.Items.AddRange(new System.Windows.Forms.ListViewItem[] { LV });
        }

        public void UpdateRiunito(Riunito R, int Id)
        {
            // Overwrites every field of the stored item at position Id with the values from R. The
            // whole list is then rebuilt instead of editing a single row.
            Corrente.DatiRiuniti.Extract(Id).SetRiunito(R.IdRiunito,R.IdDichiarazione,R.Quantita,R.Descrizione,R.CEE,R.Manutenzione,R.Note);
            StampaRiuniti();
        }

        /// <summary>
        /// Rebuilds ListaRiuniti from scratch out of Corrente.DatiRiuniti, keeping the row index
        /// equal to the data index.
        /// </summary>
        public void StampaRiuniti()
        {
            this.ListaRiuniti.Items.Clear();
            for (int i = 0; i < Corrente.DatiRiuniti.Count;i++)
            {
                Riunito R = Corrente.DatiRiuniti.Extract(i);
                ListViewItem LV = new ListViewItem(new string[] { R.Quantita.ToString(), R.Descrizione, R.CEE, R.Manutenzione, R.Note }, -1);
                this.ListaRiuniti.Items.AddRange(new System.Windows.Forms.ListViewItem[] { LV });
            }
        }

        private void linkLabel5_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opens the item editor with a new Riunito and index -1.
            FormRiunito DPI = new FormRiunito(this, new Riunito(),-1);
            DPI.Show();
        }

        private void linkLabel6_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Does nothing when no row is focused. Otherwise the row index is used as the position
            // in DatiRiuniti.
            if (this.ListaRiuniti.FocusedItem==null) return;
            Riunito R = Corrente.DatiRiuniti.Extract(this.ListaRiuniti.FocusedItem.Index);
            FormRiunito DPI = new FormRiunito(this, R, this.ListaRiuniti.FocusedItem.Index);
            DPI.Show();
        }

        private void linkLabel7_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (this.ListaRiuniti.FocusedItem == null) return;
            Riunito R = Corrente.DatiRiuniti.Extract(this.ListaRiuniti.FocusedItem.Index);
            // The prompt shows a 1-based number, so row index 0 appears as "n° 1".
            if (MessageBox.Show("Eliminare il DPI n° " + (this.ListaRiuniti.FocusedItem.Index+1).ToString() + "?",
                "Eliminazione DPI",MessageBoxButtons.YesNo)==DialogResult.Yes)
            {
                // The item is removed from the data first and then from the list, both at the same
                // index, so the two stay aligned.
                Corrente.DatiRiuniti.RemoveAt(this.ListaRiuniti.FocusedItem.Index);
                this.ListaRiuniti.Items.RemoveAt(this.ListaRiuniti.FocusedItem.Index);
            }
        }

        /// <summary>
        /// Fills the form from Corrente: the date first, then each tab's panel in turn.
        /// </summary>
        private void RiempiDichiarazione()
        {
            Data.Value = Corrente.Data;

            //Riuniti
            RiempiRiuniti();

            //Attrezzature
            CompilaAttrezzature();

            //Rischi
            CompilaRischi();

            //Ambiente
            CompilaAmbiente();

            //Addetti AI
            CompilaAI();

            //Addetti PS
            CompilaPS();

            //Documenti
            CompilaDoc();

        }

        /// <summary>
        /// Stops at once when no AT answers are stored. The first 6 controls of the panel are
        /// skipped, and each row starts with a TextBox whose Name is the answer key.
        /// </summary>
        private void CompilaAttrezzature()
        {
            if (Corrente.ATRisposte.Count==0) return;
            TextBox CC;
            RispostaAT RAT;
            for (int i = 6; i < PannelloAttrezzature.Controls.Count; i++)
            {
                
                CC = (TextBox)this.PannelloAttrezzature.Controls[i];
                RAT = Corrente.ATRisposte.Extract(CC.Name);
                // An empty IdRisposta marks a row with no stored answer, and that row is left as
                // it is.
                if (RAT.IdRisposta != "")
                {
                    // The other fields of a row sit at fixed offsets from its first control: +2
                    // for CEE, +3 for maintenance and +4 for the note. The note box is made
                    // writable only around the assignment.
                    CC.Text = RAT.Quantità;
                    this.PannelloAttrezzature.Controls[i + 2].Text = RAT.CEE;
                    this.PannelloAttrezzature.Controls[i + 3].Text = RAT.Manutenzione;
                    ((TextBox)this.PannelloAttrezzature.Controls[i + 4]).ReadOnly = false;
                    this.PannelloAttrezzature.Controls[i + 4].Text = RAT.Nota;
                    ((TextBox)this.PannelloAttrezzature.Controls[i + 4]).ReadOnly = true;
                }
                // Moves i to the start of the next row. A row has 5 controls, or 6 when a
                // LinkLabel follows at +5. For example, starting at 6 with a LinkLabel at 11, i
                // becomes 11 and then 12 after the loop's increment.
                if (i + 5 < PannelloAttrezzature.Controls.Count)
                    if (PannelloAttrezzature.Controls[i + 5] is LinkLabel)
                        i += 5;
                    else
                        i += 4;
                else
                    i += 4;
            }
        }

        /// <summary>
        /// Stops when no RI answers are stored. The first 5 controls of the panel are skipped.
        /// </summary>
        private void CompilaRischi()
        {
            if (Corrente.RIRisposte.Count == 0) return;
            Control CC;
            RispostaRI RRI;
            for (int i = 5; i < PannelloRischi.Controls.Count; i++)
            {
                CC = this.PannelloRischi.Controls[i];
                // Every control's Name is tried as a key. When there's no answer, i moves forward
                // by just one control.
                RRI = Corrente.RIRisposte.Extract(CC.Name);
                if (RRI.IdRisposta != "")
                {
                    ((NumericUpDown)this.PannelloRischi.Controls[i + 1]).Value = Convert.ToDecimal(RRI.P);
                    ((NumericUpDown)this.PannelloRischi.Controls[i + 2]).Value = Convert.ToDecimal(RRI.G);
                    // A matched row has 5 controls: the key control, P at +1, G at +2 and two
                    // more. Adding 4 plus the loop's increment lands on the next row. Setting a
                    // NumericUpDown Value outside its Minimum–Maximum range throws
                    // ArgumentOutOfRangeException.
                    i += 4;
                }
            }
        }

        /// <summary>
        /// Each control in the panel is a container named by its answer key. Its Controls[1] is the
        /// SI box, [2] the NO box and [3] the note. There is no empty-list check here, so every
        /// container is looked up.
        /// </summary>
        private void CompilaAmbiente()
        {
            Control CC;
            RispostaAM RAM;
            for (int i = 0; i < PannelloAmbiente.Controls.Count; i++)
            {

                CC= this.PannelloAmbiente.Controls[i];
                RAM = Corrente.AMRisposte.Extract(CC.Name);
                // "SI" shows SI in green and clears the NO box. "NO" does the reverse in red. Any
                // other value leaves both boxes as they are, but the note is still overwritten
                // below.
                if (RAM.Esito == "SI")
                {
                    ((TextBox)CC.Controls[1]).ReadOnly = false;
                    ((TextBox)CC.Controls[2]).ReadOnly = false;
                    CC.Controls[2].Text = "";
                    CC.Controls[2].BackColor = Color.White;
                    CC.Controls[1].Text = "SI";
                    CC.Controls[1].BackColor = Color.GreenYellow;
                    ((TextBox)CC.Controls[1]).ReadOnly = true;
                    ((TextBox)CC.Controls[2]).ReadOnly = true;
                }
                else if (RAM.Esito == "NO")
                {
                    ((TextBox)CC.Controls[1]).ReadOnly = false;
                    ((TextBox)CC.Controls[2]).ReadOnly = false;
                    CC.Controls[2].Text = "NO";
                    CC.Controls[1].BackColor = Color.White;
                    CC.Controls[1].Text = "";
                    CC.Controls[2].BackColor = Color.Red;
                    ((TextBox)CC.Controls[1]).ReadOnly = true;
                    ((TextBox)CC.Controls[2]).ReadOnly = true;
                }
                CC.Controls[3].Text = RAM.Nota;
            }
        }

        /// <summary>
        /// Follows the same layout and SI/NO rules as CompilaAmbiente, using the fire-officer
        /// answers.
        /// </summary>
        private void CompilaAI()
        {
            Control CC;
            RispostaAI RAI;
            for (int i = 0; i < this.PannelloAI.Controls.Count; i++)
            {
                CC = this.PannelloAI.Controls[i];
                RAI = Corrente.AIRisposte.Extract(CC.Name);
                if (RAI.Esito == "SI")
                {
                    ((TextBox)CC.Controls[1]).ReadOnly = false;
                    ((TextBox)CC.Controls[2]).ReadOnly = false;
                    CC.Controls[2].Text = "";
                    CC.Controls[2].BackColor = Color.White;
                    CC.Controls[1].Text = "SI";
                    CC.Controls[1].BackColor = Color.GreenYellow;
                    ((TextBox)CC.Controls[1]).ReadOnly = true;
                    ((TextBox)CC.Controls[2]).ReadOnly = true;
                }
                else if (RAI.Esito == "NO")
                {
                    ((TextBox)CC.Controls[1]).ReadOnly = false;
                    ((TextBox)CC.Controls[2]).ReadOnly = false;
                    CC.Controls[2].Text = "NO";
                    CC.Controls[1].BackColor = Color.White;
                    CC.Controls[1].Text = "";
                    CC.Controls[2].BackColor = Color.Red;
                    ((TextBox)CC.Controls[1]).ReadOnly = true;
                    ((TextBox)CC.Controls[2]).ReadOnly = true;
                }
                CC.Controls[3].Text = RAI.Nota;
            }
        }

        /// <summary>
        /// Follows the same layout and SI/NO rules as CompilaAmbiente, using the first-aid answers.
        /// </summary>
        private void CompilaPS()
        {
            Control CC;
            RispostaPS RPS;
            for (int i = 0; i < this.PannelloPS.Controls.Count; i++)
            {
                CC = this.PannelloPS.Controls[i];
                RPS = Corrente.PSRisposte.Extract(CC.Name);
                if (RPS.Esito == "SI")
                {
                    ((TextBox)CC.Controls[1]).ReadOnly = false;
                    ((TextBox)CC.Controls[2]).ReadOnly = false;
                    CC.Controls[2].Text = "";
                    CC.Controls[2].BackColor = Color.White;
                    CC.Controls[1].Text = "SI";
                    CC.Controls[1].BackColor = Color.GreenYellow;
                    ((TextBox)CC.Controls[1]).ReadOnly = true;
                    ((TextBox)CC.Controls[2]).ReadOnly = true;
                }
                else if (RPS.Esito == "NO")
                {
                    ((TextBox)CC.Controls[1]).ReadOnly = false;
                    ((TextBox)CC.Controls[2]).ReadOnly = false;
                    CC.Controls[2].Text = "NO";
                    CC.Controls[1].BackColor = Color.White;
                    CC.Controls[1].Text = "";
                    CC.Controls[2].BackColor = Color.Red;
                    ((TextBox)CC.Controls[1]).ReadOnly = true;
                    ((TextBox)CC.Controls[2]).ReadOnly = true;
                }
                CC.Controls[3].Text = RPS.Nota;
            }
        }

        /// <summary>
        /// Only checkboxes are filled. A box with no stored answer, where IdRisposta is empty,
        /// keeps its current state.
        /// </summary>
        private void CompilaDoc()
        {
            Control CC;
            for (int i = 0; i < PannelloDocumenti.Controls.Count; i++)
            { 
                CC = PannelloDocumenti.Controls[i];
                if (CC is System.Windows.Forms.CheckBox)
                {
                    RispostaDoc R = Corrente.DocRisposte.Extract(CC.Name);
                    if (R.IdRisposta != "") ((System.Windows.Forms.CheckBox)CC).Checked = R.SI;
                }
            }
        }

        /// <summary>
        /// With no prescriptions, the tab is removed and tab 6 is selected. Otherwise the tab is
        /// inserted at index 7, but only when exactly 8 pages are present. The panel is then
        /// rebuilt in list order, which SaveToPrint's index check relies on.
        /// </summary>
        private void CompilaAdempimenti()
        {
            if (Corrente.ListaAdempimenti.Count==0)
            {
                tabControl1.TabPages.Remove(tabPageAdempimenti);
                tabControl1.SelectedIndex = 6;
            }
            else 
            {
                if(tabControl1.TabPages.Count==8)
                {
                    // Prescrizioni goes back before Documenti, which stays last.
                    tabControl1.TabPages.Insert(7, tabPageAdempimenti);
                }  
            }
            // Clears the old groups so that the group index matches the list index again.
            PannelloAdempimenti.Controls.Clear();

            for (int i = 0; i < Corrente.ListaAdempimenti.Count; i++)
            {
                    AddAdempimento(Corrente.ListaAdempimenti.Extract(i), i);
            }
        }

        /// <summary>
        /// Builds one 160-pixel group per prescription, stacked at y = 160 × i (for example, i = 2
        /// gives y = 320). Its children are, in order: [0] the read-only risk text, [1] the
        /// editable prescription, [2] the read-only schedule, and then three labels.
        /// </summary>
        private void AddAdempimento(Adempimento A, int i)
        {
            GroupBox G = new GroupBox();
            G.Name = A.IdRischio;
            G.Size=new Size(PannelloAdempimenti.Width-60,160);
            G.Location = new Point(0, G.Height*i);
            G.Text = "";
            PannelloAdempimenti.Controls.Add(G);

            TextBox pT;

            pT = new TextBox();
            pT.Size = new Size(G.Width-40-80, pT.Height);
            pT.Location = new Point(90, 20);
            pT.Font = new Font(pT.Font.FontFamily, 9);
            pT.Text = A.RischioTXT;
            pT.BackColor = Color.White;
            pT.ReadOnly = true;
            G.Controls.Add(pT);

            TextBox pT2 = new TextBox();
            pT2.Size = new Size(G.Width - 40-80, pT.Height*4);
            pT2.Location = new Point(90, pT.Location.Y+pT.Height);
            // The trailing "T" makes this box's name unique and lets T2_TextChanged recover
            // IdRischio by dropping the last character.
            pT2.Name = A.IdRischio + "T";
            // The handler is attached before Text is set, so assigning A.Testo fires it once and
            // writes the same text back into the prescription.
            pT2.TextChanged += T2_TextChanged;
            pT2.Font = new Font(pT.Font.FontFamily, 9);
            pT2.Text = A.Testo;
            pT2.Multiline = true;
            G.Controls.Add(pT2);

            TextBox pT3 = new TextBox();
            pT3.Size = new Size(G.Width - 40-80, pT.Height);
            pT3.Location = new Point(90, pT2.Location.Y+pT2.Height);
            pT3.Font = new Font(pT.Font.FontFamily, 9);
            pT3.Text = A.Tempistica;
            pT3.BackColor = Color.White;
            pT3.ReadOnly = true;
            G.Controls.Add(pT3);
            Label pTR = new Label();
            pTR.Text = "Rischio";
            pTR.TextAlign = ContentAlignment.MiddleLeft;
            pTR.Font = new Font(pTR.Font.FontFamily, 9);
            pTR.Location = new Point(10, pT.Location.Y);
            pTR.Size = new Size(80, 20);
            Label pTP = new Label();
            pTP.Text = "Prescrizioni";
            pTP.TextAlign = ContentAlignment.MiddleLeft;
            pTP.Location = new Point(10, pT2.Location.Y);
            pTP.Font = new Font(pTP.Font.FontFamily, 9);
            pTP.Size = new Size(80, 30);
            Label pTT = new Label();
            pTT.Text = "Tempistica";
            pTT.TextAlign = ContentAlignment.MiddleLeft;
            pTT.Font = new Font(pTT.Font.FontFamily, 9);
            pTT.Location = new Point(10, pT3.Location.Y);
            pTT.Size = new Size(80, 30);

            G.Controls.Add(pTR);
            G.Controls.Add(pTP);
            G.Controls.Add(pTT);
        }

        private void UpdateAdempimento(Adempimento A, int i)
        {

        }

        /// <summary>
        /// Writes every edit straight into the matching Adempimento, so SaveToPrint's empty-text
        /// check sees the current text. For example, a box named "R12T" updates the entry with ID
        /// "R12".
        /// </summary>
        private void T2_TextChanged(object sender, EventArgs e)
        {
            TextBox T = (TextBox)sender;
            string ID = T.Name.Substring(0, T.Name.Length - 1);
            Corrente.ListaAdempimenti.Extract(ID).SetTesto(T.Text);
        }

        private void linkLabel8_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opens a help window with a fixed text about certifying the document's date, passing
            // a new, empty UserControl.
            FormAiuto FAIUTO = new FormAiuto(this, new UserControl(), "Si ritiene che per certificare la data certa si può procedere con l’annullo presso l’ufficio postale, " +
                "con l’invio del documento tramite e-mail certificata (es. servizio INFOCAMERE della Camera di Commercio). Inoltre potrete usufruire gratuitamente del servizio offerto dall’Esempio Servizi " +
                "che può certificare il Vs. documento tramite il servizio di posta elettronica certificata. Per maggiori informazioni si rimanda alla finestra RISORSE/DATA CERTA oppure scrivete una mail " +
                "all’indirizzo pec@esempio.example o inviate un fax al 0200000000.");
            FAIUTO.Show();
        }
        /// <summary>
        /// Gives other code read-only access to the declaration being edited.
        /// </summary>
        public Dichiarazione DC=> Corrente;
    }
}
