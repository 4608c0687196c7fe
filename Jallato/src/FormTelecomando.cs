/*
 * Works as a side panel inside the Form1 MDI parent and opens one editing form at a time to its
 * right. The top tree picks a section. Sections 0, 1, 3 and 4 open a form directly. Section 2
 * shows the checkable list of activity types loaded from the Dati626 engine. Checking an activity
 * stores it in TCorrente and opens FormCompilaRischi on its risks. Selecting a macroarea opens the
 * same form for one macroarea of TCorrente. Each new choice first closes the form held in
 * Corrente, so only one child form stays open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jallato
{
	public class FormTelecomando : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView treeView1;
		/// <summary>
		/// The single child form currently open; null before the first choice and after section 2
		/// is picked.
		/// </summary>
		private System.Windows.Forms.Form Corrente;
		private Form1 FormChiamante;
		private System.Windows.Forms.Label label1;
		private MotoreDati626.Dati626 Standalone;
		private System.Windows.Forms.TreeView ListaAttività;
		private System.Windows.Forms.TreeView ListaMacroaree;
		private System.Windows.Forms.Label labelattivita;
		/// <summary>
		/// Activity types from the data engine; node i in ListaAttività corresponds to Extract(i).
		/// </summary>
		private Package626.TipologieAttività TCorrenti;
		/// <summary>
		/// Last activity checked; starts as an empty TipAttività until a check happens.
		/// </summary>
		private Package626.TipAttività TCorrente;
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormTelecomando(Form1 T, MotoreDati626.Dati626 D)
		{
			InitializeComponent();
			this.Closing+=new System.ComponentModel.CancelEventHandler(FormTelecomando_Closing);
			Standalone=D;
			FormChiamante=T;
			// Must run before RiempiTipologie, which reads TCorrenti.
			TCorrenti=Standalone.RequestPacchetto(TCorrenti);
			RiempiTipologie();
			TCorrente=new Package626.TipAttività();
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non utilizzare
		/// l'editor di codice per modificare il contenuto del metodo.
		/// </summary>
		private void InitializeComponent()
		{
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.label1 = new System.Windows.Forms.Label();
			this.labelattivita = new System.Windows.Forms.Label();
			this.ListaAttività = new System.Windows.Forms.TreeView();
			this.ListaMacroaree = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// treeView1
			// 
			this.treeView1.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.treeView1.ImageIndex = -1;
			this.treeView1.Location = new System.Drawing.Point(16, 40);
			this.treeView1.Name = "treeView1";
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
				new System.Windows.Forms.TreeNode("Premessa"),
				new System.Windows.Forms.TreeNode("Dati Azienda"),
				new System.Windows.Forms.TreeNode("Attività - Rischi"),
				new System.Windows.Forms.TreeNode("Conclusioni"),
				new System.Windows.Forms.TreeNode("Adempimenti")});
			this.treeView1.SelectedImageIndex = -1;
			this.treeView1.Size = new System.Drawing.Size(280, 120);
			this.treeView1.TabIndex = 0;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Magenta;
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(280, 24);
			this.label1.TabIndex = 2;
			this.label1.Text = "Dichiarazione";
			// 
			// labelattivita
			// 
			this.labelattivita.BackColor = System.Drawing.Color.Yellow;
			this.labelattivita.Location = new System.Drawing.Point(16, 192);
			this.labelattivita.Name = "labelattivita";
			this.labelattivita.Size = new System.Drawing.Size(280, 24);
			this.labelattivita.TabIndex = 4;
			this.labelattivita.Text = "Attività";
			this.labelattivita.Visible = false;
			// 
			// ListaAttività
			// 
			this.ListaAttività.CheckBoxes = true;
			this.ListaAttività.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ListaAttività.ImageIndex = -1;
			this.ListaAttività.Location = new System.Drawing.Point(16, 224);
			this.ListaAttività.Name = "ListaAttività";
			this.ListaAttività.SelectedImageIndex = -1;
			this.ListaAttività.Size = new System.Drawing.Size(280, 178);
			this.ListaAttività.TabIndex = 3;
			this.ListaAttività.Visible = false;
			this.ListaAttività.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ListaAttività_AfterSelect);
			this.ListaAttività.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.ListaAttività_AfterCheck);
			// 
			// ListaMacroaree
			// 
			this.ListaMacroaree.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ListaMacroaree.ImageIndex = -1;
			this.ListaMacroaree.Location = new System.Drawing.Point(16, 456);
			this.ListaMacroaree.Name = "ListaMacroaree";
			this.ListaMacroaree.SelectedImageIndex = -1;
			this.ListaMacroaree.Size = new System.Drawing.Size(224, 178);
			this.ListaMacroaree.TabIndex = 5;
			this.ListaMacroaree.Visible = false;
			this.ListaMacroaree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterSelect);
			// 
			// FormTelecomando
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 18);
			this.ClientSize = new System.Drawing.Size(310, 659);
			this.ControlBox = false;
			this.Controls.Add(this.ListaMacroaree);
			this.Controls.Add(this.labelattivita);
			this.Controls.Add(this.ListaAttività);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.treeView1);
			this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormTelecomando";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormTelecomando";
			this.ResumeLayout(false);

		}
		#endregion

		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Closing the previous form first keeps a single child open at a time.
			if (Corrente!=null)	Corrente.Close();
			BackWhite(treeView1);
			treeView1.SelectedNode.BackColor=Color.Aquamarine;
			if (treeView1.SelectedNode.Index==0)
			{
				labelattivita.Visible=false;
				ListaAttività.Visible=false;
				ListaMacroaree.Visible=false;
				Corrente=new FormConfiguraPremessa(Standalone);
			}
			else
				if (treeView1.SelectedNode.Index==1)
			{
				labelattivita.Visible=false;
				ListaAttività.Visible=false;
				ListaMacroaree.Visible=false;
				Corrente=new FormScheda626(FormChiamante,Standalone,new Package626.Dichiarazione());			
			}
				else
					if (treeView1.SelectedNode.Index==2)
			{
				labelattivita.Visible=true;
				ListaAttività.Visible=true;
				ListaMacroaree.Visible=false;
				// No form opens for this section, so the block below is skipped; a form appears
				// only once an activity is checked.
				Corrente=null;
			}
			else if (treeView1.SelectedNode.Index==3)
			{
				labelattivita.Visible=false;
				ListaAttività.Visible=false;
				ListaMacroaree.Visible=false;
				Corrente=new FormConclusioni();
			}
				else if (treeView1.SelectedNode.Index==4)
			{
				labelattivita.Visible=false;
				ListaAttività.Visible=false;
				ListaMacroaree.Visible=false;
				Corrente=new FormAdempimenti();
			}
			if (Corrente!=null)
			{
				Corrente.Text=treeView1.SelectedNode.Text;
				// Every section form takes the place and size the panel gives it.
				Corrente.StartPosition=FormStartPosition.Manual;
				Corrente.WindowState=FormWindowState.Normal;
				Corrente.MdiParent=FormChiamante;
				// The child sits right of the panel at the top; its width fills the parent minus
				// the panel minus 12. For example, with Form1 1024 wide and this panel 316, the
				// child is 696 wide at x=316, as tall as the panel.
				Corrente.Location =  new System.Drawing.Point(this.Width,0);
				Corrente.Size =  new System.Drawing.Size(FormChiamante.Width-this.Width-12,this.Height);
				Corrente.Show();			
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			Corrente.Close();
			this.Close();
		}
		
		/// <summary>
		/// Adds one root node per activity type in collection order, so node Index matches the
		/// TCorrenti index used by ListaAttività_AfterCheck.
		/// </summary>
		private void RiempiTipologie()
		{
			ListaAttività.Nodes.Clear();
			Package626.TipAttività TAx;
			TreeNode N;
			for (int i=0;i<TCorrenti.Count;i++)
			{
				TAx=TCorrenti.Extract(i);
				ListaAttività.Nodes.Add(TAx.VoceAttività);
				N=ListaAttività.Nodes[ListaAttività.Nodes.Count-1];
			}
			ListaAttività.ExpandAll();
		}

		/// <summary>
		/// Node text is each macroarea name; treeView2_AfterSelect later looks the macroarea up by
		/// that text.
		/// </summary>
		private void AggiungiRischi(Package626.TipRischi Rischi)
		{
			ListaMacroaree.Nodes.Clear();			
			string S;
			for(int i=0;i<Rischi.CountMacroAree;i++)
			{
				S=Rischi.ExtractMacroArea(i);				
				ListaMacroaree.Nodes.Add(S);
			}
		}

		private void treeView2_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (Corrente!=null)	Corrente.Close();
			BackWhite(ListaMacroaree);
			ListaMacroaree.SelectedNode.BackColor=Color.Aquamarine;
			// Looks the macroarea up by node text in TCorrente's risks, so the list must come from
			// the same TCorrente.
			Corrente=new FormCompilaRischi(this,Standalone,TCorrente.Rischi.ExtractMacroArea(ListaMacroaree.SelectedNode.Text));
			Corrente.MdiParent=FormChiamante;
			Corrente.Location =  new System.Drawing.Point(this.Width,0);
			Corrente.Size =  new System.Drawing.Size(FormChiamante.Width-this.Width-12,this.Height);
			Corrente.Show();			
			((FormCompilaRischi)Corrente).SetText("Attività : "+TCorrente.VoceAttività+"\n"+"Macroarea : "+ListaMacroaree.SelectedNode.Text);
		}

		private void ListaAttività_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Resets only root nodes, which are the only ones these trees hold; callers then highlight
		/// the selected node in Aquamarine.
		/// </summary>
		private void BackWhite(TreeView T)
		{
			for (int i=0;i<T.Nodes.Count;i++)
				T.Nodes[i].BackColor=Color.White;
		}

		private void ListaAttività_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
		
		}

		private void FormTelecomando_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(MessageBox.Show("Salvare le modifiche?","Salvataggio dati",MessageBoxButtons.YesNo)==DialogResult.Yes)
			{
			}
		}

		private void ListaAttività_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Unchecking does nothing, and the open form stays. Checking several nodes leaves them
			// all checked, with the last one held in TCorrente.
			if (e.Node.Checked==false)
				return;
			if (Corrente!=null)	Corrente.Close();
			// Node index equals the TCorrenti index because RiempiTipologie adds nodes in
			// collection order.
			TCorrente=TCorrenti.Extract(e.Node.Index);
			Corrente=new FormCompilaRischi(this,Standalone,TCorrente.Rischi);
			Corrente.MdiParent=FormChiamante;
			Corrente.Location =  new System.Drawing.Point(this.Width,0);
			Corrente.Size =  new System.Drawing.Size(FormChiamante.Width-this.Width-12,this.Height);
			Corrente.Show();			
			((FormCompilaRischi)Corrente).SetText("Attività : "+TCorrente.VoceAttività);

		}
	}
}
