/*
 * Edits the single company doctor record of a declaration. A SI/NO pair of radio buttons turns the
 * text boxes on or off. Riempi copies the Medico into the boxes. Save parses the two dates, writes
 * every field and both answers back through SetMedico, and then throws if a date was invalid. An
 * empty birth date is stored and shown through the 1800-01-01 marker.
 */
namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Package626;

	/// <summary>
	/// Editor for the company doctor (Medico competente) of one declaration.
	/// </summary>
	public class UsMedico : UserPack
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox Cognome;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox Nome;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox LuogoNascita;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox DataNascita;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox Nominato;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Formazione;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Note;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Form FormChiamante;
		private Package626.Medico Corrente;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UsMedico(Form F,Medico R)
		{
			InitializeComponent();
			FormChiamante=F;
			Corrente=R;
			// Setting Checked raises CheckedChanged, which runs Abilita. Riempi then runs it again
			// once the boxes are filled.
			radioButton1.Checked=Corrente.SI;
			radioButton2.Checked=Corrente.NO;
			Riempi();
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
			this.label2 = new System.Windows.Forms.Label();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.label38 = new System.Windows.Forms.Label();
			this.Cognome = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.Nome = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.LuogoNascita = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.DataNascita = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Nominato = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Formazione = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.Note = new System.Windows.Forms.TextBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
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
			this.label1.Text = "Indicare se è stato nominato il Medico competente e, in tal caso, i suoi dati.";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(440, 24);
			this.label2.TabIndex = 2;
			this.label2.Text = "È stato nominato il Medico competente?";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(472, 48);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(64, 24);
			this.radioButton1.TabIndex = 3;
			this.radioButton1.Text = "SI";
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(544, 48);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(64, 24);
			this.radioButton2.TabIndex = 4;
			this.radioButton2.Text = "NO";
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(16, 88);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(328, 24);
			this.label38.TabIndex = 5;
			this.label38.Text = "Cognome";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Cognome
			// 
			this.Cognome.Location = new System.Drawing.Point(16, 112);
			this.Cognome.Name = "Cognome";
			this.Cognome.Size = new System.Drawing.Size(328, 25);
			this.Cognome.TabIndex = 6;
			this.Cognome.Text = "";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(392, 88);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(328, 24);
			this.label26.TabIndex = 7;
			this.label26.Text = "Nome";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Nome
			// 
			this.Nome.Location = new System.Drawing.Point(392, 112);
			this.Nome.Name = "Nome";
			this.Nome.Size = new System.Drawing.Size(328, 25);
			this.Nome.TabIndex = 8;
			this.Nome.Text = "";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(16, 144);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(328, 24);
			this.label28.TabIndex = 9;
			this.label28.Text = "Luogo di Nascita";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LuogoNascita
			// 
			this.LuogoNascita.Location = new System.Drawing.Point(16, 168);
			this.LuogoNascita.Name = "LuogoNascita";
			this.LuogoNascita.Size = new System.Drawing.Size(328, 25);
			this.LuogoNascita.TabIndex = 10;
			this.LuogoNascita.Text = "";
			this.LuogoNascita.MaxLength = 50;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(392, 144);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(232, 24);
			this.label27.TabIndex = 11;
			this.label27.Text = "Data di Nascita   (dd/mm/yyyy)";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DataNascita
			// 
			this.DataNascita.Location = new System.Drawing.Point(392, 168);
			this.DataNascita.Name = "DataNascita";
			this.DataNascita.Size = new System.Drawing.Size(232, 25);
			this.DataNascita.TabIndex = 12;
			this.DataNascita.Text = "";
			this.DataNascita.MaxLength = 10;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 200);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(232, 24);
			this.label3.TabIndex = 13;
			this.label3.Text = "Data di nomina   (dd/mm/yyyy)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Nominato
			// 
			this.Nominato.Location = new System.Drawing.Point(16, 224);
			this.Nominato.Name = "Nominato";
			this.Nominato.Size = new System.Drawing.Size(232, 25);
			this.Nominato.TabIndex = 14;
			this.Nominato.Text = "";
			this.Nominato.MaxLength = 10;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 256);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(704, 24);
			this.label4.TabIndex = 15;
			this.label4.Text = "Formazione";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Formazione
			// 
			this.Formazione.Location = new System.Drawing.Point(16, 280);
			this.Formazione.Name = "Formazione";
			this.Formazione.Size = new System.Drawing.Size(704, 25);
			this.Formazione.TabIndex = 16;
			this.Formazione.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 312);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(704, 24);
			this.label5.TabIndex = 17;
			this.label5.Text = "Note";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Note
			// 
			this.Note.Location = new System.Drawing.Point(16, 336);
			this.Note.Name = "Note";
			this.Note.Size = new System.Drawing.Size(704, 72);
			this.Note.TabIndex = 18;
			this.Note.Text = "";
			this.Note.Multiline = true;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(656, 8);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(112, 24);
			this.linkLabel1.TabIndex = 19;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Aiuto";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// UsMedico
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.label38);
			this.Controls.Add(this.Cognome);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.Nome);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.LuogoNascita);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.DataNascita);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Nominato);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Formazione);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Note);
			this.Controls.Add(this.linkLabel1);
			this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "UsMedico";
			this.Size = new System.Drawing.Size(768, 400);
			this.ResumeLayout(false);

		}
		#endregion

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FormAiuto fh=new FormAiuto(FormChiamante,this,Corrente.GetAiuto());
			fh.Show();
		}

		private void Riempi()
		{
			Cognome.Text=Corrente.Cognome;
			Nome.Text=Corrente.Nome;
			// The 1800-01-01 marker is shown as an empty box.
			if (Corrente.DataNascita.Date!=new DateTime(1800,1,1))
				DataNascita.Text=Corrente.DataNascita.ToShortDateString();
			else
				DataNascita.Text="";
			LuogoNascita.Text=Corrente.LuogoNascita;
			Formazione.Text=Corrente.Formazione;
			Note.Text=Corrente.Note;
			Nominato.Text=Corrente.Nominato;
			Abilita();
		}

		/// <summary>
		/// The person's fields are used only when the answer is SI.
		/// </summary>
		private void Abilita()
		{
			// Only direct child TextBoxes are affected. If neither answer is checked, they are all
			// disabled.
			foreach (Control C in Controls) if (C is TextBox) C.Enabled=radioButton1.Checked;
		}

		private void radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			Abilita();
		}

		public override void Save()
		{
			// These defaults are what gets stored when a box is empty or its text fails to parse.
			DateTime Nascita=new DateTime(1800,1,1);
			string Nomina="";
			string Errore="";
			// The valid fields are stored first; a bad date is then reported.
			try
			{
				if (DataNascita.Text!="") Nascita=System.Convert.ToDateTime(DataNascita.Text);
			}
			catch (System.Exception)
			{
				Errore="La data di nascita introdotta non è corretta";
			}
			try
			{
				// The appointment date is kept as text, reformatted to the current culture's short
				// date. An empty box stays "".
				if (Nominato.Text!="") Nomina=System.Convert.ToDateTime(Nominato.Text).ToShortDateString();
			}
			catch (System.Exception)
			{
				// If both dates are bad, only this message survives, because it overwrites the
				// birth date one.
				Errore="La data di nomina introdotta non è corretta";
			}
			Corrente.SetMedico(Corrente.IdDichiarazione,Cognome.Text,Nome.Text,Nomina,LuogoNascita.Text,Nascita,Formazione.Text,Note.Text,radioButton1.Checked,radioButton2.Checked);
			// The record is already updated when this throws, so the caller gets the error after
			// the valid fields are stored.
			if (Errore!="") throw new System.Exception(Errore);
		}

		public override void Inizio(){Cognome.Focus();}
	}
}
