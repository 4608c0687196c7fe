/*
 * Event handlers and helpers that drive the form's navigation trees and fill its panels. Selecting
 * a node in ListaStudio saves the outgoing editor and swaps a new user control into
 * PannelloStudio; UDatiStudio, Linguetta and PG record which editor is shown, which index it
 * belongs to and which node to reopen. The phase and environment trees load activity lists, and
 * checking an activity adds a risk panel and locks both trees until a link label unlocks them and
 * clears the panel. PremessaOpen reads the stored Premessa object, and GetRisposteDOC collects the
 * answers shown in PannelloDocumenti.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Package626;
using MotoreDati626;

namespace Jallato
{
	public partial class FormScheda626 : Form
	{
		/// <summary>
		/// Limits which types BinaryFormatter may create when reading the Premessa file: only types
		/// from Premessa's own assembly or from the core library that defines object are allowed.
		/// </summary>
		private sealed class PremessaBinder : System.Runtime.Serialization.SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// If the name cannot be resolved, GetType returns null, and that case is rejected
				// by the same check as a type from any other assembly.
				Type t=Type.GetType(typeName+", "+assemblyName);
				if (t==null || (t.Assembly!=typeof(Premessa).Assembly && t.Assembly!=typeof(object).Assembly))
					throw new System.Runtime.Serialization.SerializationException("Tipo non ammesso: "+typeName);
				return t;
			}
		}

		private void ListaAttività_AfterCheck(object sender, TreeViewEventArgs e)
		{
			// Unchecking does nothing, so only a check adds a panel. A second panel can only be
			// added after a link label re-enables the lists.
			if (!e.Node.Checked)return;
			// AttivitàFasi is the list that ListaFasi_AfterSelect loaded, so the checked node's
			// index must match its position in that list.
			UsMacroAree Us=new UsMacroAree(AttivitàFasi.Extract(e.Node.Index));
			Us.Size=new Size(PannelloRischiFasi.Width-40,Us.Height);
			PannelloRischiFasi.Controls.Add(Us);
			// Both trees stay disabled while the risk panel is shown, so the phase and activity
			// cannot change under it. linkLabel1 or linkLabel2 re-enables them.
			ListaAttivitàFasi.Enabled=false;
			ListaFasi.Enabled=false;
		}

		/// <summary>
		/// Returns a new, empty Premessa when the file is empty. An exception from Deserialize
		/// closes the stream and is rethrown to the caller.
		/// </summary>
		private Premessa PremessaOpen()
		{
			Stream s;
			Premessa cn=new Premessa();
			// OpenOrCreate creates a missing file with length zero, so the first run skips
			// deserialization and returns the empty object.
			s=File.Open(Standalone.Testi+"\\Premessa.txt",FileMode.OpenOrCreate);
			BinaryFormatter bf=new BinaryFormatter();
			bf.Binder=new PremessaBinder();
			try { if (s.Length>0)cn=(Premessa)bf.Deserialize(s); }
			catch { s.Close(); throw; }
			s.Close();
			return cn;
		}

		private void IndicePremessa_AfterSelect(object sender, TreeViewEventArgs e)
		{

			if (IndicePremessa.SelectedNode==null)return;
			richTextBox1.SelectionStart=richTextBox1.Text.Length-1;
			richTextBox1.Focus();
			int Indice;
			// The search is case-sensitive and uses the node text in upper case, so a node
			// "Rischi" only matches "RISCHI" in the text. If nothing matches, the caret stays at
			// the end of the text.
			Indice=richTextBox1.Find(IndicePremessa.SelectedNode.Text.ToUpper(),0,RichTextBoxFinds.MatchCase);
			if (Indice==-1)return;
			richTextBox1.SelectionStart=Indice;
			// The selection length is the node text's length, which is also the length of the
			// upper-case string that matched.
			richTextBox1.SelectionLength=IndicePremessa.SelectedNode.Text.Length;
		}

		/// <summary>
		/// Builds label and text box rows one below another. Each control's Y comes from
		/// GetLocation, so a control is placed only after the ones above it have been added to
		/// PannelloStudio.
		/// </summary>
		private void ComponiLegale()
		{
			PannelloStudio.Controls.Clear();
			Label Etichetta=new Label();
			Etichetta.TextAlign=ContentAlignment.MiddleLeft;
			TextBox Campo=new TextBox();

			Etichetta.Text="Studio Odontoiatrico";
			Etichetta.Location=new Point(0,GetLocation());
			Etichetta.Size=new Size(400,30);
			Campo.Size=new Size(400,30);
			// Controlli receives the fields in display order: studio, address, street number,
			// city, postal code, province, tax code and VAT number.
			Controlli.Add(Campo);
			PannelloStudio.Controls.Add(Etichetta);
			Campo.Location=new Point(0,GetLocation());
			PannelloStudio.Controls.Add(Campo);
			Etichetta=new Label();Campo=new TextBox();
			Etichetta.Text="Indirizzo";
			Etichetta.Location=new Point(0,GetLocation());
			Etichetta.TextAlign=ContentAlignment.MiddleLeft;	
			Etichetta.Size=new Size(400,30);
			PannelloStudio.Controls.Add(Etichetta);
			Campo.Size=new Size(400,Campo.Height);
			Campo.Location=new Point(0,GetLocation());
			Controlli.Add(Campo);
			PannelloStudio.Controls.Add(Campo);


			Label LEt=new Label();
			TextBox PCo=new TextBox();

			LEt.Text="Civico";
			// The street-number row sits beside the address row at X 440 (label width 400 plus 40)
			// and at the same Y. It is still added to the panel, so GetLocation also counts its
			// height, which pushes the next row ("Città") further down.
			LEt.Location=new Point(Etichetta.Width+40,Etichetta.Location.Y);
			LEt.TextAlign=ContentAlignment.MiddleLeft;
			LEt.Size=new Size(100,30);
			PannelloStudio.Controls.Add(LEt);
			PCo.Size=new Size(100,Campo.Height);
			PCo.Location=new Point(Campo.Width+40,Campo.Location.Y);
			Controlli.Add(PCo);
			PannelloStudio.Controls.Add(PCo);

			Etichetta=new Label();Campo=new TextBox();
			Etichetta.Text="Città";
			Etichetta.Location=new Point(0,GetLocation());
			Etichetta.TextAlign=ContentAlignment.MiddleLeft;	
			Etichetta.Size=new Size(400,30);
			PannelloStudio.Controls.Add(Etichetta);
			Campo.Size=new Size(400,Campo.Height);
			Campo.Location=new Point(0,GetLocation());
			Controlli.Add(Campo);
			PannelloStudio.Controls.Add(Campo);

			Etichetta=new Label();Campo=new TextBox();
			Etichetta.Text="CAP";
			Etichetta.Location=new Point(0,GetLocation());
			Etichetta.TextAlign=ContentAlignment.MiddleLeft;	
			Etichetta.Size=new Size(400,30);
			PannelloStudio.Controls.Add(Etichetta);
			Campo.Size=new Size(400,Campo.Height);
			Campo.Location=new Point(0,GetLocation());
			Controlli.Add(Campo);
			PannelloStudio.Controls.Add(Campo);

			Etichetta=new Label();Campo=new TextBox();
			Etichetta.Text="Provincia";
			Etichetta.Location=new Point(0,GetLocation());
			Etichetta.TextAlign=ContentAlignment.MiddleLeft;	
			Etichetta.Size=new Size(400,30);
			PannelloStudio.Controls.Add(Etichetta);
			Campo.Size=new Size(400,Campo.Height);
			Campo.Location=new Point(0,GetLocation());
			Controlli.Add(Campo);
			PannelloStudio.Controls.Add(Campo);
			
			
			Etichetta=new Label();Campo=new TextBox();
			Etichetta.Text="Codice Fiscale";
			Etichetta.Location=new Point(0,GetLocation());
			Etichetta.TextAlign=ContentAlignment.MiddleLeft;	
			Etichetta.Size=new Size(400,30);
			PannelloStudio.Controls.Add(Etichetta);
			Campo.Size=new Size(400,Campo.Height);
			Campo.Location=new Point(0,GetLocation());
			Controlli.Add(Campo);
			PannelloStudio.Controls.Add(Campo);

			Etichetta=new Label();Campo=new TextBox();
			Etichetta.Text="Partita IVA";
			Etichetta.Location=new Point(0,GetLocation());
			Etichetta.TextAlign=ContentAlignment.MiddleLeft;	
			Etichetta.Size=new Size(400,30);
			PannelloStudio.Controls.Add(Etichetta);
			Campo.Size=new Size(400,Campo.Height);
			Campo.Location=new Point(0,GetLocation());
			Controlli.Add(Campo);
			PannelloStudio.Controls.Add(Campo);
		}

		private void treeView2_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			System.Windows.Forms.UserControl UsUpDate;	
			// Each index from 0 to 8 maps to one editor; any other index leaves the panel as it
			// was. The editor is held only in a local, so UDatiStudio and Linguetta do not change
			// here.
			if (ListaStudio.SelectedNode.Index==0){
				PannelloStudio.Controls.Clear();
				UsUpDate=new UsSedeLegale(this,Corrente.DatiSedeLegale);
				// Each editor is 80 pixels narrower and 40 pixels shorter than the panel.
				UsUpDate.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UsUpDate);}
			else if (ListaStudio.SelectedNode.Index==1){
				PannelloStudio.Controls.Clear();
				UsUpDate=new UsSediOperative(this,Corrente.DatiSedeOperativa);
				UsUpDate.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UsUpDate);}
			else if (ListaStudio.SelectedNode.Index==2){
				PannelloStudio.Controls.Clear();
				UsUpDate=new UsDatoriLavoro(this,Corrente.DatiDatoriLavoro,DatoreCorrente);
				UsUpDate.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UsUpDate);}
			else if (ListaStudio.SelectedNode.Index==3){
				PannelloStudio.Controls.Clear();
				UsUpDate=new UsDirigenti(this,Corrente.DatiDirigenti,DirigenteCorrente);
				UsUpDate.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UsUpDate);}
			else if (ListaStudio.SelectedNode.Index==4){
				PannelloStudio.Controls.Clear();
				UsUpDate=new UsDipendenti(this,Corrente.DatiDipendenti,DipendenteCorrente);
				UsUpDate.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UsUpDate);}
			else if (ListaStudio.SelectedNode.Index==5){
				PannelloStudio.Controls.Clear();
				UsUpDate=new UsRappresentanteLavoratori(this,Corrente.DatiRappresentante);
				UsUpDate.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UsUpDate);}
			else if (ListaStudio.SelectedNode.Index==6){
				PannelloStudio.Controls.Clear();
				UsUpDate=new UsMedico(this,Corrente.DatiMedico);
				UsUpDate.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UsUpDate);}
			else if (ListaStudio.SelectedNode.Index==7){
				PannelloStudio.Controls.Clear();
				UsUpDate=new UsAntiIncendio(this,Corrente.DatiAddettiAI,AICorrente);
				UsUpDate.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UsUpDate);}
			else if (ListaStudio.SelectedNode.Index==8){
				PannelloStudio.Controls.Clear();
				UsUpDate=new UsProntoSoccorso(this,Corrente.DatiAddettiPS,PSCorrente);
				UsUpDate.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UsUpDate);}
			PannelloStudio.AutoScroll=true;
		}
		
		private void ComponiSediOperative()
		{
			PannelloStudio.Controls.Clear();
			ListView Lv=new ListView();
		}

		/// <summary>
		/// Adds up the heights of every control in PannelloStudio and ignores their positions.
		/// Side-by-side controls therefore both count: a 30-pixel label and a 20-pixel field give
		/// 50.
		/// </summary>
		private int GetLocation()
		{
			int r=0;
			for (int i=0;i<PannelloStudio.Controls.Count;i++)r+=PannelloStudio.Controls[i].Height;
			return r;
		}

		private void ListaFasi_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Stores the selected phase's activities in AttivitàFasi, which
			// ListaAttività_AfterCheck later reads by node index.
			AttivitàFasi=FCorrenti.Extract((ListaFasi.SelectedNode.Index)).Attività;
			RiempiAttivitàFasi(AttivitàFasi);
		}

		private void IndicePremessa_Click(object sender, EventArgs e)
		{
			if (IndicePremessa.SelectedNode==null)return;
			// Shows the node text in a message box, then runs the same search as
			// IndicePremessa_AfterSelect.
			MessageBox.Show(IndicePremessa.SelectedNode.Text);
			richTextBox1.SelectionStart=richTextBox1.Text.Length-1;
			richTextBox1.Focus();
			int Indice;
			Indice=richTextBox1.Find(IndicePremessa.SelectedNode.Text.ToUpper(),0,
				RichTextBoxFinds.MatchCase);
			if (Indice==-1)return;
			richTextBox1.SelectionStart=Indice;
			richTextBox1.SelectionLength=IndicePremessa.SelectedNode.Text.Length;
		}

		private void White()
		{
			// Only top-level nodes are reset, which is enough to clear the highlight set by
			// ListaStudio_AfterSelect.
			for (int g=0;g<ListaStudio.Nodes.Count;g++) ListaStudio.Nodes[g].BackColor=Color.White;
		}

		/// <summary>
		/// Switching nodes first saves the panel being left, but only when Linguetta differs from
		/// the new index. An exception from Save is shown, and the switch goes ahead.
		/// </summary>
		private void ListaStudio_AfterSelect(object sender, TreeViewEventArgs e)
		{
			White();
			// White runs first, so exactly the top-level node just selected keeps the blue
			// highlight.
			e.Node.BackColor=Color.LightSkyBlue;
			if (UDatiStudio!=null){
				try{
					if (Linguetta!=e.Node.Index){
						UDatiStudio.Save();
						// PG changes only when Save returns normally; after a failed save,
						// tabControl1_SelectedIndexChanged would still reopen the previous node.
						PG=e.Node.Index;
					}
				}catch(Exception Errore){
					MessageBox.Show(Errore.Message);
				}
			}

			// Indices 0 to 12 each build one editor. An index outside that range leaves the
			// previous editor in place, but Linguetta still becomes the new index on the next
			// line.
			if (ListaStudio.SelectedNode.Index==0){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsSedeLegale(this,Corrente.DatiSedeLegale);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);}
			else if (ListaStudio.SelectedNode.Index==1){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsSediOperative(this,Corrente.DatiSedeOperativa);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				UDatiStudio.AutoScroll=true;
				PannelloStudio.Controls.Add(UDatiStudio);}
			else if (ListaStudio.SelectedNode.Index==2){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsDatoriLavoro(this,Corrente.DatiDatoriLavoro,DatoreCorrente);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);}
			else if (ListaStudio.SelectedNode.Index==4){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsDirigenti(this,Corrente.DatiDirigenti,DirigenteCorrente);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);}
			else if (ListaStudio.SelectedNode.Index==3){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsDipendenti(this,Corrente.DatiDipendenti,DipendenteCorrente);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);}
			else if (ListaStudio.SelectedNode.Index==5){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsRSPP(this,Corrente.DatiRSPP);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);}
			else if (ListaStudio.SelectedNode.Index==6){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsRappresentanteLavoratori(this,Corrente.DatiRappresentante);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);}
			else if (ListaStudio.SelectedNode.Index==7){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsMedico(this,Corrente.DatiMedico);
				// The physician editor is only 20 pixels narrower than the panel instead of 80.
				UDatiStudio.Size=new Size(PannelloStudio.Width-20,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);}
			else if (ListaStudio.SelectedNode.Index==8){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsAntiIncendio(this,Corrente.DatiAddettiAI,AICorrente);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);}
			else if (ListaStudio.SelectedNode.Index==9){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsProntoSoccorso(this,Corrente.DatiAddettiPS,PSCorrente);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);} 
			else if (ListaStudio.SelectedNode.Index==10){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsPosizioniAziendali(this,Corrente.DatiPosizioniAziendali);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);} 
			else if (ListaStudio.SelectedNode.Index==11){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsRegistro(this,Corrente.DatiRGInfortuni);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);} 
			else if (ListaStudio.SelectedNode.Index==12){
				PannelloStudio.Controls.Clear();
				UDatiStudio=new UsOutsourcing(this,Corrente.Outsourcing,OutCorrente);
				UDatiStudio.Size=new Size(PannelloStudio.Width-80,PannelloStudio.Height-40);
				PannelloStudio.Controls.Add(UDatiStudio);} 

			// Linguetta is set after the editor is built, so on the next selection it holds the
			// index of the node being left. Reselecting that node calls no Save and rebuilds the
			// editor from Corrente.
			Linguetta=e.Node.Index;
			PannelloStudio.AutoScroll=true;
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Undoes ListaAttività_AfterCheck: the trees become usable again and the risk panel is
			// removed. linkLabel2 does the same.
			ListaAttivitàFasi.Enabled=true;
			ListaFasi.Enabled=true;
			PannelloRischiFasi.Controls.Clear();
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ListaAttivitàFasi.Enabled=true;
			ListaFasi.Enabled=true;
			PannelloRischiFasi.Controls.Clear();
		}

		private void ListaAttività_AfterSelect_2(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// When tab 1 is opened before any editor exists, the node PG is selected. Setting
			// SelectedNode raises ListaStudio_AfterSelect, which builds the editor.
			if (tabControl1.SelectedIndex==1 && UDatiStudio==null) ListaStudio.SelectedNode=ListaStudio.Nodes[PG];
		}

		private void ListaAmbienti_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Same flow as ListaFasi_AfterSelect, but for environments: AttivitàAmbienti is filled
			// here and read by ListaAttivitàAmbiente_AfterCheck.
			AttivitàAmbienti=AmCorrenti.Extract((ListaAmbienti.SelectedNode.Index)).Attività;
			RiempiAttivitàAmbienti(AttivitàAmbienti);
		}

		private void ListaAttivitàAmbiente_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if (!e.Node.Checked)return;
			// The checked node's index selects the activity from AttivitàAmbienti, so
			// ListaAmbienti_AfterSelect must have filled that list first.
			UsMacroAree Us=new UsMacroAree(AttivitàAmbienti.Extract(e.Node.Index));
			Us.Size=new Size(PannelloRischiAmbiente.Width-40,Us.Height);
			PannelloRischiAmbiente.Controls.Add(Us);
			ListaAttivitàAmbiente.Enabled=false;
			ListaAmbienti.Enabled=false;
		}

		private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Re-enables the environment trees and removes the risk panel. linkLabel3 does the
			// same.
			ListaAttivitàAmbiente.Enabled=true;
			ListaAmbienti.Enabled=true;
			PannelloRischiAmbiente.Controls.Clear();
		}

		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ListaAttivitàAmbiente.Enabled=true;
			ListaAmbienti.Enabled=true;
			PannelloRischiAmbiente.Controls.Clear();
		}

		private void PannelloPS_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			
		}

		private void PannelloPS_SizeChanged(object sender, System.EventArgs e)
		{
		}

		private void PannelloAI_SizeChanged(object sender, System.EventArgs e)
		{
		
		}

		private void treeView9_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
		}

		/// <summary>
		/// Builds one RispostaDoc for each CheckBox in PannelloDocumenti. It takes the CheckBox's
		/// Name, the current record's Id, its Checked state and the text of the control that
		/// follows it.
		/// </summary>
		public RisposteDoc GetRisposteDOC()
		{
			RisposteDoc r=new RisposteDoc();
			for (int i=0;i<PannelloDocumenti.Controls.Count;i++)
			{
				Control c=PannelloDocumenti.Controls[i];
				if (!(c is CheckBox))continue;
				// Each CheckBox must be followed directly by its TextBox in the Controls
				// collection. Otherwise the cast or the i+1 index throws.
				r.Add(new RispostaDoc(c.Name,Corrente.Id,((TextBox)PannelloDocumenti.Controls[i+1]).Text,((CheckBox)(c)).Checked));
			}
			return r;
		}
		/// <summary>
		/// Uses the same pairing rule and produces the same result as GetRisposteDOC.
		/// </summary>
		public RisposteDoc GetRisposteDOCSave()
		{
			RisposteDoc r=new RisposteDoc();
			for (int i=0;i<PannelloDocumenti.Controls.Count;i++)
			{
				Control c=PannelloDocumenti.Controls[i];
				if (!(c is CheckBox))continue;
				r.Add(new RispostaDoc(c.Name,Corrente.Id,((TextBox)PannelloDocumenti.Controls[i+1]).Text,((CheckBox)(c)).Checked));
			}
			return r;
		}

	}
}
