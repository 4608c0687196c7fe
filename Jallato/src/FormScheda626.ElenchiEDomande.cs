/*
 * Fills the form's tree lists and rebuilds its three question panels (environment, risks,
 * equipment) from collections held in form fields. Each Riempi method clears its target first, so
 * calling it again replaces the contents instead of appending to them. The question builders place
 * controls in rows by a row index. In the risk and equipment panels, row 0 holds a header and
 * questions start at row 1. Each control is named after the question's IdDomanda plus a one-letter
 * suffix, so it can be found later by name. Click, text and value handlers are attached to the
 * interactive controls as they are created.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Package626;
using System.Web;


namespace Jallato
{
    public partial class FormScheda626 : Form
    {
        /// <summary>
        /// Replaces the nodes of ListaAttivitàFasi with one root node per activity in TA, in index
        /// order, and stores a clone of TA in AttivitàFasi rather than TA itself. An empty TA
        /// leaves the tree empty.
        /// </summary>
        void RiempiAttivitàFasi(TipologieAttività TA)
        {
            ListaAttivitàFasi.Nodes.Clear();
            AttivitàFasi = TA.Clone();
            for (int i = 0; i < TA.Count; i++)
            {
                TipAttività t = TA.Extract(i);
                ListaAttivitàFasi.Nodes.Add(t.VoceAttività);
            }
            ListaAttivitàFasi.ExpandAll();
        }
        /// <summary>
        /// Same pattern as RiempiAttivitàFasi, targeting ListaAttivitàAmbiente and storing the
        /// clone in AttivitàAmbienti.
        /// </summary>
        void RiempiAttivitàAmbienti(TipologieAttività TA)
        {
            ListaAttivitàAmbiente.Nodes.Clear();
            AttivitàAmbienti = TA.Clone();
            for (int i = 0; i < TA.Count; i++)
            {
                TipAttività t = TA.Extract(i);
                ListaAttivitàAmbiente.Nodes.Add(t.VoceAttività);
            }
            ListaAttivitàAmbiente.ExpandAll();
        }

        /// <summary>
        /// Reads the FCorrenti field rather than a parameter, so that field must already hold the
        /// phases to show.
        /// </summary>
        void RiempiFasi()
        {
            ListaFasi.Nodes.Clear();
            for (int i = 0; i < FCorrenti.Count; i++)
            {
                TipFaseLavoro Test = FCorrenti.Extract(i);
                ListaFasi.Nodes.Add(Test.NomeFase);
            }
            ListaFasi.ExpandAll();
        }
        /// <summary>
        /// Reads the AmCorrenti field, so it must be set before this is called.
        /// </summary>
        void RiempiAmbienti()
        {
            ListaAmbienti.Nodes.Clear();
            for (int i = 0; i < AmCorrenti.Count; i++)
            {
                TipAmbiente Test = AmCorrenti.Extract(i);
                ListaAmbienti.Nodes.Add(Test.NomeAmbiente);
            }
            ListaAmbienti.ExpandAll();

        }
        /// <summary>
        /// Calls RiempiRiuniti before the panel is cleared. The header is then placed at row 0 and
        /// each question at row i + 1, so the first question sits directly under the header.
        /// </summary>
        void RiempiAT()
        {
            RiempiRiuniti();
            PannelloAttrezzature.Controls.Clear();
            InserisciIntestazioneAT(0);
            for (int i = 0; i < ATDomande.Count; i++)
            {
                DomandaAT A = ATDomande.Extract(i);
                InserisciDomandaAT(A, i + 1);
            }

        }
        /// <summary>
        /// Builds one GroupBox per environment question, stacked 120 pixels apart. For example, the
        /// third question (i = 2) is placed at y = 240. Each box is named with the question's
        /// IdDomanda and filled by RiempiPannello before it is added to the panel.
        /// </summary>
        void RiempiDomandeAM()
        {

            PannelloAmbiente.Controls.Clear();
            for (int i = 0; i < AMDomande.Count; i++)
            {
                DomandaAm A = AMDomande.Extract(i);  GroupBox Q = new GroupBox();
                Q.Size = new Size(PannelloAmbiente.Width - 60, 120);
                Q.Location = new Point(0, Q.Height * i);
                Q.Name = A.IdDomanda;
                RiempiPannello(Q, A);
                Q.BackColor = this.BackColor;
                PannelloAmbiente.Controls.Add(Q);

            }



        }
        /// <summary>
        /// Adds one question row to PannelloAmbiente: a text box with the question, a yes box, a no
        /// box, and hidden value holders. The parameter i is the row index used for vertical
        /// placement.
        /// </summary>
        void InserisciDomandaAM(DomandaAm D, int i)
        {
            TextBox T = new TextBox();
            T.Font = new Font(T.Font.FontFamily, (float)9);
            T.Name = D.IdDomanda + "R";
            T.Multiline = true;
            T.ScrollBars = ScrollBars.Vertical;
            // T.Height is read here before resizing, so the box becomes twice its current height.
            // The next line reads the new height, so rows are spaced by the doubled height plus a
            // 20 pixel top margin.
            T.Size = new Size(PannelloAmbiente.Width - 200, T.Height * 2);
            T.Location = new Point(10, i * T.Height + 20);
            T.Text = D.Testo;
            PannelloAmbiente.Controls.Add(T);
            TextBox T2 = new TextBox();
            T2.Name = D.IdDomanda + "S";
            T2.Multiline = true;
            T2.Cursor = Cursors.Hand;
            T2.Font = new Font(T2.Font.FontFamily, (float)18);
            T2.Size = new Size(40, T.Height);
            T2.Location = new Point(T.Location.X + T.Width, T.Location.Y);
            // The yes box starts showing "SI" on yellow and the no box starts blank on white. Both
            // are read-only, so the user cannot type into them and only their click handlers
            // react.
            T2.Text = "SI";
            T2.BackColor = System.Drawing.Color.Yellow;
            T2.ReadOnly = true;
            T2.TextAlign = HorizontalAlignment.Center;
            T2.Click += new EventHandler(T2_Click);
            PannelloAmbiente.Controls.Add(T2);
            TextBox T3 = new TextBox();
            T3.Font = new Font(T3.Font.FontFamily, (float)18);
            T3.Name = D.IdDomanda + "N";
            T3.Cursor = Cursors.Hand;

            T3.Multiline = true;
            T3.Size = new Size(40, T.Height);
            T3.Location = new Point(T2.Location.X + T2.Width, T.Location.Y);
            T3.Text = "";
            T3.BackColor = System.Drawing.Color.White;
            T3.TextAlign = HorizontalAlignment.Center;
            T3.ReadOnly = true;
            T3.Click += new EventHandler(T3_Click);
            PannelloAmbiente.Controls.Add(T3);
            // These four boxes are hidden and get no Name, so a lookup by name will not find them.
            // They carry the question's SI, NO, P and G values inside the panel.
            TextBox T4 = new TextBox();
            T4.Font = new Font(T3.Font.FontFamily, (float)18);
            T4.Text = D.SI;
            T4.Visible = false;
            PannelloAmbiente.Controls.Add(T4);
            TextBox T5 = new TextBox();
            T5.Font = new Font(T3.Font.FontFamily, (float)18);
            T5.Text = D.NO;
            T5.Visible = false;
            PannelloAmbiente.Controls.Add(T5);
            TextBox T7 = new TextBox();
            T7.Font = new Font(T3.Font.FontFamily, (float)18);
            T7.Text = D.P.ToString();
            T7.Visible = false;
            PannelloAmbiente.Controls.Add(T7);
            TextBox T8 = new TextBox();
            T8.Font = new Font(T3.Font.FontFamily, (float)18);
            T8.Text = D.G.ToString();
            T8.Visible = false;
            PannelloAmbiente.Controls.Add(T8);



            // The help link is added only when Aiuto has text. It sits to the right of the no box
            // and is named IdDomanda + "L".
            if (D.Aiuto.Length > 0)
            {
                LinkLabel L = new LinkLabel();
                L.Text = "Aiuto";
                L.Size = new Size(50, L.Height);
                L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                L.Location = new Point(T3.Location.X + T3.Size.Width, T.Location.Y);
                L.Name = D.IdDomanda + "L";
                L.Click += new EventHandler(AM_Click);
                PannelloAmbiente.Controls.Add(L);

            }
        }
        /// <summary>
        /// Risk questions start at row 1 because the header occupies row 0.
        /// </summary>
        void RiempiDomandeRI()
        {

            PannelloRischi.Controls.Clear();
            InserisciIntestazioneRI(0);
            for (int i = 0; i < RIDomande.Count; i++)
            {
                DomandaRI A = RIDomande.Extract(i);
                InserisciDomandaRI(A, i + 1);
            }


        }
        /// <summary>
        /// Rows are spaced by the text box height plus 16, after a 20 pixel margin. For example,
        /// with Height 25, row 1 sits at y = 61 and row 2 at y = 102.
        /// </summary>
        void InserisciDomandaRI(DomandaRI D, int i)
        {
            TextBox T = new TextBox();
            T.Font = new Font(T.Font.FontFamily, (float)9);
            T.Name = D.IdDomanda;
            T.Size = new Size(PannelloRischi.Width - 190, 25);
            T.Location = new Point(10, i * (T.Height + 16) + 20);
            T.Text = D.Testo;
            T.Multiline = true;
            PannelloRischi.Controls.Add(T);
            NumericUpDown N = new NumericUpDown();
            // Value is set to 1 while the default range still applies, which accepts 1. The range
            // is then narrowed to 1–4.
            N.Value = 1;
            N.Minimum = 1;
            N.Maximum = 4;
            N.Name = D.IdDomanda + "P";
            N.Location = new Point(T.Location.X + T.Width, T.Location.Y);
            N.Size = new Size(40, T.Height + 2);

            N.ValueChanged += new EventHandler(C_ValueChanged);
            N.Font = new Font(T.Font.FontFamily, (float)10);
            PannelloRischi.Controls.Add(N);
            // The second spinner mirrors the first but is named IdDomanda + "G" and reports
            // changes to C2_ValueChanged instead of C_ValueChanged.
            NumericUpDown N2 = new NumericUpDown();
            N2.Value = 1;
            N2.Minimum = 1;
            N2.Maximum = 4;
            N2.Name = D.IdDomanda + "G";
            N2.Location = new Point(N.Location.X + N.Width, T.Location.Y);
            N2.Size = new Size(40, T.Height + 2);
            N2.ValueChanged += new EventHandler(C2_ValueChanged);
            N2.Font = new Font(T.Font.FontFamily, (float)10);

            PannelloRischi.Controls.Add(N2);

            // The box named IdDomanda + "X" starts at "1". That matches the header's PxG column
            // for the two spinners' starting values, 1 × 1.
            TextBox T3 = new TextBox();
            T3.Name = D.IdDomanda + "X";
            T3.Font = new Font(T3.Font.FontFamily, (float)11);
            T3.Size = new Size(40, T3.Height);
            T3.Location = new Point(N2.Location.X + N2.Width, T.Location.Y);
            T3.Text = "1";
            T3.BackColor = System.Drawing.Color.GreenYellow;
            T3.ReadOnly = true;
            T3.TextAlign = HorizontalAlignment.Center;
            PannelloRischi.Controls.Add(T3);
            // Read-only box named IdDomanda + "I", starting with "A" on white.
            TextBox T4 = new TextBox();
            T4.Font = new Font(T4.Font.FontFamily, (float)11);
            T4.Name = D.IdDomanda + "I";
            T4.Size = new Size(40, T3.Height);
            T4.Location = new Point(T3.Location.X + T3.Width, T.Location.Y);
            T4.Text = "A";
            T4.BackColor = System.Drawing.Color.White;
            T4.TextAlign = HorizontalAlignment.Center;
            T4.ReadOnly = true;
            PannelloRischi.Controls.Add(T4);
        }
        /// <summary>
        /// Builds the risk header row. Its column widths match InserisciDomandaRI (panel width
        /// minus 190, then four 40 pixel columns), so labels line up over the question controls.
        /// With i = 0 the row sits at y = 20.
        /// </summary>
        void InserisciIntestazioneRI(int i)
        {
            TextBox T = new TextBox();
            T.Font = new Font(T.Font.FontFamily, (float)11);
            T.Name = "R";
            T.Size = new Size(PannelloRischi.Width - 190, T.Height);
            T.Location = new Point(10, i * T.Height + 20);
            T.Text = "Rischio rilevato";
            T.TextAlign = HorizontalAlignment.Center;
            T.ReadOnly = true;
            T.BackColor = System.Drawing.Color.Yellow;
            PannelloRischi.Controls.Add(T);
            TextBox T2 = new TextBox();
            T2.Name = "P";
            T2.Font = new Font(T.Font.FontFamily, (float)11);
            T2.Location = new Point(T.Location.X + T.Width, i * T.Height + 20);
            T2.Size = new Size(40, T.Height);
            T2.Text = "P";
            T2.TextAlign = HorizontalAlignment.Center;
            T2.ReadOnly = true;
            T2.BackColor = System.Drawing.Color.Yellow;
            PannelloRischi.Controls.Add(T2);
            TextBox T3 = new TextBox();
            T3.Name = "G";
            T3.Font = new Font(T.Font.FontFamily, (float)11);
            T3.Location = new Point(T2.Location.X + T2.Width, i * T.Height + 20);
            T3.Size = new Size(40, T.Height);
            T3.Text = "G";
            T3.TextAlign = HorizontalAlignment.Center;
            T3.ReadOnly = true;
            T3.BackColor = System.Drawing.Color.Yellow;
            PannelloRischi.Controls.Add(T3);
            TextBox T4 = new TextBox();
            T4.Name = "X";
            T4.Font = new Font(T4.Font.FontFamily, (float)11);
            T4.Size = new Size(40, T4.Height);
            T4.Location = new Point(T3.Location.X + T3.Width, i * T4.Height + 20);
            T4.Text = "PxG";
            T4.TextAlign = HorizontalAlignment.Center;
            T4.ReadOnly = true;
            T4.BackColor = System.Drawing.Color.Yellow;
            PannelloRischi.Controls.Add(T4);
            TextBox T5 = new TextBox();
            T5.Font = new Font(T5.Font.FontFamily, (float)11);
            T5.Name = "I";
            T5.Size = new Size(40, T.Height);
            T5.Location = new Point(T4.Location.X + T4.Width, i * T5.Height + 20);
            T5.Text = "I";
            T5.TextAlign = HorizontalAlignment.Center;
            T5.ReadOnly = true;
            T5.BackColor = System.Drawing.Color.Yellow;
            PannelloRischi.Controls.Add(T5);
        }
        /// <summary>
        /// Only forwards to StampaRiuniti.
        /// </summary>
        void RiempiRiuniti()
        {
            StampaRiuniti();
        }
        /// <summary>
        /// Adds one equipment row. Its controls are laid out left to right, each starting at the
        /// previous control's right edge.
        /// </summary>
        void InserisciDomandaAT(DomandaAT D, int i)
        {
            // Quantity box named IdDomanda + "Q". It is editable and starts at "0".
            TextBox T = new TextBox();
            T.Name = D.IdDomanda + "Q";
            T.Font = new Font(T.Font.FontFamily, (float)11);
            T.Size = new Size(40, T.Height);
            T.Location = new Point(10, i * T.Height + 20);
            T.Text = "0";
            PannelloAttrezzature.Controls.Add(T);
            TextBox T2 = new TextBox();
            T2.Font = new Font(T.Font.FontFamily, (float)11);
            T2.Name = D.IdDomanda + "D";
            T2.Size = new Size(460, T2.Height);
            T2.Location = new Point(T.Location.X + T.Width, i * T2.Height + 20);
            T2.Text = D.Testo;
            T2.ReadOnly = true;
            T2.BackColor = System.Drawing.Color.White;
            PannelloAttrezzature.Controls.Add(T2);
            // ComboBox keeps its default DropDown style, so a CEE value outside "SI" and "NO" is
            // still shown as text.
            ComboBox C = new ComboBox();
            C.Items.Add("SI");
            C.Items.Add("NO");
            C.Name = D.IdDomanda + "C";
            C.Text = D.CEE;
            C.Location = new Point(T2.Location.X + T2.Width, i * T2.Height + 20);
            C.Size = new Size(40, C.Height);
            PannelloAttrezzature.Controls.Add(C);
            // The maintenance combo offers fixed frequencies, but its text is set from
            // D.Manutenzione and may differ from all of them.
            ComboBox C2 = new ComboBox();
            C2.Items.Add("Mensile");
            C2.Items.Add("Semestrale");
            C2.Items.Add("Annuale");
            C2.Items.Add("Biennale");
            C2.Items.Add("Secondo Quanto previsto nel libretto uso e manut.");
            C2.Items.Add("Esame a vista");
            C2.Items.Add("Esame visivo in occasione dell'uso");
            C2.Name = D.IdDomanda + "M";
            C2.Text = D.Manutenzione;
            C2.Location = new Point(C.Location.X + C.Width, i * T2.Height + 20);
            C2.Size = new Size(280, C2.Height);
            PannelloAttrezzature.Controls.Add(C2);
            // Shows the question's Aiuto text in a read-only box with a hand cursor. Clicks and
            // text changes go to T2N_Click and T2N_TextChanged.
            TextBox T3 = new TextBox();
            T3.Name = D.IdDomanda + "N";
            T3.Font = new Font(T3.Font.FontFamily, (float)11);
            T3.Size = new Size(240, T3.Height);
            T3.Location = new Point(C2.Location.X + C2.Width, i * T3.Height + 20);
            T3.Text = D.Aiuto;
            T3.Cursor = Cursors.Hand;
            T3.BackColor = Color.White;
            T3.ReadOnly = true;
            T3.Click += new EventHandler(T2N_Click);
            T3.TextChanged += new EventHandler(T2N_TextChanged);
            PannelloAttrezzature.Controls.Add(T3);


            // The help link appears only when Aiuto is non-empty. It is aligned with the
            // description box's row and named IdDomanda + "A".
            if (D.Aiuto.Length > 0)
            {
                LinkLabel L = new LinkLabel();
                L.Text = "Aiuto";
                L.Size = new Size(50, L.Height);
                L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                L.Location = new Point(T3.Location.X + T3.Size.Width, T2.Location.Y);
                L.Name = D.IdDomanda + "A";
                L.Click += new EventHandler(AT_Click);
                PannelloAttrezzature.Controls.Add(L);

            }



        }




    }
}
