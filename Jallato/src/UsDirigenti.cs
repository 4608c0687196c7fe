/*
 * Edits the list of managers and supervisors of one declaration together with the single entry
 * being typed in the fields. Corrente feeds the text boxes through RiempiDirigente, and Save
 * writes the boxes back into it. Aggiungi validates the fields, adds a new Dirigente to Correnti,
 * rebuilds Lista and clears the boxes. Modifica and Elimina act on the focused row by index, so
 * Lista must keep the same order as Correnti. People picked in FormSeleziona come back through
 * GetDirigente.
 */
namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Package626;

	/// <summary>
	/// Editor for the managers and supervisors (dirigenti e preposti) of one declaration. The fields edit
	/// Corrente, and the list mirrors Correnti.
	/// </summary>
	public class UsDirigenti : UserPack
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox Cognome;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox Nome;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox LuogoNascita;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox DataNascita;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Qualifica;
		private System.Windows.Forms.CheckBox Dir;
		private System.Windows.Forms.CheckBox Prep;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.ListView Lista;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ContextMenu contextMenu1;
		/// <summary>
		/// The host form: it owns the help window, and "Importa dati" casts it to FormScheda626 to
		/// read its DC data.
		/// </summary>
		private Form FormChiamante;
		private Dirigenti Correnti;
		/// <summary>
		/// The entry shown in the fields. Modifica and GetDirigente replace it, and Save writes the
		/// fields into it.
		/// </summary>
		private Dirigente Corrente;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first, because the fill methods write into controls it
		/// creates.
		/// </summary>
		public UsDirigenti(Form F,Dirigenti L,Dirigente D)
		{
			InitializeComponent();
			FormChiamante=F;
			Correnti=L;
			Corrente=D;
			RiempiDirigente();
			RiempiDirigenti();
			// The right-click menu reuses the button handlers, so it acts on the focused row just
			// as the buttons do.
			MenuItem M=new MenuItem("Modifica");
			M.Click+=new EventHandler(button2_Click);
			MenuItem E=new MenuItem("Elimina");
			E.Click+=new EventHandler(button3_Click);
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
			this.label1 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.Cognome = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.Nome = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.LuogoNascita = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.DataNascita = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Qualifica = new System.Windows.Forms.TextBox();
			this.Dir = new System.Windows.Forms.CheckBox();
			this.Prep = new System.Windows.Forms.CheckBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.Lista = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.label1.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(608, 32);
			this.label1.TabIndex = 1;
			this.label1.Text = "Compilare i campi sottostanti e premere il tasto “aggiungi” per registrare i dati inseriti.";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(16, 48);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(328, 24);
			this.label38.TabIndex = 2;
			this.label38.Text = "Cognome";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Cognome
			// 
			this.Cognome.Location = new System.Drawing.Point(16, 72);
			this.Cognome.Name = "Cognome";
			this.Cognome.Size = new System.Drawing.Size(328, 25);
			this.Cognome.TabIndex = 3;
			this.Cognome.Text = "";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(392, 48);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(328, 24);
			this.label26.TabIndex = 4;
			this.label26.Text = "Nome";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Nome
			// 
			this.Nome.Location = new System.Drawing.Point(392, 72);
			this.Nome.Name = "Nome";
			this.Nome.Size = new System.Drawing.Size(328, 25);
			this.Nome.TabIndex = 5;
			this.Nome.Text = "";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(16, 104);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(328, 24);
			this.label28.TabIndex = 6;
			this.label28.Text = "Luogo di Nascita";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LuogoNascita
			// 
			this.LuogoNascita.Location = new System.Drawing.Point(16, 128);
			this.LuogoNascita.Name = "LuogoNascita";
			this.LuogoNascita.Size = new System.Drawing.Size(328, 25);
			this.LuogoNascita.TabIndex = 7;
			this.LuogoNascita.Text = "";
			this.LuogoNascita.MaxLength = 50;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(392, 104);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(232, 24);
			this.label27.TabIndex = 8;
			this.label27.Text = "Data di Nascita   (dd/mm/yyyy)";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DataNascita
			// 
			this.DataNascita.Location = new System.Drawing.Point(392, 128);
			this.DataNascita.Name = "DataNascita";
			this.DataNascita.Size = new System.Drawing.Size(232, 25);
			this.DataNascita.TabIndex = 9;
			this.DataNascita.Text = "";
			this.DataNascita.MaxLength = 10;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 160);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(328, 24);
			this.label2.TabIndex = 10;
			this.label2.Text = "Qualifica";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Qualifica
			// 
			this.Qualifica.Location = new System.Drawing.Point(16, 184);
			this.Qualifica.Name = "Qualifica";
			this.Qualifica.Size = new System.Drawing.Size(328, 25);
			this.Qualifica.TabIndex = 11;
			this.Qualifica.Text = "";
			this.Qualifica.MaxLength = 50;
			// 
			// Dir
			// 
			this.Dir.Location = new System.Drawing.Point(392, 184);
			this.Dir.Name = "Dir";
			this.Dir.Size = new System.Drawing.Size(160, 24);
			this.Dir.TabIndex = 12;
			this.Dir.Text = "Dirigente";
			// 
			// Prep
			// 
			this.Prep.Location = new System.Drawing.Point(560, 184);
			this.Prep.Name = "Prep";
			this.Prep.Size = new System.Drawing.Size(160, 24);
			this.Prep.TabIndex = 13;
			this.Prep.Text = "Preposto";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(656, 8);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(112, 24);
			this.linkLabel1.TabIndex = 14;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Aiuto";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// linkLabel3
			// 
			this.linkLabel3.Location = new System.Drawing.Point(656, 40);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(112, 24);
			this.linkLabel3.TabIndex = 15;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "Importa dati";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.DodgerBlue;
			this.button1.Location = new System.Drawing.Point(16, 296);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(184, 32);
			this.button1.TabIndex = 16;
			this.button1.Text = "Aggiungi";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.DodgerBlue;
			this.button2.Location = new System.Drawing.Point(288, 296);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(184, 32);
			this.button2.TabIndex = 17;
			this.button2.Text = "Modifica";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.DodgerBlue;
			this.button3.Location = new System.Drawing.Point(576, 296);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(184, 32);
			this.button3.TabIndex = 18;
			this.button3.Text = "Elimina";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// Lista
			// 
			this.Lista.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				this.columnHeader1,
																				this.columnHeader2,
																				this.columnHeader3});
			this.Lista.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lista.Location = new System.Drawing.Point(16, 336);
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(744, 152);
			this.Lista.TabIndex = 19;
			this.Lista.ContextMenu = this.contextMenu1;
			this.Lista.FullRowSelect = true;
			this.Lista.GridLines = true;
			this.Lista.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Nominativo";
			this.columnHeader1.Width = 240;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Carica";
			this.columnHeader2.Width = 269;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Luogo & Data Nascita";
			this.columnHeader3.Width = 231;
			// 
			// contextMenu1
			// 
			// 
			// UsDirigenti
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label38);
			this.Controls.Add(this.Cognome);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.Nome);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.LuogoNascita);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.DataNascita);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Qualifica);
			this.Controls.Add(this.Dir);
			this.Controls.Add(this.Prep);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel3);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.Lista);
			this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "UsDirigenti";
			this.Size = new System.Drawing.Size(768, 504);
			this.ResumeLayout(false);

		}
		#endregion

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FormAiuto A=new FormAiuto(FormChiamante,this,Correnti.GetAiuto());
			A.Show();
		}

		/// <summary>
		/// The people to import are the employees and the employers, with their qualification.
		/// </summary>
		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// If the host is not a FormScheda626, this cast throws InvalidCastException.
			FormSeleziona F=new FormSeleziona(this,new AddettiAI(),new AddettiPS(),((FormScheda626)FormChiamante).DC.ExtractDipendentiLikeDatori());
			F.Show();
		}

		/// <summary>
		/// Rebuilds the rows from Correnti in index order, so row i always stands for
		/// Correnti.Extract(i).
		/// </summary>
		private void RiempiDirigenti()
		{
			Lista.Items.Clear();
			for(int i=0;i<Correnti.Count;i++)
			{
				Dirigente D=Correnti.Extract(i);
				Lista.Items.Add(new ListViewItem(new string[]{D.Cognome+" "+D.Nome,D.GetCarica(),D.LuogoNascita+" "+D.DataNascita.ToShortDateString()},-1));
			}
		}
		private void RiempiDirigente()
		{
			Cognome.Text=Corrente.Cognome;
			Nome.Text=Corrente.Nome;
			LuogoNascita.Text=Corrente.LuogoNascita;
			Qualifica.Text=Corrente.Qualifica;
			Dir.Checked=Corrente.Dir;
			Prep.Checked=Corrente.Prep;
			// 1800-01-01 marks "no birth date" and is shown as an empty box.
			if(Corrente.DataNascita.Date!=new DateTime(1800,1,1))
				DataNascita.Text=Corrente.DataNascita.ToShortDateString();
			else DataNascita.Text="";
		}
		/// <summary>
		/// Clears only the boxes. Corrente keeps its values.
		/// </summary>
		private void SvuotaDirigente()
		{
			Cognome.Text="";
			Nome.Text="";
			LuogoNascita.Text="";
			DataNascita.Text="";
			Qualifica.Text="";
			Dir.Checked=false;
			Prep.Checked=false;
		}

		/// <summary>
		/// An empty box stores the 1800-01-01 marker. An unparsable date shows a message and also
		/// stores the marker. Both ids are kept from Corrente.
		/// </summary>
		public override void Save()
		{
			DateTime d;
			try
			{
				if(DataNascita.Text=="") d=new DateTime(1800,01,01);
				else d=Convert.ToDateTime(DataNascita.Text);
			}
			catch(Exception)
			{
				MessageBox.Show("La data di nascita introdotta non è corretta");
				d=new DateTime(1800,01,01);
			}
			Corrente.SetDirigente(Corrente.IdDirigente,Corrente.IdDichiarazione,Cognome.Text,Nome.Text,LuogoNascita.Text,d,Qualifica.Text,Dir.Checked,Prep.Checked);
		}

		//pulsante aggiungi
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Checks run in this order and only the first failure is shown. "1/2/1970" (8
			// characters) fails the length check, while MaxLength caps the box at 10. Qualifica
			// may be left empty.
			if(DataNascita.Text.Length<10 && DataNascita.Text!="")
				MessageBox.Show("Il formato della data di Nascita non è valido : GG/MM/AAAA");
			else if(Cognome.Text=="")
				MessageBox.Show("Introdurre il cognome");
			else if(Nome.Text=="")
				MessageBox.Show("Introdurre il nome");
			else if(LuogoNascita.Text=="")
				MessageBox.Show("Introdurre il luogo di nascita");
			else if(DataNascita.Text=="")
				MessageBox.Show("Introdurre la data di nascita");
			else if(!Dir.Checked && !Prep.Checked)
				MessageBox.Show("Indicare se dirigente o preposto");
			else
			{
				DateTime appo;
				try
				{
					// Convert.ToDateTime parses with the current culture, so a 10-character text
					// can still fail here, for example "31/31/1970".
					appo=Convert.ToDateTime(DataNascita.Text);
				}
				catch(Exception)
				{
					MessageBox.Show("Introdurre la data di nascita corretta");
					return;
				}
				// The new entry takes the declaration id from Corrente.
				Correnti.Add(new Dirigente("",Corrente.IdDichiarazione,Cognome.Text,Nome.Text,LuogoNascita.Text,appo,Qualifica.Text,Dir.Checked,Prep.Checked));
				RiempiDirigenti();
				SvuotaDirigente();
			}
		}

		//pulsante modifica: the entry goes back into the fields until Aggiungi is pressed again
		private void button2_Click(object sender, System.EventArgs e)
		{
			if(Lista.FocusedItem==null) return;
			Corrente=Correnti.Extract(Lista.FocusedItem.Index);
			RiempiDirigente();
			// The entry is removed from both Correnti and Lista at the same index. This keeps the
			// two aligned.
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);
		}

		//pulsante elimina
		private void button3_Click(object sender, System.EventArgs e)
		{
			// Removes the entry at once, with no confirmation.
			if(Lista.FocusedItem==null) return;
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);
		}

		public override void Inizio()
		{
			Cognome.Focus();
		}

		/// <summary>
		/// Loads the person chosen in FormSeleziona into the fields; it reaches the list on Aggiungi.
		/// </summary>
		public void GetDirigente(Dirigente D)
		{
			// Only the fields change. Correnti is left as it is until Aggiungi.
			Corrente=D;
			RiempiDirigente();
		}
	}
}
