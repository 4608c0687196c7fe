/*
 * Reads the answers typed into the form's question panels and turns them into answer collections.
 * Each section has two readers. One stops at the first missing answer: it highlights it, scrolls
 * to it and throws an exception whose message names the question. The other, the Save reader,
 * records whatever is there. The equipment and risk panels are read as flat runs of sibling
 * controls in a fixed order, while the environment, fire and first aid panels hold one container
 * per question whose children sit at fixed indexes. The click and value handlers keep the colors
 * and texts those readers test, and Salva runs the Save readers into Corrente before passing it to
 * Standalone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MotoreDati626;
using Package626;
namespace Jallato
{
    public partial class FormScheda626 : Form
    {
        /// <summary>
        /// Walks the equipment panel from its seventh control in rows of five siblings, plus a
        /// trailing LinkLabel on rows that have help. The four i = i + 1 arguments are evaluated
        /// left to right, so a row starting at index 6 reads controls 6 to 10 and leaves i at 10.
        /// Only rows followed by a LinkLabel are checked. The first failing row aborts the whole
        /// read with an exception, so nothing is returned.
        /// </summary>
        public RisposteAT GetRisposteAT()
        {
            RisposteAT c = new RisposteAT();

            for (int i = 6; i < PannelloAttrezzature.Controls.Count; i++)
            {
                Control N = PannelloAttrezzature.Controls[i];
                c.Add(new RispostaAT(N.Name, Corrente.Id, N.Text, PannelloAttrezzature.Controls[i=i+1].Text, PannelloAttrezzature.Controls[i = i + 1].Text ,PannelloAttrezzature.Controls[i = i + 1].Text ,PannelloAttrezzature.Controls[i = i + 1].Text ));
                if( (i + 1 < PannelloAttrezzature.Controls.Count) && PannelloAttrezzature.Controls[i + 1] is LinkLabel)
                {
                    // Extract takes the position of the answer just added, so the order of the
                    // questions must match the order of the rows in the panel.
                    DomandaAT dat = ATDomande.Extract(c.Count-1);
                    // Controls[i] is the row's fifth control. It counts as unanswered when it is
                    // empty or still shows the help text.
                    if (PannelloAttrezzature.Controls[i].Text == dat.Aiuto || PannelloAttrezzature.Controls[i].Text == "")
                    {
                        // Controls[i - 4] is the row's first control, the quantity. A row is only
                        // required when that value is not "0".
                        if (PannelloAttrezzature.Controls[i - 4].Text != "0")
                        {
                            // Resetting the scroll to the origin first makes the control's
                            // Location an unscrolled offset, so the next assignment scrolls to
                            // where the control really sits.
                            PannelloAttrezzature.AutoScrollPosition = new Point(0, 0);
                            PannelloAttrezzature.Controls[i].BackColor = Color.Red;
                            PannelloAttrezzature.AutoScrollPosition = PannelloAttrezzature.Controls[i].Location;
                            PannelloAttrezzature.Controls[i  ].Focus();
                            throw new Exception(dat.Aiuto + " per l'attrezzatura : " + dat.Testo);
                        }
                    }
                    // Clears a red mark left by an earlier failed read once the row passes the
                    // check.
                    PannelloAttrezzature.Controls[i].BackColor = Color.White;
                    // Steps over the LinkLabel so that the loop's own increment lands on the next
                    // row's first control.
                    i++;
                }
            }
            // Reached only when every checked row has passed, since any failure throws before this
            // point.
            c.CleanZero();
            return c;
        }
        /// <summary>
        /// Same row walk as GetRisposteAT without any check or recoloring, so rows with empty or
        /// help text are kept. Salva uses it, which lets a partly filled form still be stored.
        /// </summary>
        public RisposteAT GetRisposteATSave()
        {
            RisposteAT c = new RisposteAT();

            for (int i = 6; i < PannelloAttrezzature.Controls.Count; i++)
            {
                Control N = PannelloAttrezzature.Controls[i];
                c.Add(new RispostaAT(N.Name, Corrente.Id, N.Text, PannelloAttrezzature.Controls[i = i + 1].Text, PannelloAttrezzature.Controls[i = i + 1].Text, PannelloAttrezzature.Controls[i = i + 1].Text, PannelloAttrezzature.Controls[i = i + 1].Text));
                // Without this skip the LinkLabel would be read as the next row's first control,
                // and every later row would be shifted by one.
                if ((i + 1 < PannelloAttrezzature.Controls.Count) && PannelloAttrezzature.Controls[i + 1] is LinkLabel)
                    i++;
            }
            c.CleanZero();

            return c;
        }
        /// <summary>
        /// Reads the risk panel from its sixth control in rows of exactly five: the name control,
        /// two NumericUpDown values turned into strings, then two text controls. There is no
        /// LinkLabel step here, so any extra control in the panel shifts the rows and makes the
        /// casts throw InvalidCastException. No answer is checked.
        /// </summary>
        public RisposteRI GetRisposteRI()
        {
            RisposteRI c = new RisposteRI();
            for (int i = 5; i < PannelloRischi.Controls.Count; i++)
            {
                Control N = PannelloRischi.Controls[i];
                c.Add(new RispostaRI(N.Name, Corrente.Id, N.Text, ((NumericUpDown)PannelloRischi.Controls[i = i + 1]).Value.ToString(), ((NumericUpDown)PannelloRischi.Controls[i = i + 1]).Value.ToString(), PannelloRischi.Controls[i = i + 1].Text, PannelloRischi.Controls[i = i + 1].Text));
            }
            return c;
        }
        /// <summary>
        /// Same reading as GetRisposteRI, and it is the one Salva calls.
        /// </summary>
        public RisposteRI GetRisposteRISave()
        {
            RisposteRI c = new RisposteRI();
            for (int i = 5; i < PannelloRischi.Controls.Count; i++)
            {
                Control N = PannelloRischi.Controls[i];
                c.Add(new RispostaRI(N.Name, Corrente.Id, N.Text, ((NumericUpDown)PannelloRischi.Controls[i = i + 1]).Value.ToString() , ((NumericUpDown)PannelloRischi.Controls[i = i + 1]).Value.ToString(), PannelloRischi.Controls[i = i + 1].Text, PannelloRischi.Controls[i = i + 1].Text));
            }
            return c;
        }

        /// <summary>
        /// Reads one answer per container in the environment panel. Child 0 is the question text,
        /// children 1 and 2 are the SI and NO boxes, children 3 to 5 are free texts, and children 6
        /// and 7 hold integers. Non-numeric text in child 6 or 7 makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public RisposteAM GetRisposteAM()
        {
            RisposteAM r = new RisposteAM();
            for (int i = 0; i < PannelloAmbiente.Controls.Count; i++)
            {
                Control G=PannelloAmbiente.Controls[i];
                Control H=G.Controls[0];
                 // Both boxes still white means the question is unanswered, so the container is
                 // painted yellow, scrolled into view, and an exception naming the question ends
                 // the read.
                 if (G.Controls[1].BackColor == Color.White && G.Controls[2].BackColor == Color.White)
                 {
                     // Scrolling to the origin first makes G.Location an unscrolled offset, so the
                     // second assignment lands on the container.
                     PannelloAmbiente.AutoScrollPosition = new Point(0, 0);
                     PannelloAmbiente.AutoScrollPosition = G.Location;
                     G.BackColor = Color.Yellow;
                     throw new Exception("Non è stata data risposta alla domanda '" + H.Text + "' della sezione Ambiente Lavoro");
                 }
                 // An answered row whose SI box text is not "SI" is stored as "NO"; only T2_Click
                 // writes "SI" into a box.
                 if (G.Controls[1].Text == "SI")
                     r.Add(new  RispostaAM(G.Name, Corrente.Id, G.Controls[0].Text, "SI", G.Controls[3].Text,G.Controls[4].Text,G.Controls[5].Text,Convert.ToInt32(G.Controls[6].Text),Convert.ToInt32(G.Controls[7].Text)));
                else
                    r.Add(new RispostaAM(G.Name, Corrente.Id, G.Controls[0].Text,  "NO", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
                // Restores the form's color so a yellow mark from an earlier failed read
                // disappears. Containers after a failing one keep their old color, because the
                // loop stops at the throw.
                G.BackColor = this.BackColor;
            }
            return r;
        }
        /// <summary>
        /// Decides each answer from the box colors set by T2_Click and T3_Click. A GreenYellow SI
        /// box gives "SI", otherwise a red NO box gives "NO", otherwise the answer is stored as an
        /// empty string. Every container yields an entry and unanswered rows do not throw, though
        /// non-numeric text in child 6 or 7 still does.
        /// </summary>
        public RisposteAM GetRisposteAMSave()
        {
            RisposteAM r = new RisposteAM();
            for (int i = 0; i < PannelloAmbiente.Controls.Count; i++)
            {
                Control G = PannelloAmbiente.Controls[i];
                Control H = G.Controls[0];
                if (G.Controls[1].BackColor == Color.GreenYellow)
                    r.Add(new RispostaAM(G.Name, Corrente.Id, G.Controls[0].Text, "SI", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
                else
                    if (G.Controls[2].BackColor == Color.Red)
                        r.Add(new RispostaAM(G.Name, Corrente.Id, G.Controls[0].Text, "NO", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
                    else
                       r.Add(new RispostaAM(G.Name, Corrente.Id, H.Text, "", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
            }
            return r;
        }
        /// <summary>
        /// Same container layout and rules as GetRisposteAM, applied to the fire panel with its own
        /// section name in the message.
        /// </summary>
        public RisposteAI GetRisposteAI()
        {
            RisposteAI r = new RisposteAI();
            for (int i = 0; i < PannelloAI.Controls.Count; i++)
            {
                Control G = PannelloAI.Controls[i];
                Control H = G.Controls[0];
                if (G.Controls[1].BackColor == Color.White && G.Controls[2].BackColor == Color.White)
                {
                    PannelloAI.AutoScrollPosition = new Point(0, 0);
                    PannelloAI.AutoScrollPosition = new Point(G.Location.X, G.Location.Y);
                    G.BackColor = Color.Yellow;
                    throw new Exception("Non è stata data risposta alla domanda '" + H.Text + "' della sezione Antincendio");
                }
                if (G.Controls[1].Text == "SI")
                    r.Add(new RispostaAI(G.Name, Corrente.Id, G.Controls[0].Text, "SI", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
                else
                    r.Add(new RispostaAI(G.Name, Corrente.Id, G.Controls[0].Text, "NO", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
                G.BackColor = this.BackColor;
            }
            return r;
        }
        /// <summary>
        /// Color-based reader like GetRisposteAMSave, applied to the fire panel.
        /// </summary>
        public RisposteAI GetRisposteAISave()
        {
            RisposteAI r = new RisposteAI();
            for (int i = 0; i < PannelloAI.Controls.Count; i++)
            {
                Control G = PannelloAI.Controls[i];
                Control H = G.Controls[0];
                if (G.Controls[1].BackColor == Color.GreenYellow)
                    r.Add(new RispostaAI(G.Name, Corrente.Id, G.Controls[0].Text, "SI", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
                else
                    if (G.Controls[2].BackColor == Color.Red)
                        r.Add(new RispostaAI(G.Name, Corrente.Id, G.Controls[0].Text, "NO", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
                    else
                        r.Add(new RispostaAI(G.Name, Corrente.Id, H.Text, "", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
            }
            return r;
        }
        /// <summary>
        /// Same checking reader, applied to the first aid panel.
        /// </summary>
        public RispostePS GetRispostePS()
        {
            RispostePS r = new RispostePS();
            for (int i = 0; i < PannelloPS.Controls.Count; i++)
            {
                Control G = PannelloPS.Controls[i];
                Control H = G.Controls[0];
                if (G.Controls[1].BackColor == Color.White && G.Controls[2].BackColor == Color.White)
                {
                    PannelloPS.AutoScrollPosition = new Point(0, 0);
                    PannelloPS.AutoScrollPosition = G.Location;
                    G.BackColor = Color.Yellow;
                    throw new Exception("Non è stata data risposta alla domanda '" + H.Text + "' della sezione Primo Soccorso");
                }
                if (G.Controls[1].Text == "SI")
                    r.Add(new RispostaPS(G.Name, Corrente.Id, G.Controls[0].Text, "SI", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
                else
                    r.Add(new RispostaPS(G.Name, Corrente.Id, G.Controls[0].Text , "NO", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
                G.BackColor = this.BackColor;
            }
            return r;
        }
        /// <summary>
        /// Color-based Save reader for the first aid panel, with the same three outcomes as
        /// GetRisposteAMSave.
        /// </summary>
        public RispostePS GetRispostePSSave()
        {
            RispostePS r = new RispostePS();
            for (int i = 0; i < PannelloPS.Controls.Count; i++)
            {
                Control G = PannelloPS.Controls[i];
                Control H = G.Controls[0];
                if (G.Controls[1].BackColor == Color.GreenYellow)
                    r.Add(new RispostaPS(G.Name, Corrente.Id, G.Controls[0].Text, "SI", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
                else
                    if (G.Controls[2].BackColor == Color.Red)
                        r.Add(new RispostaPS(G.Name, Corrente.Id, G.Controls[0].Text, "NO", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
                    else
                        r.Add(new RispostaPS(G.Name, Corrente.Id, H.Text, "", G.Controls[3].Text, G.Controls[4].Text, G.Controls[5].Text, Convert.ToInt32(G.Controls[6].Text), Convert.ToInt32(G.Controls[7].Text)));
            }
            return r;
        }
        
        /// <summary>
        /// The link's name is the question key plus one trailing character, so dropping the last
        /// character gives the key for DOCDomande. The help text opens in a FormAiuto shown without
        /// blocking, so several can be open at once.
        /// </summary>
        private void LL_Click(object sender, EventArgs e)
        {
            LinkLabel PROVA = (LinkLabel)sender;

            DomandaDoc D = DOCDomande.Extract(PROVA.Name.Substring(0, PROVA.Name.Length - 1));
            FormAiuto FS = new FormAiuto(this, new UserControl(), D.Aiuto);
            FS.Show();
        }
  
        private void tabPage11_Click(object sender, EventArgs e)
        {

        }

        private void C_ValueChanged(object sender, EventArgs e)
        {
            TextBox A;
            Control Ap = FindControllRI(((NumericUpDown)sender).Name.Substring(0, ((NumericUpDown)sender).Name.Length - 1) + "G");
            int x = (int)(((NumericUpDown)Ap).Value * ((NumericUpDown)sender).Value);

            TextBox B = (TextBox)FindControllRI(((NumericUpDown)sender).Name.Substring(0, ((NumericUpDown)sender).Name.Length - 1) + "X");

            B.ReadOnly = false;

            B.Text = x.ToString();

            B.ReadOnly = true;

            A = (TextBox)FindControllRI(((NumericUpDown)sender).Name.Substring(0, ((NumericUpDown)sender).Name.Length - 1) + "I");
            A.ReadOnly = false;
            if (x < 2)
            {
                A.Text = "A";
                B.BackColor = Color.GreenYellow;
            }
            else
                if (x < 4)
                {
                    A.Text = "B";
                    B.BackColor = Color.Yellow;
                }
                else
                    if (x < 9)
                    {
                        A.Text = "C";
                        B.BackColor = Color.Cyan;
                    }
                    else
                    {
                        A.Text = "D";
                        B.BackColor = Color.Red;
                    }

            // Any class but A adds an item built from the question's id and text, with the class
            // as the last field. Class A removes the item keyed by the row prefix. In both cases
            // CompilaAdempimenti is called afterwards.
            if (A.Text != "A")
            {
                DomandaRI D = RIDomande.Extract(((NumericUpDown)sender).Name.Substring(0, ((NumericUpDown)sender).Name.Length - 1));

                Adempimento Ad = new Adempimento(new RispostaRI(D.IdDomanda, Corrente.Id, D.Testo, "", "", "", A.Text));
                Corrente.ListaAdempimenti.Add(Ad);
                CompilaAdempimenti();
            }
            else
            {
                Corrente.ListaAdempimenti.Remove(((NumericUpDown)sender).Name.Substring(0, ((NumericUpDown)sender).Name.Length - 1));
                CompilaAdempimenti();
            }
            A.ReadOnly = true;
        }
        /// <summary>
        /// Same as C_ValueChanged except that the partner spinner has the suffix P instead of G.
        /// </summary>
        private void C2_ValueChanged(object sender, EventArgs e)
        {
            TextBox A;
            Control Ap = FindControllRI(((NumericUpDown)sender).Name.Substring(0, ((NumericUpDown)sender).Name.Length - 1) + "P");
            int x = (int)(((NumericUpDown)Ap).Value * ((NumericUpDown)sender).Value);

            TextBox B = (TextBox)FindControllRI(((NumericUpDown)sender).Name.Substring(0, ((NumericUpDown)sender).Name.Length - 1) + "X");

            B.ReadOnly = false;

            B.Text = x.ToString();

            B.ReadOnly = true;

            A = (TextBox)FindControllRI(((NumericUpDown)sender).Name.Substring(0, ((NumericUpDown)sender).Name.Length - 1) + "I");
            A.ReadOnly = false;
            if (x < 2)
            {
                A.Text = "A";
                B.BackColor = Color.GreenYellow;
            }
            else
                if (x < 4)
                {
                    A.Text = "B";
                    B.BackColor = Color.Yellow;
                }
                else
                    if (x < 9)
                    {
                        A.Text = "C";
                        B.BackColor = Color.Cyan;
                    }
                    else
                    {
                        A.Text = "D";
                        B.BackColor = Color.Red;
                    }

            if (A.Text != "A")
            {
                DomandaRI D = RIDomande.Extract(((NumericUpDown)sender).Name.Substring(0, ((NumericUpDown)sender).Name.Length - 1));

                Adempimento Ad = new Adempimento(new RispostaRI(D.IdDomanda, Corrente.Id, D.Testo, "", "", "", A.Text));
                Corrente.ListaAdempimenti.Add(Ad);
                CompilaAdempimenti();
            }
            else
            {
                Corrente.ListaAdempimenti.Remove(((NumericUpDown)sender).Name.Substring(0, ((NumericUpDown)sender).Name.Length - 1));
                CompilaAdempimenti();
            }
            A.ReadOnly = true;
        }

        /// <summary>
        /// Returns the first direct child of the risk panel with exactly that name. On a miss it
        /// returns the last child scanned, or a new empty Control when the panel is empty, and
        /// never null. Callers therefore cannot tell a miss from the return value, and their casts
        /// may throw.
        /// </summary>
        private Control FindControllRI(string Name)
        {
            Control C=new Control();
            for (int I = 0; I < PannelloRischi.Controls.Count; I++)
            {
                C = PannelloRischi.Controls[I];
                if (C.Name == Name)
                    return C;
            }
            return C;
        }

        /// <summary>
        /// Same search over the environment panel's direct children, which are the per-question
        /// containers, not the boxes inside them.
        /// </summary>
        private Control FindControllAM(string Name)
        {
            Control C = new Control();
            for (int I = 0; I < PannelloAmbiente.Controls.Count; I++)
            {
                C = PannelloAmbiente.Controls[I];
                if (C.Name == Name)
                    return C;
            }
            return C;
        }

        /// <summary>
        /// Searches one level deeper than the other finders, inside each fire container. On a miss
        /// it returns the last inner control scanned.
        /// </summary>
        private Control FindControllAI(string Name)
        {
            Control C = new Control();
            Control D = new Control();
            for (int I = 0; I < PannelloAI.Controls.Count; I++)
            {
                C = PannelloAI.Controls[I];
                for (int II = 0; II < C.Controls.Count; II++)
                {
                    D = C.Controls[II];
                    if (D.Name == Name)
                        return D;
                }
            }
            return D;
        }

        /// <summary>
        /// Searches only J's direct children. T2_Click and T3_Click pass the clicked box's parent,
        /// so the partner box must sit in the same container.
        /// </summary>
        private Control FindControll(Control J,string Name)
        {
            Control C = new Control();
            for (int I = 0; I < J.Controls.Count; I++)
            {
                C = J.Controls[I];
                if (C.Name == Name)
                    return C;
            }
            return C;
        }

        /// <summary>
        /// Help link for environment questions, keyed the same way as LL_Click.
        /// </summary>
        private void AM_Click(object sender, EventArgs e)
        {
            LinkLabel PROVA = (LinkLabel)sender;

            DomandaAm D = AMDomande.Extract(PROVA.Name.Substring(0, PROVA.Name.Length - 1));
            FormAiuto FS = new FormAiuto(this, new UserControl(), D.Aiuto);
            FS.Show();
        }

        /// <summary>
        /// Click on an SI box; if it is already GreenYellow it is already SI, so the method returns
        /// at once. Otherwise the sibling whose name ends in N is cleared to white, and this box
        /// becomes "SI" on GreenYellow. Those are the states the Save readers and the checking
        /// readers test.
        /// </summary>
        private void T2_Click(object sender, EventArgs e)
        {
            if (((TextBox)sender).BackColor == Color.GreenYellow)
                return;
            TextBox text = (TextBox)FindControll(((TextBox)sender).Parent, ((TextBox)sender).Name.Substring(0, ((TextBox)sender).Name.Length - 1) + "N");
            text.ReadOnly = false;
            ((TextBox)sender).ReadOnly = false;
            text.Text="";
            text.BackColor=Color.White;
            ((TextBox)sender).Text ="SI";
            ((TextBox)sender).BackColor = Color.GreenYellow;
            text.ReadOnly=true;
            ((TextBox)sender).ReadOnly=true;
            ((TextBox)sender).Parent.Controls[3].Focus();
        }

        /// <summary>
        /// Mirror of T2_Click for a NO box: the sibling ending in S is cleared to white, and this
        /// box becomes "NO" on red.
        /// </summary>
        private void T3_Click(object sender, EventArgs e)
        {
            if (((TextBox)sender).BackColor == Color.Red)
                return;
            TextBox text = (TextBox)FindControll(((TextBox)sender).Parent, ((TextBox)sender).Name.Substring(0, ((TextBox)sender).Name.Length - 1) + "S");
            text.ReadOnly = false;
            ((TextBox)sender).ReadOnly = false;
            text.Text = "";
            text.BackColor = Color.White;
            ((TextBox)sender).Text = "NO";
            ((TextBox)sender).BackColor = Color.Red;
            text.ReadOnly = true;
            ((TextBox)sender).ReadOnly = true;
            ((TextBox)sender).Parent.Controls[3].Focus();
        }

        /// <summary>
        /// Help link for fire questions, keyed the same way as LL_Click.
        /// </summary>
        private void AI_Click(object sender, EventArgs e)
        {
            LinkLabel PROVA = (LinkLabel)sender;

            DomandaAI D = AIDomande.Extract(PROVA.Name.Substring(0, PROVA.Name.Length - 1));
            FormAiuto FS = new FormAiuto(this, new UserControl(), D.Aiuto);
            FS.Show();
        }

        /// <summary>
        /// Help link for first aid questions, keyed the same way as LL_Click.
        /// </summary>
        private void PS_Click(object sender, EventArgs e)
        {
            LinkLabel PROVA=(LinkLabel)sender;

            DomandaPS D=PSDomande.Extract(PROVA.Name.Substring(0,PROVA.Name.Length-1));
            FormAiuto FS = new FormAiuto(this, new UserControl(), D.Aiuto);
            FS.Show();
        }

        /// <summary>
        /// Help link for equipment questions, keyed the same way as LL_Click.
        /// </summary>
        private void AT_Click(object sender, EventArgs e)
        {
            LinkLabel PROVA = (LinkLabel)sender;

            DomandaAT D = ATDomande.Extract(PROVA.Name.Substring(0, PROVA.Name.Length - 1));
            FormAiuto FS = new FormAiuto(this, new UserControl(), D.Aiuto);
            FS.Show();
        }

        /// <summary>
        /// Opens a FormNota on the clicked text box without blocking, with the equipment question's
        /// help text. The box name minus its last character is the question key.
        /// </summary>
        private void T2N_Click(object sender, EventArgs e)
        {
            DomandaAT D = ATDomande.Extract(((TextBox)sender).Name.Substring(0, ((TextBox)sender).Name.Length - 1));
            FormNota FN = new FormNota(this, (TextBox)sender, D.Aiuto);
            FN.Show();
        }
        private void SaveDatiStudio()
        {

        }
        /// <summary>
        /// Saves the current sheet while a progress window on a 0 to 20 scale is shown. It uses
        /// only the Save readers, so unanswered questions do not block saving. The setters update
        /// Corrente in order. If any step throws, the message is shown and the window closes;
        /// Corrente keeps the steps already done, and AddPacchetto is not reached.
        /// </summary>
        public  void Salva()
        {

            int PP = 0;
            FormStampainCorso FSC = new FormStampainCorso();
            FSC.Text = "Salvataggio in corso";
            FSC.SetMinMax(0, 20);
            FSC.Show();
            try
            {
                FSC.SetValue(PP);
               if (this.UDatiStudio!=null)
                    this.UDatiStudio.Save();
                // PP counts finished steps, and ten increments follow the initial zero.
                FSC.SetValue(++PP);
                Corrente.SetData(Data.Value);
                FSC.SetValue(++PP);
                Corrente.SetId(Corrente.Id);
                FSC.SetValue(++PP);
                Corrente.SetRispostePS(GetRispostePSSave());
                FSC.SetValue(++PP);
                Corrente.SetRisposteAM(GetRisposteAMSave());
                FSC.SetValue(++PP);
                Corrente.SetRisposteAI(GetRisposteAISave());
                FSC.SetValue(++PP);
                Corrente.SetRisposteDoc(GetRisposteDOCSave());
                FSC.SetValue(++PP);
                Corrente.SetRisposteAT(GetRisposteATSave());
                FSC.SetValue(++PP);
                Corrente.SetRisposteRI(GetRisposteRISave());
                FSC.SetValue(++PP);
                // Reached only after every section has been stored on Corrente, so a failure in
                // any reader keeps this call from running.
                this.Standalone.AddPacchetto(Corrente);
                FSC.SetValue(++PP);
                // Refreshes the calling form's totals only after the package has been added.
                FormChiamante.AggiornaTotali();
                FSC.Close();
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
                FSC.Close();
            }
        }
    }
}
