/*
 * A user control for editing a list of staff records (surname, name, birthplace, birth date,
 * training), backed by the collection Correnti and one record being edited, Corrente. The
 * constructor copies Corrente into the text boxes, fills Lista from Correnti and adds the Modifica
 * and Elimina context menu items, which act like buttons 2 and 3. Aggiungi checks the fields and
 * then appends the record to both Lista and Correnti. Editing or deleting removes the same index
 * from both, so row K of Lista must stay paired with entry K of Correnti.
 */
namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Package626;

	public class UsAntiIncendio : UserPack
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private Form FormChiamante;
		/// <summary>
		/// Collection shown in Lista, kept in the same order as the rows.
		/// </summary>
		private AddettiAI Correnti; 
		/// <summary>
		/// Record whose fields are loaded into the text boxes and written back by Save.
		/// </summary>
		private AddettoAI Corrente;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Formazione;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.ListView Lista;
		private System.Windows.Forms.TextBox Nome;
		private System.Windows.Forms.TextBox DataNascita;
		private System.Windows.Forms.TextBox LuogoNascita;
		private System.Windows.Forms.TextBox Cognome;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.Label label1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UsAntiIncendio(Form F, AddettiAI A, AddettoAI K)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The fields are set before the two fill calls because both calls read them.
			FormChiamante = F;
			Correnti = A;
			Corrente = K;
			RiempiAddetto();
			RiempiAddetti();
			MenuItem M=new MenuItem("Modifica");
			M.Click+=new System.EventHandler(M_Click);
			MenuItem E=new MenuItem("Elimina");
			E.Click+=new System.EventHandler(E_Click); 
			contextMenu1.MenuItems.Add(M);
			contextMenu1.MenuItems.Add(E);

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.Lista = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.Nome = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.DataNascita = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.LuogoNascita = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.Cognome = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.Formazione = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.DodgerBlue;
			this.button1.Location = new System.Drawing.Point(8, 320);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(184, 32);
			this.button1.TabIndex = 7;
			this.button1.Text = "Aggiungi";
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// Lista
			// 
			this.Lista.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					 this.columnHeader1,
																					 this.columnHeader2,
																					 this.columnHeader3});
			this.Lista.ContextMenu = this.contextMenu1;
			this.Lista.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lista.GridLines = true;
			this.Lista.Location = new System.Drawing.Point(8, 376);
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(744, 152);
			this.Lista.TabIndex = 96;
			this.Lista.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Cognome e Nome";
			this.columnHeader1.Width = 240;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Formazione";
			this.columnHeader2.Width = 269;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Luogo & Data Nascita";
			this.columnHeader3.Width = 231;
			// 
			// Nome
			// 
			this.Nome.Location = new System.Drawing.Point(416, 144);
			this.Nome.MaxLength = 50;
			this.Nome.Name = "Nome";
			this.Nome.Size = new System.Drawing.Size(328, 25);
			this.Nome.TabIndex = 2;
			this.Nome.Text = "";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(416, 120);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(328, 24);
			this.label26.TabIndex = 94;
			this.label26.Text = "Nome";
			this.label26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// DataNascita
			// 
			this.DataNascita.Location = new System.Drawing.Point(416, 200);
			this.DataNascita.MaxLength = 10;
			this.DataNascita.Name = "DataNascita";
			this.DataNascita.Size = new System.Drawing.Size(328, 25);
			this.DataNascita.TabIndex = 4;
			this.DataNascita.Text = "";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(416, 176);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(328, 24);
			this.label27.TabIndex = 92;
			this.label27.Text = "Data di Nascita";
			this.label27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// LuogoNascita
			// 
			this.LuogoNascita.Location = new System.Drawing.Point(16, 200);
			this.LuogoNascita.MaxLength = 50;
			this.LuogoNascita.Name = "LuogoNascita";
			this.LuogoNascita.Size = new System.Drawing.Size(328, 25);
			this.LuogoNascita.TabIndex = 3;
			this.LuogoNascita.Text = "";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(16, 176);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(328, 24);
			this.label28.TabIndex = 90;
			this.label28.Text = "Luogo di Nascita";
			this.label28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// Cognome
			// 
			this.Cognome.Location = new System.Drawing.Point(16, 144);
			this.Cognome.MaxLength = 50;
			this.Cognome.Name = "Cognome";
			this.Cognome.Size = new System.Drawing.Size(328, 25);
			this.Cognome.TabIndex = 1;
			this.Cognome.Text = "";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(16, 120);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(328, 24);
			this.label38.TabIndex = 78;
			this.label38.Text = "Cognome";
			this.label38.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(632, 120);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(112, 24);
			this.linkLabel1.TabIndex = 100;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Aiuto";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.Location = new System.Drawing.Point(128, 232);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(112, 24);
			this.linkLabel2.TabIndex = 118;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Aiuto";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// Formazione
			// 
			this.Formazione.Location = new System.Drawing.Point(16, 256);
			this.Formazione.MaxLength = 500;
			this.Formazione.Multiline = true;
			this.Formazione.Name = "Formazione";
			this.Formazione.Size = new System.Drawing.Size(728, 40);
			this.Formazione.TabIndex = 6;
			this.Formazione.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 232);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(728, 24);
			this.label2.TabIndex = 116;
			this.label2.Text = "Formazione";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.DodgerBlue;
			this.button2.Location = new System.Drawing.Point(280, 320);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(184, 32);
			this.button2.TabIndex = 119;
			this.button2.Text = "Modifica";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.DodgerBlue;
			this.button3.Location = new System.Drawing.Point(568, 320);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(184, 32);
			this.button3.TabIndex = 120;
			this.button3.Text = "Elimina";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// linkLabel3
			// 
			this.linkLabel3.Location = new System.Drawing.Point(200, 120);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(120, 24);
			this.linkLabel3.TabIndex = 121;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "Importa dati";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.label1.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(728, 88);
			this.label1.TabIndex = 122;
			this.label1.Text = "Il Datore di Lavoro deve designare almeno un addetto antincendio. Tale incarico p" +
				"uò essere ricoperto dal datore di lavoro stesso. Si consiglia inoltre di nominar" +
				"e almeno due addetti per fronteggiare situazioni di emergenza anche in caso di a" +
				"ssenza di uno degli incaricati (per esempio in caso di assenza per ferie, malatt" +
				"ia, ecc.).";
			// 
			// UsAntiIncendio
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label1,
																		  this.linkLabel3,
																		  this.button3,
																		  this.button2,
																		  this.linkLabel2,
																		  this.Formazione,
																		  this.label2,
																		  this.linkLabel1,
																		  this.button1,
																		  this.Lista,
																		  this.Nome,
																		  this.label26,
																		  this.DataNascita,
																		  this.label27,
																		  this.LuogoNascita,
																		  this.label28,
																		  this.Cognome,
																		  this.label38});
			this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "UsAntiIncendio";
			this.Size = new System.Drawing.Size(768, 544);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Rebuilds Lista from scratch with one row per Correnti entry, in index order. An empty
		/// collection leaves the list empty.
		/// </summary>
		private void RiempiAddetti()
		{
			Lista.Items.Clear();
			ListViewItem Riga;
			AddettoAI Addetto;
			for(int K=0;K<Correnti.Count;K++)
			{
				Addetto=Correnti.Extract(K);
				Riga=new ListViewItem(new string[] {Addetto.Cognome + " " + Addetto.Nome,Addetto.Formazione, Addetto.LuogoNascita + " " + Addetto.DataNascita.ToShortDateString()},-1);
				Lista.Items.AddRange (new ListViewItem[] {Riga});
			}
		}


		private void RiempiAddetto()
		{
			Cognome.Text=Corrente.Cognome;
			Nome.Text=Corrente.Nome;
			// A date of 1800-01-01 marks "no date" and is shown as an empty box.
			if (Corrente.DataNascita.Date != new DateTime(1800,1,1)) DataNascita.Text =Corrente.DataNascita.ToShortDateString();
				else DataNascita.Text="";
			LuogoNascita.Text=Corrente.LuogoNascita;
			Formazione.Text=Corrente.Formazione;
		}

		private void SvuotaAddetto()
		{
			Cognome.Text="";
			Nome.Text="";
			DataNascita.Text="";
			LuogoNascita.Text="";
			Formazione.Text="";
		}

		/// <summary>
		/// Writes the text boxes back into Corrente and keeps its two ids. An empty date, or one
		/// Convert.ToDateTime rejects, is stored as the 1800-01-01 marker; only the rejected case
		/// shows a message first.
		/// </summary>
		public override void Save()
		{
			DateTime DN;
			try
			{
				if (DataNascita.Text=="") DN=new  DateTime(1800,1,1);
				else 
					DN=Convert.ToDateTime(DataNascita.Text);
			}
			catch(Exception)
			{
				MessageBox.Show("La data di nascita introdotta non è corretta");
				DN=new DateTime(1800,1,1);							
			}
			Corrente.SetAddettoAI(Corrente.IdAddetto,Corrente.IdDichiarazione,Cognome.Text,Nome.Text,"",LuogoNascita.Text,DN,Formazione.Text);
		}
		private void button1_Click(object sender, System.EventArgs e)
		{
		}
		
		private void M_Click(object sender, System.EventArgs e)
		{
			if (Lista.FocusedItem==null) return;
			// The chosen row's record is loaded into the boxes and then taken out of both lists,
			// so it comes back only if Aggiungi is pressed again.
			Corrente=Correnti.Extract(Lista.FocusedItem.Index);
			RiempiAddetto();
			// Correnti is trimmed first, while FocusedItem still points at the chosen row.
			// Removing the list item changes which item has focus.
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);	
		}
		private void E_Click(object sender, System.EventArgs e)
		{
			if (Lista.FocusedItem==null) return;
			// Same order as M_Click: the collection first, then the list row at the same index.
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);	
		}

		private void button1_Click_1(object sender, System.EventArgs e)
		{
			// A non-empty date shorter than 10 characters is rejected. For example "1/2/80" (6
			// characters) fails here, but "01/02/1980" passes. An empty date falls through to the
			// later "Introdurre la data di nascita" check.
			if (DataNascita.Text.Length < 10 && DataNascita.Text !="")
				MessageBox.Show("Il formato della data di Nascita non è valido : GG/MM/AAAA");
			else
			if (Cognome.Text=="")
				MessageBox.Show("Introdurre il cognome");
			else
				if(Nome.Text=="")
					MessageBox.Show("Introdurre il nome");
				else
					if(LuogoNascita.Text=="")
						MessageBox.Show("Introdurre il luogo di nascita");
					else
						if(DataNascita.Text=="")
							MessageBox.Show("Introdurre la data di nascita");
						else if(Formazione.Text=="")
							MessageBox.Show("Introdurre la formazione");
						else
						{
							DateTime DN;
							try
							{
								// Parsed with the current culture; any failure aborts without
								// adding anything.
								DN=Convert.ToDateTime(DataNascita.Text);
							}
							catch(Exception)
							{
								MessageBox.Show("Il formato della data di nascita introdotto non è corretto");
								return;
							}
							ListViewItem Riga;
							Riga=new ListViewItem(new string[] {Cognome.Text + " " + Nome.Text,Formazione.Text,LuogoNascita.Text + " " + DN.ToShortDateString()},-1);
							Lista.Items.AddRange (new ListViewItem[] {Riga});
							Correnti.Add(new AddettoAI("","",Cognome.Text,Nome.Text,Formazione.Text,LuogoNascita.Text,DN,Formazione.Text));
							// Clears the boxes so the next record can be typed in.
							SvuotaAddetto();
						}
		}

		public override void Inizio()
		{
			Cognome.Focus();
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Opens a help window with text taken from the collection; linkLabel2 does the same
			// with the second text.
			FormAiuto F=new FormAiuto(FormChiamante,this,Correnti.GetAiuto1());  F.Show();
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FormAiuto F=new FormAiuto(FormChiamante,this,Correnti.GetAiuto2());  F.Show();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			if (Lista.FocusedItem==null) return;
			Corrente=Correnti.Extract(Lista.FocusedItem.Index);
			RiempiAddetto();
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);	
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			if (Lista.FocusedItem==null) return;
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);	
		}

		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Casts the host form to FormScheda626 to get its candidate list. A host of any other
			// type throws InvalidCastException here.
			FormSeleziona F=new FormSeleziona(this,((FormScheda626) FormChiamante).DC.GetPotenzialiAI(),new AddettiPS(),new DatoriLavoro()); F.Show();
		}

		/// <summary>
		/// Replaces the record being edited and shows its fields; Lista and Correnti are left
		/// unchanged.
		/// </summary>
		public void GetAI(AddettoAI A)
		{
			Corrente=A;
			RiempiAddetto();
		}
	}
}
