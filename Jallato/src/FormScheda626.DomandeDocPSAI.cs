/*
 * Builds rows of input and header controls at run time and places them in the form's panels.
 * InserisciIntestazioneAT and InserisciIntestazioneRiuniti each lay a yellow, read-only title row
 * of six boxes across PannelloAttrezzature or PannelloRiuniti, with each box placed at the right
 * edge of the one before. RiempiDomandeDoc empties its panel and adds one checkbox-and-text row
 * per item of DOCDomande, plus a help link when the item has help text. RiempiPS and RiempiAI
 * empty their panels and stack one fixed-height group box per item. RiempiPannello fills each
 * group with the question text, SI and NO boxes, a notes box and hidden value boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Web;

using Package626;

namespace Jallato
{
    public partial class FormScheda626 : Form
    {
        /// <summary>
        /// Row i sets the vertical slot: y = i * box height + 20, using the height the box has
        /// after its 11-point font is applied. Each column starts where the previous one ends, so
        /// with these widths the boxes start at x 10, 50, 510, 550, 830 and 1070, and the header
        /// ends at x 1120.
        /// </summary>
        private void InserisciIntestazioneAT(int i)
        {
            TextBox T = new TextBox();            
            T.Name = "Q";
            T.Font = new Font(T.Font.FontFamily, 11);
            T.Size = new Size(40, T.Height);
            T.Location = new Point(10, i * T.Height + 20);
            T.Text = "Q.tà";
            T.BackColor = Color.Yellow;
            T.ReadOnly = true;
            PannelloAttrezzature.Controls.Add(T);

            TextBox T1 = new TextBox();
            T1.Font = new Font(T.Font.FontFamily, 11);
            T1.Name = "D";
            T1.Size = new Size(460, T1.Height);
            T1.BackColor = Color.Yellow;
            T1.Location = new Point(T.Location.X + T.Width , i * T1.Height + 20);
            T1.Text = "Descrizione Attrezzatura"; 
            T1.ReadOnly = true;
            PannelloAttrezzature.Controls.Add(T1);

            TextBox T2 = new TextBox();
            T2.Name = "C";
            T2.Text = "CE";
            T2.Font = new Font(T.Font.FontFamily, 11);            
            T2.BackColor = Color.Yellow;
            T2.Location = new Point(T1.Location.X + T1.Width, i * T1.Height + 20);
            T2.Size = new Size(40, T2.Height);
            T2.ReadOnly = true;
            PannelloAttrezzature.Controls.Add(T2);
            
            TextBox T3 = new TextBox();
            T3.Name = "M";
            T3.Font = new Font(T.Font.FontFamily, 11);
            T3.BackColor = Color.Yellow;
            T3.Text = "Manutenzione Prevista";
            T3.Location = new Point(T2.Location.X + T2.Width , i * T1.Height + 20);
            T3.Size = new Size(280, T3.Height);
            T3.ReadOnly = true;
            PannelloAttrezzature.Controls.Add(T3);
            
            TextBox T4 = new TextBox();
            T4.Name = "N";
            T4.Font = new Font(T4.Font.FontFamily, 11);
            T4.Size = new Size(240, T4.Height);
            T4.Location = new Point(T3.Location.X + T3.Width , i * T4.Height + 20);
            T4.Text = "Note";
            T4.BackColor = Color.Yellow;
            T4.ReadOnly = true;
            PannelloAttrezzature.Controls.Add(T4);
            
            TextBox T5 = new TextBox();
            T5.Font = new Font(T5.Font.FontFamily, 11);
            T5.Name = "A";
            T5.Size = new Size(50, T1.Height);
            T5.Location = new Point(T4.Location.X + T4.Width , i * T5.Height + 20);
            T5.Text = "Aiuto";
            T5.BackColor = Color.Yellow;
            T5.ReadOnly = true;
            PannelloAttrezzature.Controls.Add(T5);
        }
        /// <summary>
        /// Uses the same columns, names and row formula as the equipment header, but with a
        /// narrower description and a wider help column: the boxes start at x 10, 50, 350, 390, 630
        /// and 870, and the header ends at x 1140.
        /// </summary>
        private void InserisciIntestazioneRiuniti(int i)
        {
            TextBox T = new TextBox();
            T.Name = "Q";
            T.Font = new Font(T.Font.FontFamily, 11);
            T.Size = new Size(40, T.Height);
            T.Location = new Point(10, i * T.Height + 20);
            T.Text = "Q.tà";
            T.BackColor = Color.Yellow;
            T.ReadOnly = true;
            PannelloRiuniti.Controls.Add(T);

            TextBox T1 = new TextBox();
            T1.Font = new Font(T.Font.FontFamily, 11);
            T1.Name = "D";
            T1.Size = new Size(300, T1.Height);            
            T1.BackColor = Color.Yellow;
            T1.Location = new Point(T.Location.X + T.Width, i * T1.Height + 20);
            T1.Text = "Descrizione Attrezzatura";
            T1.ReadOnly = true;
            PannelloRiuniti.Controls.Add(T1);

            TextBox T2 = new TextBox();
            T2.Name = "C";
            T2.Text = "CE";            
            T2.BackColor = Color.Yellow;
            T2.Location = new Point(T1.Location.X + T1.Width , i * T1.Height + 20);                        
            T2.Font = new Font(T.Font.FontFamily, 11);
            T2.Size = new Size(40, T2.Height);
            T2.ReadOnly = true;
            PannelloRiuniti.Controls.Add(T2);

            TextBox T3 = new TextBox();
            T3.Name = "M";
            T3.BackColor = Color.Yellow;
            T3.Text = "Manutenzione Prevista";
            T3.Location = new Point(T2.Location.X + T2.Width , i * T1.Height + 20);
            T3.Size = new Size(240, T3.Height);
            T3.Font = new Font(T.Font.FontFamily, 11);
            T3.ReadOnly = true;
            PannelloRiuniti.Controls.Add(T3);

            TextBox T4 = new TextBox();
            T4.Name = "N";
            T4.Font = new Font(T4.Font.FontFamily, 11);
            T4.Size = new Size(240, T4.Height);
            T4.Location = new Point(T3.Location.X + T3.Width , i * T4.Height + 20);
            T4.Text = "Note";
            T4.BackColor = Color.Yellow;
            T4.ReadOnly = true;
            PannelloRiuniti.Controls.Add(T4);

            TextBox T5 = new TextBox();
            T5.Font = new Font(T5.Font.FontFamily, 11);
            T5.Name = "A";
            T5.Size = new Size(270, T1.Height);
            T5.Location = new Point(T4.Location.X + T4.Width , i * T5.Height + 20);
            T5.Text = "Aiuto";
            T5.BackColor = Color.Yellow;
            T5.ReadOnly = true;
            PannelloRiuniti.Controls.Add(T5);
        }
        
        
        private void RiempiDomandeDoc()
        {
            // Clearing first lets a refill replace the previous rows instead of stacking on top of
            // them; the old rows are disposed, so their windows are freed.
            for (int k = PannelloDocumenti.Controls.Count - 1; k >= 0; k--) PannelloDocumenti.Controls[k].Dispose();
            // The dispose loop above counts down because each disposed child leaves the
            // collection, which would shift the indices of a forward loop; Clear then leaves the
            // collection empty before the rows are re-added.
            PannelloDocumenti.Controls.Clear();
       
            DomandaDoc D;
            // Items are added in list order, and the index i becomes the row number that fixes
            // each row's vertical position.
            for (int i = 0; i < DOCDomande.Count; i++)
            {
                D = DOCDomande.Extract(i); 
                                
                InserisciDomandaDoc(D,i);
            }
        }
        
        
        /// <summary>
        /// Each row takes two checkbox heights, so row i starts at y = i * 2 * checkbox height +
        /// 20, and the text box, made twice its default height, fills that band. The checkbox
        /// starts checked.
        /// </summary>
        private void InserisciDomandaDoc(DomandaDoc D, int i)
        {
	
            CheckBox C = new CheckBox();
            C.Location = new Point(10, i * C.Height*2 + 20);
            // The checkbox takes the bare question id as its name, and the help link takes the id
            // plus L, so each question's controls carry its id.
            C.Name = D.IdDomanda;
            C.Checked = true;
            C.Size = new Size(20, C.Height);
            PannelloDocumenti.Controls.Add(C);            
            
            TextBox T = new TextBox();
            T.Text = D.Testo;
            T.Font = new Font(T.Font.FontFamily, 9);
            T.Multiline = true;
            // The box starts at x 30 (10 plus the 20-pixel checkbox), so a width of panel width
            // minus 100 ends it 70 pixels short of the right side. That leaves room for the
            // 50-pixel help link.
            T.Size = new Size(PannelloDocumenti.Width - 100, T.Height * 2);
            T.Location = new Point(10 + C.Size.Width, C.Location.Y);
            PannelloDocumenti.Controls.Add(T);
            
            // The help text is read for its Length, so it must not be null; an empty string means
            // no link is added.
            if (D.Aiuto.Length > 0)
            {
                LinkLabel L = new LinkLabel();
                L.Text = "Aiuto";
                L.Size = new Size(50, L.Height);
                L.TextAlign = ContentAlignment.MiddleCenter;
                L.Location = new Point(T.Location.X + T.Size.Width, C.Location.Y);                
                L.Name = D.IdDomanda + "L";
                L.Click += new EventHandler(LL_Click);
                PannelloDocumenti.Controls.Add(L);
            }
            

	    }
        
        private void RiempiPS()
        {
            PannelloPS.Controls.Clear();
            GroupBox G;
            DomandaPS D;
            for (int i = 0; i < PSDomande.Count; i++)
            {
                D = PSDomande.Extract(i);
                G = new GroupBox();
                // Each group is 120 pixels high and is placed at y = 120 * i, so the groups stack
                // with no gap: item 3 starts at 360. Each group is 60 pixels narrower than the
                // panel.
                G.Size = new Size(PannelloPS.Width - 60, 120);
                G.Location = new Point(0, G.Height * i);
                G.Name = D.IdDomanda;
                RiempiPannello(G, D);
                G.BackColor = this.BackColor;
                PannelloPS.Controls.Add(G);
            }
            
        }
        /// <summary>
        /// Stacks the groups the same way as RiempiPS, but over AIDomande and into PannelloAI.
        /// </summary>
        private void RiempiAI() 
        {
            PannelloAI.Controls.Clear();
            GroupBox G;
            DomandaAI D;
            for (int i = 0; i < AIDomande.Count; i++)
            {
                D = AIDomande.Extract(i);
                G = new GroupBox();
                G.Size = new Size(PannelloAI.Width - 60, 120);
                G.Name = D.IdDomanda;
                G.Location = new Point(0, G.Height * i);
                // The group's size must be set before this call, because RiempiPannello takes
                // every width from G.Width.
                RiempiPannello(G, D);
                G.BackColor = this.BackColor;
                PannelloAI.Controls.Add(G);
            }

        }
        /// <summary>
        /// Worked example for a 740-pixel group with Xp 20: the question text is 740 - 120 - 40 =
        /// 580 wide at (20, 20). SI sits at x 600 and NO at x 640, each 40 wide and 25 high. The
        /// notes box starts at y 20 + 50 + 10 = 80.
        /// </summary>
        private void RiempiPannello(GroupBox G, DomandaAI D)
        {
            TextBox TD, T1, T2;
            

            
            int Xp = 20;

            TD = new TextBox();
            TD.Text = D.Testo;
            TD.Font = new Font(this.Font.FontFamily, 10);
            // 120 pixels are kept back for the two 40-pixel answer boxes plus spare space, and Xp
            // is taken off on each side.
            TD.Width = G.Width - 120 - Xp * 2;
            TD.Height = 50;
            TD.Multiline = true;
            TD.ScrollBars = ScrollBars.Vertical;
            TD.ReadOnly = true;
            TD.Location = new Point(Xp, Xp);                    
            TD.BackColor = Color.White;

            G.Controls.Add(TD);
                    
            T1 = new TextBox();
            T1.Name = D.IdDomanda + "S";
            T1.Multiline = true;
            T1.Cursor = Cursors.Hand;
            T1.Font = new Font(T1.Font.FontFamily, 14);
            // The answer box is half of the 50-pixel text height, so SI and NO share the top half
            // of the band beside the question.
            T1.Size = new Size(40, TD.Height / 2);
            T1.Location = new Point(TD.Location.X + TD.Width, TD.Location.Y);
            T1.Text = "SI";
            T1.BackColor = Color.White;
            T1.ReadOnly = true;
            T1.TextAlign = HorizontalAlignment.Center;
            // The SI box is wired to T2_Click and the NO box below to T3_Click. Both are read-only
            // and show a hand cursor, so they serve as clickable choices, not for typing.
            T1.Click += new EventHandler(T2_Click);
            G.Controls.Add(T1);


            T2 = new TextBox();
            T2.Font = new Font(T2.Font.FontFamily, 14);
            T2.Name = D.IdDomanda + "N";
            T2.Cursor = Cursors.Hand; 
            T2.Multiline = true;
            T2.Size = new Size(40, T1.Height);
            T2.Location = new Point(T1.Location.X + T1.Width, T1.Location.Y);
            T2.Text = "NO";
            T2.BackColor = Color.White;
            T2.TextAlign = HorizontalAlignment.Center;
            T2.ReadOnly = true;
            T2.Click += new EventHandler(T3_Click);
            G.Controls.Add(T2);
            
            TextBox T3 = new TextBox();                
            T3.Name = D.IdDomanda + "T";            
            // The notes box, named with the id plus T, is the only editable box in the group. It
            // starts with placeholder text and has the same width as the question text.
            T3.Text = "Note..";
            T3.Width = TD.Width;
            T3.Font = new Font(TD.Font.FontFamily, 10);            
            T3.Location = new Point(TD.Location.X, TD.Height + TD.Location.Y + 10);
            G.Controls.Add(T3);

            // TS, TN, TP and TG are hidden and unnamed and hold the item's SI, NO, P and G values.
            // Within the group they can be told apart only by the order in which they are added,
            // after the notes box.
            TextBox TS = new TextBox();
            TS.Font = new Font(T2.Font.FontFamily, 18);
            TS.Text = D.SI;
            TS.Visible = false;
            G.Controls.Add(TS);

            TextBox TN = new TextBox();
            TN.Font = new Font(T2.Font.FontFamily, 18);
            TN.Text = D.NO;
            TN.Visible = false;
            G.Controls.Add(TN);
            
            TextBox TP = new TextBox();
            TP.Font = new Font(T2.Font.FontFamily, 18);
            // P and G are stored as their ToString text, not as numbers.
            TP.Text = D.P.ToString();
            TP.Visible = false;
            G.Controls.Add(TP);

            TextBox TG = new TextBox();
            TG.Font = new Font(T2.Font.FontFamily, 18);
            TG.Text = D.G.ToString();
            TG.Visible = false;
            G.Controls.Add(TG);
            
            // As in the document rows, the help text is read for its Length and so must not be
            // null; an empty string means no link.
            if (D.Aiuto.Length > 0)
            {
                LinkLabel L = new LinkLabel();
                L.Text = "Aiuto";
                L.Size = new Size(T1.Width + T2.Width, L.Height);
                L.TextAlign = ContentAlignment.MiddleCenter;
                // The link is as wide as both answer boxes together (80 pixels) and starts at the
                // notes box's right edge, which matches the SI box's x. It sits just below the
                // answer boxes; in the example above it lands at (600, 45).
                L.Location = new Point(T3.Location.X + T3.Size.Width, T1.Location.Y + T1.Height);
                L.Name = D.IdDomanda + "L";
                L.Click += new EventHandler(AI_Click);
                G.Controls.Add(L);
            }
        }
    }
}
