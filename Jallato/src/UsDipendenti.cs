/*
 * Edits the employees of one declaration. The text fields hold one employee, Corrente, and the
 * ListView Lista shows the collection Correnti row by row in the same order, so a row index is
 * also a Correnti index. Aggiungi validates the fields, appends a new Dipendente, redraws the list
 * and clears the fields. Modifica moves the focused entry back into the fields and removes it from
 * both Lista and Correnti, while Elimina only removes it. Save writes the fields into Corrente,
 * and an empty birth date is stored as 1800-01-01 both ways.
 */
namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Package626;

	/// <summary>
	/// Editor for the employees of one declaration. The fields edit Corrente, and the list mirrors
	/// Correnti.
	/// </summary>
	public class UsDipendenti : UserPack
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
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox Mansione;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TipoContratto;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox FTPT;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox Sesso;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox Nazionalità;
		private System.Windows.Forms.CheckBox PC4;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.ListView Lista;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ContextMenu contextMenu1;
		/// <summary>
		/// Passed on as the owner form of the help windows.
		/// </summary>
		private Form FormChiamante;
		/// <summary>
		/// The collection Lista mirrors; every removal must hit both at the same index.
		/// </summary>
		private Dipendenti Correnti;
		/// <summary>
		/// The employee that Save writes into; Modifica replaces it with the entry taken from the
		/// list.
		/// </summary>
		private Dipendente Corrente;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UsDipendenti(Form F,Dipendenti L,Dipendente D)
		{
			InitializeComponent();
			FormChiamante=F;
			Correnti=L;
			Corrente=D;
			// The fields are filled from Corrente and the list from Correnti before any handler
			// can run.
			RiempiDipendente();
			RiempiDipendenti();
			// The right-click menu on Lista reuses the Modifica and Elimina button handlers, so
			// both paths behave the same.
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
			this.label3 = new System.Windows.Forms.Label();
			this.Mansione = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.TipoContratto = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.FTPT = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.Sesso = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.Nazionalità = new System.Windows.Forms.TextBox();
			this.PC4 = new System.Windows.Forms.CheckBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.Lista = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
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
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(392, 160);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(328, 24);
			this.label3.TabIndex = 12;
			this.label3.Text = "Mansione";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Mansione
			// 
			this.Mansione.Location = new System.Drawing.Point(392, 184);
			this.Mansione.Name = "Mansione";
			this.Mansione.Size = new System.Drawing.Size(328, 25);
			this.Mansione.TabIndex = 13;
			this.Mansione.Text = "";
			this.Mansione.MaxLength = 50;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 216);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(232, 24);
			this.label4.TabIndex = 14;
			this.label4.Text = "Tipo di contratto";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TipoContratto
			// 
			this.TipoContratto.Location = new System.Drawing.Point(16, 240);
			this.TipoContratto.Name = "TipoContratto";
			this.TipoContratto.Size = new System.Drawing.Size(232, 25);
			this.TipoContratto.TabIndex = 15;
			this.TipoContratto.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(264, 216);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 24);
			this.label5.TabIndex = 16;
			this.label5.Text = "Full time / Part time";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FTPT
			// 
			this.FTPT.Location = new System.Drawing.Point(264, 240);
			this.FTPT.Name = "FTPT";
			this.FTPT.Size = new System.Drawing.Size(112, 25);
			this.FTPT.TabIndex = 17;
			this.FTPT.Text = "";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(392, 216);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 24);
			this.label6.TabIndex = 18;
			this.label6.Text = "Sesso (M/F)";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Sesso
			// 
			this.Sesso.Location = new System.Drawing.Point(392, 240);
			this.Sesso.Name = "Sesso";
			this.Sesso.Size = new System.Drawing.Size(96, 25);
			this.Sesso.TabIndex = 19;
			this.Sesso.Text = "";
			this.Sesso.MaxLength = 1;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(504, 216);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(216, 24);
			this.label7.TabIndex = 20;
			this.label7.Text = "Nazionalità";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Nazionalità
			// 
			this.Nazionalità.Location = new System.Drawing.Point(504, 240);
			this.Nazionalità.Name = "Nazionalità";
			this.Nazionalità.Size = new System.Drawing.Size(216, 25);
			this.Nazionalità.TabIndex = 21;
			this.Nazionalità.Text = "";
			// 
			// PC4
			// 
			this.PC4.Location = new System.Drawing.Point(16, 272);
			this.PC4.Name = "PC4";
			this.PC4.Size = new System.Drawing.Size(560, 24);
			this.PC4.TabIndex = 22;
			this.PC4.Text = "Addetto al videoterminale per almeno 20 ore settimanali";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(656, 8);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(112, 24);
			this.linkLabel1.TabIndex = 23;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Aiuto";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.Location = new System.Drawing.Point(584, 272);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(112, 24);
			this.linkLabel2.TabIndex = 24;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Aiuto";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.DodgerBlue;
			this.button1.Location = new System.Drawing.Point(16, 312);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(184, 32);
			this.button1.TabIndex = 25;
			this.button1.Text = "Aggiungi";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.DodgerBlue;
			this.button2.Location = new System.Drawing.Point(288, 312);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(184, 32);
			this.button2.TabIndex = 26;
			this.button2.Text = "Modifica";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.DodgerBlue;
			this.button3.Location = new System.Drawing.Point(576, 312);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(184, 32);
			this.button3.TabIndex = 27;
			this.button3.Text = "Elimina";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// Lista
			// 
			this.Lista.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				this.columnHeader1,
																				this.columnHeader2,
																				this.columnHeader3,
																				this.columnHeader4});
			this.Lista.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lista.Location = new System.Drawing.Point(16, 352);
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(744, 152);
			this.Lista.TabIndex = 28;
			this.Lista.ContextMenu = this.contextMenu1;
			this.Lista.FullRowSelect = true;
			this.Lista.GridLines = true;
			this.Lista.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Nominativo";
			this.columnHeader1.Width = 220;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Mansione";
			this.columnHeader2.Width = 180;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Contratto";
			this.columnHeader3.Width = 140;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Luogo & Data Nascita";
			this.columnHeader4.Width = 200;
			// 
			// contextMenu1
			// 
			// 
			// UsDipendenti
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
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Mansione);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.TipoContratto);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.FTPT);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.Sesso);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.Nazionalità);
			this.Controls.Add(this.PC4);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.Lista);
			this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "UsDipendenti";
			this.Size = new System.Drawing.Size(768, 520);
			this.ResumeLayout(false);

		}
		#endregion

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FormAiuto A=new FormAiuto(FormChiamante,this,Correnti.GetAiuto());
			A.Show();
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FormAiuto A=new FormAiuto(FormChiamante,this,Correnti.GetAiuto2());
			A.Show();
		}

		private void RiempiDipendenti()
		{
			// The list is rebuilt from scratch in Correnti order, which keeps row indexes equal to
			// collection indexes for Modifica and Elimina.
			Lista.Items.Clear();
			for(int i=0;i<Correnti.Count;i++)
			{
				Dipendente D=Correnti.Extract(i);
				// Columns are "Cognome Nome", Mansione, TipoContratto, and birthplace plus date in
				// the current culture's short format. For example, Roma and 5 March 1980 become
				// "Roma 05/03/1980" in an Italian culture.
				Lista.Items.Add(new ListViewItem(new string[]{D.Cognome+" "+D.Nome,D.Mansione,D.TipoContratto,D.LuogoNascita+" "+D.DataNascita.ToShortDateString()},-1));
			}
		}
		private void RiempiDipendente()
		{
			Cognome.Text=Corrente.Cognome;
			Nome.Text=Corrente.Nome;
			LuogoNascita.Text=Corrente.LuogoNascita;
			Qualifica.Text=Corrente.Qualifica;
			Mansione.Text=Corrente.Mansione;
			TipoContratto.Text=Corrente.TipoContratto;
			FTPT.Text=Corrente.FTPT;
			Sesso.Text=Corrente.Sesso;
			Nazionalità.Text=Corrente.Nazionalità;
			PC4.Checked=Corrente.PC4;
			// 1800-01-01 marks "no birth date" and is shown as an empty box.
			if(Corrente.DataNascita.Date!=new DateTime(1800,1,1))
				DataNascita.Text=Corrente.DataNascita.ToShortDateString();
			else DataNascita.Text="";
		}
		private void SvuotaDipendente()
		{
			Cognome.Text="";
			Nome.Text="";
			LuogoNascita.Text="";
			DataNascita.Text="";
			Qualifica.Text="";
			Mansione.Text="";
			TipoContratto.Text="";
			FTPT.Text="";
			Sesso.Text="";
			Nazionalità.Text="";
			PC4.Checked=false;
		}

		private DateTime Nascita()
		{
			// An empty box maps to 1800-01-01, the "no date" value that RiempiDipendente turns
			// back into an empty box.
			if(DataNascita.Text=="") return new DateTime(1800,01,01);
			// Parsing follows the current culture and throws FormatException on text such as
			// "31/02/2020". Every caller catches the exception.
			return Convert.ToDateTime(DataNascita.Text);
		}

		public override void Save()
		{
			DateTime d;
			try
			{
				d=Nascita();
			}
			catch(Exception)
			{
				// A bad date does not stop the save: the user is warned and the birth date is
				// stored as 1800-01-01, so the typed date is lost.
				MessageBox.Show("La data di nascita introdotta non è corretta");
				d=new DateTime(1800,01,01);
			}
			// Corrente's own IdDipendente, IdDichiarazione and Selezionato are passed back
			// unchanged, and only the edited fields change.
			Corrente.SetDipendente(Corrente.IdDipendente,Corrente.IdDichiarazione,Cognome.Text,Nome.Text,LuogoNascita.Text,d,Qualifica.Text,TipoContratto.Text,Sesso.Text,Nazionalità.Text,Mansione.Text,PC4.Checked,Corrente.Selezionato,FTPT.Text);
		}

		//pulsante aggiungi
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Checks run in order and only the first failure is reported. Any non-empty date
			// shorter than 10 characters is rejected, so "1/1/1980" (8 characters) fails, and
			// MaxLength keeps it from being longer. Qualifica, TipoContratto, FTPT, Sesso and
			// Nazionalità may stay empty.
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
			else if(Mansione.Text=="")
				MessageBox.Show("Introdurre la mansione");
			else
			{
				DateTime appo;
				try
				{
					// Ten characters can still fail to parse, for example "99/99/9999". The return
					// then leaves the fields as typed so the user can correct them.
					appo=Nascita();
				}
				catch(Exception)
				{
					MessageBox.Show("Introdurre la data di nascita corretta");
					return;
				}
				// The new entry gets an empty id, the current declaration's IdDichiarazione and
				// Selezionato false. No duplicate check is made here.
				Correnti.Add(new Dipendente("",Corrente.IdDichiarazione,Cognome.Text,Nome.Text,LuogoNascita.Text,appo,Qualifica.Text,TipoContratto.Text,Sesso.Text,Nazionalità.Text,Mansione.Text,PC4.Checked,false,FTPT.Text));
				RiempiDipendenti();
				// The fields are cleared only after a successful add, and Corrente itself is not
				// changed.
				SvuotaDipendente();
			}
		}

		//pulsante modifica: the entry goes back into the fields until Aggiungi is pressed again
		private void button2_Click(object sender, System.EventArgs e)
		{
			// FocusedItem is null when the list has no focused row, and then nothing happens.
			if(Lista.FocusedItem==null) return;
			Corrente=Correnti.Extract(Lista.FocusedItem.Index);
			RiempiDipendente();
			// Correnti is trimmed before the row, because the index is read from the focused row,
			// which stays valid only until that row itself is removed. Removing index 2 from both
			// shifts the later entries down by one in each, so they stay aligned.
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);
		}

		//pulsante elimina
		private void button3_Click(object sender, System.EventArgs e)
		{
			if(Lista.FocusedItem==null) return;
			// The same aligned removal as in Modifica, with no confirmation, and nothing goes back
			// into the fields.
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);
		}

		public override void Inizio()
		{
			// Puts keyboard focus in the first field of the form.
			Cognome.Focus();
		}
	}
}
