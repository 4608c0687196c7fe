/*
 * A Windows Forms user control for viewing and editing the safety officer record held in Corrente.
 * The constructor picks the role option from Corrente.Datore and then Riempi copies the record
 * into the text boxes. Save writes the text boxes back through SetRSPP, parses the two dates, sets
 * the role from the checked option, and only afterwards throws if a date was invalid. Switching
 * options clears all fields and locks the identity fields when the employer option is chosen.
 * GetRSPP copies identity data from another record into Corrente.
 */
#region Using directives

using System;
using System.ComponentModel; 
using System.Drawing;
using System.Windows.Forms;
using Package626;


#endregion
namespace Jallato
{
	public class UsRSPP : UserPack
	{ private System.Windows.Forms.Label label26;
	  private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary>
		/// The calling form: owner of the help windows, and the source of the employer data for the
		/// import link.
		/// </summary>
		private System.Windows.Forms.Form FormChiamante;
		/// <summary>
		/// The record this control edits in place; Riempi reads it and Save writes it.
		/// </summary>
		private Package626.RSPP Corrente;
		private System.Windows.Forms.TextBox Nome;
		private System.Windows.Forms.TextBox DataNascita;
		private System.Windows.Forms.TextBox LuogoNascita;
		private System.Windows.Forms.TextBox Cognome;
		private System.Windows.Forms.TextBox Formazione;
		private System.Windows.Forms.TextBox Note;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.TextBox Nominato;
		private System.Windows.Forms.Label label1;

		private System.ComponentModel.Container components = null;
        private Label label5;

		public UsRSPP(Form F,RSPP R)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			FormChiamante=F;
			Corrente=R;

			// An empty Datore means no option chosen yet, so the fields stay hidden until the user
			// picks one.
			if (Corrente.Datore=="")
			{
				radioButton1.Checked=false;
				radioButton2.Checked=false;
				groupBox1.Visible=false;
			}
            else
                if (R.Datore == "Nomina RSPP esterno")
                    radioButton2.Checked = true;
                else
                    radioButton1.Checked = true;

			// Must run after the options are set, because setting Checked fires the CheckedChanged
			// handlers, which call Svuota and would wipe values filled earlier.
			Riempi();
		}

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
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            this.Nome = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.DataNascita = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.LuogoNascita = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.Cognome = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.Formazione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Note = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Nominato = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Nome
            // 
            this.Nome.BackColor = System.Drawing.Color.White;
            this.Nome.Location = new System.Drawing.Point(384, 56);
            this.Nome.Name = "Nome";
            this.Nome.Size = new System.Drawing.Size(328, 25);
            this.Nome.TabIndex = 2;
            this.Nome.Text = "";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(384, 32);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(328, 24);
            this.label26.TabIndex = 106;
            this.label26.Text = "Nome";
            this.label26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // DataNascita
            // 
            this.DataNascita.BackColor = System.Drawing.Color.White;
            this.DataNascita.Location = new System.Drawing.Point(264, 112);
            this.DataNascita.MaxLength = 10;
            this.DataNascita.Name = "DataNascita";
            this.DataNascita.Size = new System.Drawing.Size(232, 25);
            this.DataNascita.TabIndex = 4;
            this.DataNascita.Text = "";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(264, 88);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(232, 24);
            this.label27.TabIndex = 104;
            this.label27.Text = "Data di Nascita   (dd/mm/yyyy)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // LuogoNascita
            // 
            this.LuogoNascita.BackColor = System.Drawing.Color.White;
            this.LuogoNascita.Location = new System.Drawing.Point(16, 112);
            this.LuogoNascita.MaxLength = 50;
            this.LuogoNascita.Name = "LuogoNascita";
            this.LuogoNascita.Size = new System.Drawing.Size(232, 25);
            this.LuogoNascita.TabIndex = 3;
            this.LuogoNascita.Text = "";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(16, 88);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(232, 24);
            this.label28.TabIndex = 102;
            this.label28.Text = "Luogo di Nascita";
            this.label28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Cognome
            // 
            this.Cognome.BackColor = System.Drawing.Color.White;
            this.Cognome.Location = new System.Drawing.Point(16, 56);
            this.Cognome.Name = "Cognome";
            this.Cognome.Size = new System.Drawing.Size(328, 25);
            this.Cognome.TabIndex = 1;
            this.Cognome.Text = "";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(16, 32);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(328, 24);
            this.label38.TabIndex = 100;
            this.label38.Text = "Cognome";
            this.label38.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Formazione
            // 
            this.Formazione.Location = new System.Drawing.Point(16, 168);
            this.Formazione.Name = "Formazione";
            this.Formazione.Size = new System.Drawing.Size(696, 25);
            this.Formazione.TabIndex = 6;
            this.Formazione.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(704, 24);
            this.label2.TabIndex = 110;
            this.label2.Text = "Formazione";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Note
            // 
            this.Note.Location = new System.Drawing.Point(16, 280);
            this.Note.Multiline = true;
            this.Note.Name = "Note";
            this.Note.Size = new System.Drawing.Size(696, 48);
            this.Note.TabIndex = 7;
            this.Note.Text = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 256);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(464, 24);
            this.label3.TabIndex = 112;
            this.label3.Text = "Note";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(656, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(80, 24);
            this.linkLabel1.TabIndex = 114;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Aiuto";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(344, 144);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(112, 24);
            this.linkLabel2.TabIndex = 115;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Aiuto";
            this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Nominato);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.linkLabel3);
            this.groupBox1.Controls.Add(this.linkLabel2);
            this.groupBox1.Controls.Add(this.Note);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Formazione);
            this.groupBox1.Controls.Add(this.DataNascita);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.LuogoNascita);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.Nome);
            this.groupBox1.Controls.Add(this.Cognome);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Location = new System.Drawing.Point(16, 216);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 344);
            this.groupBox1.TabIndex = 116;
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(256, 224);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(232, 32);
            this.label5.TabIndex = 119;
            this.label5.Text = "GG/MM/AAAA";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Nominato
            // 
            this.Nominato.BackColor = System.Drawing.Color.White;
            this.Nominato.Location = new System.Drawing.Point(16, 224);
            this.Nominato.MaxLength = 10;
            this.Nominato.Name = "Nominato";
            this.Nominato.Size = new System.Drawing.Size(232, 25);
            this.Nominato.TabIndex = 117;
            this.Nominato.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 24);
            this.label1.TabIndex = 118;
            this.label1.Text = "Data di Nomina";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(208, 32);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(128, 24);
            this.linkLabel3.TabIndex = 116;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Importa dati";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(24, 168);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(456, 40);
            this.radioButton1.TabIndex = 117;
            this.radioButton1.Text = "Il Datore di Lavoro svolge direttamente i compiti di RSPP ai sensi dell’art. 35 de" +
                "l D.Lgs. 81/08";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(496, 168);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(208, 32);
            this.radioButton2.TabIndex = 118;
            this.radioButton2.Text = "Nomina RSPP esterno";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label4.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(720, 112);
            this.label4.TabIndex = 119;
            this.label4.Text = "Il Responsabile del Servizio Prevenzione e Protezione (RSPP) deve essere nominato" +
                " obbligatoriamente dal datore di lavoro. Se l’azienda ha meno di trenta dipenden" +
                "ti il Datore di Lavoro può svolgere direttamente i compiti di RSPP. Si ricorda i" +
                "noltre che il RSPP deve frequentare il Corso di Formazione previsto di durata mi" +
                "nima 16 ore e massima di 48 ore, adeguato alla natura dei rischi e dare comunica" +
                "zione al RLS della nomina. Deve poi aggiornarsi periodicamente (ogni 5 anni).";
            // 
            // UsRSPP
            // 
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label4);
            this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UsRSPP";
            this.Size = new System.Drawing.Size(760, 576);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FormAiuto fh=new FormAiuto(FormChiamante,this,Corrente.GetAiuto1());
			fh.Show();
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FormAiuto fh=new FormAiuto(FormChiamante,this,Corrente.GetAiuto2());
			fh.Show();		
		}

		private void Riempi()
		{
			Cognome.Text=Corrente.Cognome;
			Nome.Text=Corrente.Nome;
			// 1800-01-01 marks a missing birth date and is shown as an empty box.
			if (Corrente.DataNascita.Date!=new DateTime(1800,1,1))
				DataNascita.Text=Corrente.DataNascita.ToShortDateString();
			else
				DataNascita.Text="";
			LuogoNascita.Text=Corrente.LuogoNascita;
			Formazione.Text=Corrente.Formazione;
			Note.Text=Corrente.Note;
			Nominato.Text=Corrente.Nominato;
		}
		public override void Save()
		{
			bool errData0=false;
			bool errData2=false;
			// Writes the text fields first, with the 1800-01-01 marker date and an empty
			// appointment date and role. A date that then fails to parse keeps the marker instead
			// of an old value.
			Corrente.SetRSPP(Corrente.IdDichiarazione,Cognome.Text,Nome.Text,"",LuogoNascita.Text,new DateTime(1800,1,1),Formazione.Text,Note.Text,"");
			// Non-empty text shorter than 10 characters is rejected before parsing, so "1/2/2000"
			// (8 characters) is an error. Empty text is allowed and keeps the marker date.
			if  ((DataNascita.Text.Length<10)&(DataNascita.Text!=""))
				errData0=true;
			else if (DataNascita.Text!="")
			{
				try
				{
					// Convert.ToDateTime parses with the current culture's date format.
					DateTime myDateTime=System.Convert.ToDateTime (DataNascita.Text);
					Corrente.SetNascita(myDateTime);
				}
				catch (System.Exception)
				{
					errData0=true;
				}
			}	
			if  ((Nominato.Text.Length<10)&(Nominato.Text!=""))
				errData2=true;
			else if (Nominato.Text!="")
			{
				try
				{
					DateTime myDateTime=System.Convert.ToDateTime (Nominato.Text);
					Corrente.SetNominato(myDateTime.ToShortDateString());
				}
				catch (System.Exception)
				{
					errData2=true;
				}
			}
			// Reads back the dates set above. If neither option is checked, the role stays empty
			// from the first SetRSPP call.
			if (radioButton1.Checked  ) Corrente.SetRSPP(Corrente.IdDichiarazione,Cognome.Text,Nome.Text,Corrente.Nominato,LuogoNascita.Text,Corrente.DataNascita,Formazione.Text,Note.Text,radioButton1.Text);
			if (radioButton2.Checked  ) Corrente.SetRSPP(Corrente.IdDichiarazione,Cognome.Text,Nome.Text,Corrente.Nominato,LuogoNascita.Text,Corrente.DataNascita,Formazione.Text,Note.Text,radioButton2.Text);
			// The case where both dates are bad is tested first so it gives one combined message.
			// Every throw comes after the record is updated, so the valid fields are already
			// saved.
			if (errData2)
				if (errData0)
					throw (new System.Exception ("Le date di nascita e di nomina introdotte non sono corrette"));
			if (errData0)
				throw (new System.Exception  ("La data di nascita introdotta non è corretta"));
			if (errData2)
				throw (new System.Exception("La data di nomina introdotta non è corretta"));
		}

		public override void Inizio(){Cognome.Focus();}
		
		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			// Runs both for the option being unchecked and for the one being checked, so Svuota
			// runs twice on a switch. The employer option shows the import link and locks the
			// identity fields.
			linkLabel3.Visible=radioButton1.Checked;
			groupBox1.Visible=true;
			Svuota();
			Cognome.ReadOnly=radioButton1.Checked;
			Nome.ReadOnly=radioButton1.Checked;
			DataNascita.ReadOnly=radioButton1.Checked;
			LuogoNascita.ReadOnly=radioButton1.Checked;
		}

		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			linkLabel3.Visible=radioButton1.Checked;
			groupBox1.Visible=true;
			Svuota();
			Cognome.ReadOnly=radioButton1.Checked;
			Nome.ReadOnly=radioButton1.Checked;
			DataNascita.ReadOnly=radioButton1.Checked;
			LuogoNascita.ReadOnly=radioButton1.Checked;
		}
		private  void Svuota()
		{
			Cognome.Text="";
			Nome.Text="";
			Nominato.Text="";
			DataNascita.Text="";
			LuogoNascita.Text="";
			Formazione.Text="";
			Note.Text="";
		}
		/// <summary>
		/// Replaces Corrente's identity fields with those of R, refills the boxes, then locks or
		/// unlocks the identity fields again to match the employer option.
		/// </summary>
		public void GetRSPP(RSPP R)
		{			
			Cognome.ReadOnly=false;
			Nome.ReadOnly=false;
			DataNascita.ReadOnly=false;
			LuogoNascita.ReadOnly=false;
			// Keeps only the identity fields and the declaration id, and clears training, notes,
			// appointment date and role.
			Corrente.SetRSPP (Corrente.IdDichiarazione,R.Cognome,R.Nome,"",R.LuogoNascita,R.DataNascita,"","","");
			Riempi();
			Cognome.ReadOnly=radioButton1.Checked;
			Nome.ReadOnly=radioButton1.Checked;
			DataNascita.ReadOnly=radioButton1.Checked;
			LuogoNascita.ReadOnly=radioButton1.Checked;
		}
		#region Comparazione Moduli
		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Throws InvalidCastException unless the calling form is a FormScheda626.
			FormSeleziona fe=new FormSeleziona(this,new AddettiAI(),new AddettiPS(),((FormScheda626)FormChiamante).DC.DatiDatoriLavoro);
			fe.Show();
		}
		#endregion
	}
}
