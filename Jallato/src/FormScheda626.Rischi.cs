/*
 * Builds the WinForms controls for the risk-assessment screens of this form at run time: question
 * panels with SI/NO boxes, a notes box and hidden value boxes, and per-activity risk blocks with
 * rating combo boxes and a checkable tree of preventions and their DPI items. Selecting an
 * activity in ListaAttivitàFasi stores it in ACorrente and rebuilds PannelloRischiFasi from its
 * risks. Each risk's tree is filled by RiempiPrevenzioni and its check marks are kept consistent
 * by PD_AfterCheck. The load handler sizes the tabs and panels from the form size, then calls the
 * filling routines, and only then attaches the resize handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using Package626;

namespace Jallato
{
public partial class FormScheda626 : Form
{

#region "Inserimento Fasi"

/// <summary>
/// Adds one question's controls to G: read-only question text, SI and NO click boxes to its right,
/// a notes box below, four invisible boxes holding D.SI, D.NO, D.P and D.G, and an "Aiuto" link.
/// Question controls get D.IdDomanda plus suffix S, N, T or L as their Name, so they can be found
/// by name inside G.
/// </summary>
private void RiempiPannello(GroupBox G, DomandaAm D) {
	//Costruiamo le caselle del pannello
	TextBox Testo, Valore;
	int Spostamento = 20;

	Valore = new TextBox();
	Valore.Text = D.Testo;

	Valore.Font = new Font(this.Font.FontFamily, 10);

	// The 120 pixels reserved cover the two 40-wide SI/NO boxes plus margin. For example, with
	// G.Width 500 the text is 500 - 120 - 40 = 340 wide, SI starts at x 360 and NO at x 400,
	// ending at 440.
	Valore.Width = G.Width - 120 - Spostamento * 2;

	Valore.Height = 50;
	Valore.Multiline = true;
	Valore.ScrollBars = ScrollBars.Vertical;
	Valore.ReadOnly = true;
	Valore.Location = new Point(Spostamento, Spostamento);
	Valore.BackColor = Color.White;
	G.Controls.Add(Valore);

	TextBox V, F;
	LinkLabel L ;
	V = new TextBox();
	V.Name = D.IdDomanda + "S";
	V.Multiline = true;
	V.Cursor = Cursors.Hand;
	V.Font = new Font(V.Font.FontFamily, 14);

	// SI and NO take half the question box's height, 25 pixels, so the link can sit in the lower
	// half.
	V.Size = new Size(40, Valore.Height / 2);
	
	V.Location = new Point(Valore.Location.X + Valore.Width, Valore.Location.Y);


	V.Text = "SI";
	V.BackColor = Color.White;

	V.ReadOnly = true;
	V.TextAlign = HorizontalAlignment.Center;
	// Clicks on SI and NO go to separate handlers, T2_Click and T3_Click.
	V.Click += new EventHandler(T2_Click);
	G.Controls.Add(V);

	F = new TextBox();

	F.Font = new Font(F.Font.FontFamily, 14);


    F.Name = D.IdDomanda + "N";
	F.Cursor = Cursors.Hand;
	F.Multiline = true;

	F.Size = new Size(40, V.Height);
	
	F.Location = new Point(V.Location.X + V.Width, V.Location.Y);

	F.Text = "NO";
	F.BackColor = Color.White;
	F.TextAlign = HorizontalAlignment.Center;
	F.ReadOnly = true;
	F.Click += new EventHandler(T3_Click);
	G.Controls.Add(F);

	Testo = new TextBox();
	Testo.Name = D.IdDomanda + "T";
	Testo.Text = "Note..";
	Testo.Width = Valore.Width;
	Testo.Font = new Font(Valore.Font.FontFamily, 10);

	// The notes box starts 10 pixels below the question text: 20 + 50 + 10 = 80.
	Testo.Location = new Point(Valore.Location.X, Valore.Height + Valore.Location.Y + 10);
	G.Controls.Add(Testo);

	TextBox VS, NO, P, G1;
	VS = new TextBox();

	// The four hidden boxes get no location; they only carry the question's values inside G's
	// control collection.
	VS.Font = new Font(F.Font.FontFamily, 18);


	VS.Text = D.SI;
	VS.Visible = false;
	G.Controls.Add(VS);


	NO = new TextBox();

	NO.Font = new Font(F.Font.FontFamily, 18);


	NO.Text = D.NO;
	NO.Visible = false;
	G.Controls.Add(NO);

	P = new TextBox();

	P.Font = new Font(F.Font.FontFamily, 18);


	P.Text = D.P.ToString();
	P.Visible = false;
	G.Controls.Add(P);

	G1 = new TextBox();

	G1.Font = new Font(F.Font.FontFamily, 18);


	G1.Text = D.G.ToString();
	G1.Visible = false;
	G.Controls.Add(G1);

	// D.Aiuto must not be null here; an empty string adds no link.
	if (D.Aiuto.Length > 0) {

		L = new LinkLabel();

		L.Text = "Aiuto";

		// The link's width of 80 spans both SI and NO. Its height is the LinkLabel's default
		// height, read before any height is set.
		L.Size = new Size(V.Width + F.Width, L.Height);

		L.TextAlign = ContentAlignment.MiddleCenter;

		// Placed right of the notes box and just under the SI box. With the numbers above it sits
		// at x 20 + 340 = 360 and y 20 + 25 = 45.
		L.Location = new Point(Testo.Location.X + Testo.Size.Width, V.Location.Y + V.Height);

		L.Name = D.IdDomanda + "L";

		L.Click += new EventHandler(AM_Click);
		G.Controls.Add(L);
	}

}

/// <summary>
/// Builds the same layout as the DomandaAm overload for a DomandaPS. The only difference is that
/// the "Aiuto" link calls PS_Click instead of AM_Click.
/// </summary>
private void RiempiPannello(GroupBox G, DomandaPS D) {
	//Costruiamo le caselle del pannello
	TextBox Testo, Valore;
	int Spostamento = 20;

	Valore = new TextBox();
	Valore.Text = D.Testo;

	Valore.Font = new Font(this.Font.FontFamily, 10);

	Valore.Width = G.Width - 120 - Spostamento*2;

	Valore.Height = 50;
	Valore.Multiline = true;
	Valore.ScrollBars = ScrollBars.Vertical;
	Valore.ReadOnly = true;
	Valore.BackColor = Color.White;
	Valore.Location = new Point(Spostamento, Spostamento);
	G.Controls.Add(Valore);

    TextBox V, F;
	LinkLabel L ;
	V = new TextBox();
	V.Name = D.IdDomanda + "S";
	V.Multiline = true;
	V.Cursor = Cursors.Hand;
	V.Font = new Font(V.Font.FontFamily, 14);

	V.Size = new Size(40, Valore.Height / 2);
	V.Location = new Point(Valore.Location.X + Valore.Width, Valore.Location.Y);

	V.Text = "SI";
	V.BackColor = Color.White;

	V.ReadOnly = true;
	V.TextAlign = HorizontalAlignment.Center;
	V.Click += new EventHandler(T2_Click);
	G.Controls.Add(V);

	F = new TextBox();

	F.Font = new Font(F.Font.FontFamily, 14);


	F.Name = D.IdDomanda + "N";
	F.Cursor = Cursors.Hand;
	F.Multiline = true;

	F.Size = new Size(40, V.Height);
	F.Location = new Point(V.Location.X + V.Width, V.Location.Y);

	F.Text = "NO";
	F.BackColor = Color.White;
	F.TextAlign = HorizontalAlignment.Center;
	F.ReadOnly = true;
	F.Click += new EventHandler(T3_Click);
	G.Controls.Add(F);

	Testo = new TextBox();
	Testo.Name = D.IdDomanda + "T";
	Testo.Text = "Note..";
	Testo.Width = Valore.Width;
	Testo.Font = new Font(Valore.Font.FontFamily, 10);

	Testo.Location = new Point(Valore.Location.X, Valore.Height + Valore.Location.Y + 10);
	G.Controls.Add(Testo);

	TextBox VS, NO, P, G1;
	VS = new TextBox();

	VS.Font = new Font(F.Font.FontFamily, 18);


	VS.Text = D.SI;
	VS.Visible = false;
	G.Controls.Add(VS);


	NO = new TextBox();

	NO.Font = new Font(F.Font.FontFamily, 18);


	NO.Text = D.NO;
	NO.Visible = false;
	G.Controls.Add(NO);

	P = new TextBox();

	P.Font = new Font(F.Font.FontFamily, 18);


	P.Text = D.P.ToString();
	P.Visible = false;
	G.Controls.Add(P);

	G1 = new TextBox();

	G1.Font = new Font(F.Font.FontFamily, 18);


	G1.Text = D.G.ToString();
	G1.Visible = false;
	G.Controls.Add(G1);

	if (D.Aiuto.Length > 0) {

		L = new LinkLabel();

		L.Text = "Aiuto";

		L.Size = new Size(V.Width + F.Width, L.Height);

		L.TextAlign = ContentAlignment.MiddleCenter;

		L.Location = new Point(Testo.Location.X + Testo.Size.Width, V.Location.Y + V.Height);

		L.Name = D.IdDomanda + "L";

		L.Click += new EventHandler(PS_Click);
		G.Controls.Add(L);
	}

}

public void InserisciListaRischi(TipRischi T,string IdAttività) {
	TipRischio TAt;
	
	// Disposing the old controls frees their windows; Clear alone only detaches them.
	for (int k = PannelloRischiFasi.Controls.Count - 1; k >= 0; k--) PannelloRischiFasi.Controls[k].Dispose();
	// Disposing a child removes it from the collection, which is why the loop above runs backwards
	// and keeps its index valid. Clear then empties whatever is left.
	PannelloRischiFasi.Controls.Clear();

	// Each risk gets its own 400-pixel vertical block, so risk ix starts at y = 400 * ix.
	for (int ix = 0; ix < T.Count; ix++) {
		TAt = T.Extract(ix);

		#region "Visualizzo rischi"
		Label L = new Label();
		L.Size = new Size(PannelloRischiFasi.Width-60, 40);
		// The name joins the risk id and the activity id with "-". The same risk therefore gets a
		// different name under each activity.
		L.Name = "Nome" + TAt.IdTipRischio + "-" + IdAttività;
		L.Text = TAt.VoceRischio;
		L.Location = new Point(0, 400 * ix);
		PannelloRischiFasi.Controls.Add(L);

		Label L1 = new Label();
		L1.Size = new Size(100, 40);
		L1.Name = "V" + TAt.IdTipRischio + "-" + IdAttività;
		L1.Text = "Valutazione";
		L1.Location = new Point(0,L.Location.Y + L.Size.Height);
		PannelloRischiFasi.Controls.Add(L1);
		
		Label L2 = new Label();
		L2.Size = new Size(160, 30);
		L2.Text = "Gravità";
		// Column headers are 40 pixels apart: L1 is 100 wide, so Gravità starts at x 140,
		// Frequenza/Durata at 140 + 160 + 40 = 340, and Evento at 540.
		L2.Location = new Point(L1.Width+40, L1.Location.Y);
		PannelloRischiFasi.Controls.Add(L2);

		Label L3 = new Label();
		L3.Size = new Size(160, 30);
		L3.Text = "Frequenza/Durata";
		L3.Location = new Point(L2.Location.X + L2.Width+40, L1.Location.Y);
		PannelloRischiFasi.Controls.Add(L3);

		Label L4 = new Label();
		L4.Size = new Size(160, 30);
		L4.Text = "Evento";
		L4.Location = new Point(L3.Location.X + L3.Width+40, L1.Location.Y);
		PannelloRischiFasi.Controls.Add(L4);

		// Severity scale with six entries. Index 0, "Assente", is selected by default.
		ComboBox CB = new ComboBox();
		CB.Items.Add("Assente");
		CB.Items.Add("Lieve");
		CB.Items.Add("Moderata");
		CB.Items.Add("Media");
		CB.Items.Add("Alta");
		CB.Size = L2.Size;
		CB.Items.Add("Molto Alta");

		CB.SelectedIndex = 0;
		CB.Location = new Point(L2.Location.X, L2.Location.Y + L2.Size.Height);
		PannelloRischiFasi.Controls.Add(CB);

		// Frequency combo with five entries in the order listed. Index 0 is selected.
		ComboBox Cf = new ComboBox();
		Cf.Size = L2.Size;
		Cf.Items.Add("Occasionalmente");
		Cf.Items.Add("Frequentemente");
		Cf.Items.Add("Sporadicamente");
		Cf.Items.Add("Abitualmente");
		Cf.Items.Add("Sempre");
		Cf.SelectedIndex = 0;
		Cf.Location = new Point(L3.Location.X, L3.Location.Y + L3.Size.Height);
		PannelloRischiFasi.Controls.Add(Cf);

		// Event likelihood with six entries, from "Non Possibile" to "Sicuro". Index 0 is
		// selected.
		ComboBox C1 = new ComboBox();
		C1.Size = L2.Size;
		C1.Items.Add("Non Possibile");
		C1.Items.Add("Improbabile");
		C1.Items.Add("Poco Probabile");
		C1.Items.Add("Probabile");
		C1.Items.Add("Altamente Probabile");
		C1.Items.Add("Sicuro");
		C1.SelectedIndex = 0;
		C1.Location = new Point(L4.Location.X, L4.Location.Y + L4.Size.Height);
		PannelloRischiFasi.Controls.Add(C1);

		TreeView TP = new TreeView();
		// The prevention tree sits 40 pixels below the combo boxes. Its width comes from
		// ListaAttivitàFasi, not from the panel.
		TP.Location = new Point(L1.Location.X, L2.Location.Y + L2.Size.Height + 40);
		TP.CheckBoxes = true;
		TP.Size = new Size(ListaAttivitàFasi.Width-20,200);
		TP.Indent = 40;
		TP.AfterCheck += new TreeViewEventHandler(PD_AfterCheck);
		RiempiPrevenzioni(TP,TAt.Prevenzioni);
		PannelloRischiFasi.Controls.Add(TP);
		#endregion

	}

}

private void ListaAttività_AfterSelect(object sender, TreeViewEventArgs e) {
		// Does nothing when the selection is cleared.
		if (ListaAttivitàFasi.SelectedNode == null) return;

		// The node's Index among its siblings is used as the position in AttivitàFasi. The tree's
		// nodes must therefore be in the same order as that collection.
		ACorrente = AttivitàFasi.Extract(ListaAttivitàFasi.SelectedNode.Index);
		
		InserisciListaRischi(ACorrente.Rischi, ACorrente.IdTipAttività);

}


/// <summary>
/// Clears the tree, then adds one GreenYellow root per prevention, with its DPI entries as
/// Aquamarine children. No node is checked when it is added.
/// </summary>
public void RiempiPrevenzioni(TreeView ListaPrevezioni,TipPrevenzioni PCorrenti) {
	TreeNode T;
	TipPrevenzione TCorr;

	ListaPrevezioni.Nodes.Clear();

	for (int ix = 0; ix < PCorrenti.Count; ix++) {
		TCorr = PCorrenti.Extract(ix);
		ListaPrevezioni.Nodes.Add(TCorr.VocePrevenzione);
		// The node just added is the last one in the root collection.
		T = ListaPrevezioni.Nodes[ListaPrevezioni.Nodes.Count-1];
		T.BackColor = Color.GreenYellow;
		for (int iy = 0; iy < TCorr.DPI.Count; iy++) {
			T.Nodes.Add(TCorr.DPI.Extract(iy).VoceDPI);
			T.Nodes[T.Nodes.Count - 1].BackColor = Color.Aquamarine;
		}
	}

}



/// <summary>
/// A root that is unchecked unchecks all its children and collapses, and a root that is checked
/// expands. A child that is checked also checks its parent, which then expands through this same
/// handler. Unchecking a child leaves the parent checked.
/// </summary>
private void PD_AfterCheck(object sender, TreeViewEventArgs e) {
	TreeNode T = e.Node;

	if (T.Parent == null) {
		if (T.Checked == false) {
			// Each uncheck fires this handler again for the child. A child is only acted on when
			// it becomes checked, so this does not recurse further.
			for (int ix = 0; ix < T.Nodes.Count; ix++) T.Nodes[ix].Checked = false;
					T.Collapse();
		} else {
			T.Expand();
		}
		return;
	} 
	if (T.Checked == true) T.Parent.Checked = true;
}

#endregion

#region "Funzioni interne"

private void FormScheda626_Load(object sender, EventArgs e) {
	

      

	//Adattiamo la tab
	tabControl1.Size = new Size(Width - 40, Height - 80);
	// Height leaves room for ListaAttivitàFasi above the panel. That list's height is not changed
	// below, so reading it before the resize gives the same value.
	PannelloRischiFasi.Size = new Size(tabControl1.Size.Width - ListaFasi.Size.Width - 40, tabControl1.Height - ListaAttivitàFasi.Height - 100);
	PannelloRischiAmbiente.Size = new Size(tabControl1.Size.Width - ListaAmbienti.Size.Width - 40, tabControl1.Height - ListaAttivitàAmbiente.Height - 100);
	// Only the width is adapted; the heights of the activity lists stay as designed.
	ListaAttivitàFasi.Size = new Size(tabControl1.Size.Width - ListaFasi.Width - 80, ListaAttivitàFasi.Height);
	ListaAttivitàAmbiente.Size = new Size(tabControl1.Size.Width - ListaAmbienti.Width - 80, ListaAttivitàAmbiente.Height);
	richTextBox1.Size = new Size(Width - IndicePremessa.Width - 100, tabControl1.Height - richTextBox2.Height-160);
	richTextBox2.Size = new Size(richTextBox1.Size.Width, richTextBox2.Size.Height);

	// These rich text boxes are read-only; richTextBox1 stays editable.
	richTextBox2.ReadOnly = true;
	richTextBox3.ReadOnly = true;
	richTextBox4.ReadOnly = true;
	richTextBox5.ReadOnly = true;
    richTextBox6.ReadOnly = true;
    richTextBox7.ReadOnly = true;
    richTextBox8.ReadOnly = true;
    richTextBox9.ReadOnly = true;
    richTextBox10.ReadOnly = true;

    PannelloStudio.Size = new Size(tabControl1.Size.Width - 40 - ListaStudio.Width, tabControl1.Height - 40);
	PannelloAI.Size = new Size(tabControl1.Size.Width - 100, tabControl1.Height-80-richTextBox4.Height);
	PannelloPS.Size = new Size(tabControl1.Size.Width - 100, tabControl1.Height-80-richTextBox5.Height);

    PannelloDocumenti.Size = new Size(tabControl1.Size.Width - 100, tabControl1.Height - 80 - richTextBox9.Height);
	// Unlike the other panels, Attrezzature's height is the tab height minus a fixed 360.
	PannelloAttrezzature.Size = new Size(tabControl1.Size.Width - 100, tabControl1.Height - 360);
	PannelloRiuniti.Size = new Size(tabControl1.Size.Width - 100, PannelloRiuniti.Height);
	PannelloRischi.Size = new Size(tabControl1.Size.Width - 100, PannelloRischi.Height);
	PannelloAmbiente.Size = new Size(tabControl1.Size.Width - 100, PannelloAmbiente.Height);
    PannelloAdempimenti.Size = new Size(tabControl1.Size.Width - 100, PannelloAdempimenti.Height);

    int LarghezzaRiuniti = ListaRiuniti.Width;

    richTextBox3.Size = new Size(PannelloRischi.Width - 20, richTextBox3.Size.Height);
	richTextBox4.Size = new Size(PannelloAI.Size.Width - 60, richTextBox4.Size.Height);
	richTextBox5.Size = new Size(PannelloPS.Size.Width - 60, richTextBox5.Size.Height);
    richTextBox7.Size = new Size(PannelloAttrezzature.Width - 20, richTextBox7.Height);
    richTextBox8.Size = new Size(PannelloAmbiente.Size.Width - 60, richTextBox8.Size.Height);

    richTextBox9.Size = new Size(PannelloDocumenti.Size.Width - 70, richTextBox9.Size.Height);
    richTextBox10.Size = new Size(PannelloAdempimenti.Size.Width - 60, richTextBox10.Size.Height);

    // The filling routines run only after every size above is set.
    RiempiPS();
	RiempiAI();
    RiempiDomandeDoc();
	RiempiAT();
	RiempiDomandeRI();
	RiempiDomandeAM();
    RiempiDichiarazione();
    CompilaAdempimenti();
	// The form always opens on the first tab.
	tabControl1.SelectedIndex = 0;

    // Resize handlers are attached last, so the size changes made above do not trigger them.
    SizeChanged += new EventHandler(FormScheda626_SizeChanged);
	PannelloStudio.SizeChanged += new EventHandler(PannelloStudio_SizeChanged);
}


private void ListaAttività_Click(object sender, EventArgs e) {

}

private void ListaAttività_AfterSelect_1(object sender, TreeViewEventArgs e) {

}


#endregion

}







}
