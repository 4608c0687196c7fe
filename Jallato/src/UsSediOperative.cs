/*
 * Edits one SedeOperativa: address and description text plus eleven numeric fields for rooms and
 * maximum occupancy. RiempiSede copies the record into the boxes, turning the numbers into text.
 * Save reads them back through Numero, which maps empty or non-integer text to 0, and passes
 * everything to SetSedeOperativa in one call. A bad number does not stop the save: the record is
 * written first and the exception comes after. The three Aiuto links open FormAiuto with
 * GetAiuto1, GetAiuto2 or GetAiuto3.
 */
namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Package626;

	/// <summary>
	/// Editor for the operating site (sede operativa) of one declaration.
	/// </summary>
	public class UsSediOperative : UserPack
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Indirizzo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox NumeroCivico;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Cap;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Città;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox Prov;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox Telefono;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox Fax;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox Piano;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox Superfice;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox Attività;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox Orari;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox Entrata;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox Attesa;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox Riordino;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox Studi;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox Opt;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox Privato;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox Insonorizzato;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox Deposito;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox Spogliatoio;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox Igienici;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox nMax;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox Note;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel3;
		/// <summary>
		/// Only passed on to the FormAiuto windows.
		/// </summary>
		private Form FormChiamante;
		/// <summary>
		/// Filled into the boxes by RiempiSede and overwritten as a whole by Save.
		/// </summary>
		private SedeOperativa Corrente;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UsSediOperative(Form F,SedeOperativa S)
		{
			InitializeComponent();
			FormChiamante=F;
			Corrente=S;
			RiempiSede();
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
			this.Indirizzo = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.NumeroCivico = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Cap = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.Città = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.Prov = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.Telefono = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.Fax = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.Piano = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.Superfice = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.Attività = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.Orari = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.Entrata = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.Attesa = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.Riordino = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.Studi = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.Opt = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.Privato = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.Insonorizzato = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.Deposito = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.Spogliatoio = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.Igienici = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.nMax = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.Note = new System.Windows.Forms.TextBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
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
			this.label1.Text = "Compilare i dati della sede in cui si svolge l'attività oggetto della valutazione.";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(440, 24);
			this.label2.TabIndex = 2;
			this.label2.Text = "Indirizzo";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Indirizzo
			// 
			this.Indirizzo.Location = new System.Drawing.Point(16, 72);
			this.Indirizzo.Name = "Indirizzo";
			this.Indirizzo.Size = new System.Drawing.Size(440, 25);
			this.Indirizzo.TabIndex = 3;
			this.Indirizzo.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(472, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 24);
			this.label3.TabIndex = 4;
			this.label3.Text = "Numero Civico";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NumeroCivico
			// 
			this.NumeroCivico.Location = new System.Drawing.Point(472, 72);
			this.NumeroCivico.Name = "NumeroCivico";
			this.NumeroCivico.Size = new System.Drawing.Size(120, 25);
			this.NumeroCivico.TabIndex = 5;
			this.NumeroCivico.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(608, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 24);
			this.label4.TabIndex = 6;
			this.label4.Text = "CAP";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Cap
			// 
			this.Cap.Location = new System.Drawing.Point(608, 72);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(112, 25);
			this.Cap.TabIndex = 7;
			this.Cap.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 104);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(440, 24);
			this.label5.TabIndex = 8;
			this.label5.Text = "Città";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Città
			// 
			this.Città.Location = new System.Drawing.Point(16, 128);
			this.Città.Name = "Città";
			this.Città.Size = new System.Drawing.Size(440, 25);
			this.Città.TabIndex = 9;
			this.Città.Text = "";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(472, 104);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(120, 24);
			this.label6.TabIndex = 10;
			this.label6.Text = "Provincia";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Prov
			// 
			this.Prov.Location = new System.Drawing.Point(472, 128);
			this.Prov.Name = "Prov";
			this.Prov.Size = new System.Drawing.Size(120, 25);
			this.Prov.TabIndex = 11;
			this.Prov.Text = "";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 160);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(232, 24);
			this.label7.TabIndex = 12;
			this.label7.Text = "Telefono";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Telefono
			// 
			this.Telefono.Location = new System.Drawing.Point(16, 184);
			this.Telefono.Name = "Telefono";
			this.Telefono.Size = new System.Drawing.Size(232, 25);
			this.Telefono.TabIndex = 13;
			this.Telefono.Text = "";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(264, 160);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(232, 24);
			this.label8.TabIndex = 14;
			this.label8.Text = "Fax";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Fax
			// 
			this.Fax.Location = new System.Drawing.Point(264, 184);
			this.Fax.Name = "Fax";
			this.Fax.Size = new System.Drawing.Size(232, 25);
			this.Fax.TabIndex = 15;
			this.Fax.Text = "";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(512, 160);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(208, 24);
			this.label9.TabIndex = 16;
			this.label9.Text = "Piano";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Piano
			// 
			this.Piano.Location = new System.Drawing.Point(512, 184);
			this.Piano.Name = "Piano";
			this.Piano.Size = new System.Drawing.Size(208, 25);
			this.Piano.TabIndex = 17;
			this.Piano.Text = "";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 216);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(232, 24);
			this.label10.TabIndex = 18;
			this.label10.Text = "Superficie (mq)";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Superfice
			// 
			this.Superfice.Location = new System.Drawing.Point(16, 240);
			this.Superfice.Name = "Superfice";
			this.Superfice.Size = new System.Drawing.Size(232, 25);
			this.Superfice.TabIndex = 19;
			this.Superfice.Text = "";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(264, 216);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(456, 24);
			this.label11.TabIndex = 20;
			this.label11.Text = "Attività svolta";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Attività
			// 
			this.Attività.Location = new System.Drawing.Point(264, 240);
			this.Attività.Name = "Attività";
			this.Attività.Size = new System.Drawing.Size(456, 25);
			this.Attività.TabIndex = 21;
			this.Attività.Text = "";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(16, 272);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(704, 24);
			this.label12.TabIndex = 22;
			this.label12.Text = "Giorni e orari di apertura";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Orari
			// 
			this.Orari.Location = new System.Drawing.Point(16, 296);
			this.Orari.Name = "Orari";
			this.Orari.Size = new System.Drawing.Size(704, 25);
			this.Orari.TabIndex = 23;
			this.Orari.Text = "";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(16, 336);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(272, 24);
			this.label13.TabIndex = 24;
			this.label13.Text = "Ingresso";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Entrata
			// 
			this.Entrata.Location = new System.Drawing.Point(296, 336);
			this.Entrata.Name = "Entrata";
			this.Entrata.Size = new System.Drawing.Size(64, 25);
			this.Entrata.TabIndex = 25;
			this.Entrata.Text = "";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(392, 336);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(272, 24);
			this.label14.TabIndex = 26;
			this.label14.Text = "Sala d'attesa";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Attesa
			// 
			this.Attesa.Location = new System.Drawing.Point(672, 336);
			this.Attesa.Name = "Attesa";
			this.Attesa.Size = new System.Drawing.Size(64, 25);
			this.Attesa.TabIndex = 27;
			this.Attesa.Text = "";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(16, 368);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(272, 24);
			this.label15.TabIndex = 28;
			this.label15.Text = "Sala riordino e sterilizzazione";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Riordino
			// 
			this.Riordino.Location = new System.Drawing.Point(296, 368);
			this.Riordino.Name = "Riordino";
			this.Riordino.Size = new System.Drawing.Size(64, 25);
			this.Riordino.TabIndex = 29;
			this.Riordino.Text = "";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(392, 368);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(272, 24);
			this.label16.TabIndex = 30;
			this.label16.Text = "Studi operativi";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Studi
			// 
			this.Studi.Location = new System.Drawing.Point(672, 368);
			this.Studi.Name = "Studi";
			this.Studi.Size = new System.Drawing.Size(64, 25);
			this.Studi.TabIndex = 31;
			this.Studi.Text = "";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(16, 400);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(272, 24);
			this.label17.TabIndex = 32;
			this.label17.Text = "Locale radiologico (OPT)";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Opt
			// 
			this.Opt.Location = new System.Drawing.Point(296, 400);
			this.Opt.Name = "Opt";
			this.Opt.Size = new System.Drawing.Size(64, 25);
			this.Opt.TabIndex = 33;
			this.Opt.Text = "";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(392, 400);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(272, 24);
			this.label18.TabIndex = 34;
			this.label18.Text = "Studio privato";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Privato
			// 
			this.Privato.Location = new System.Drawing.Point(672, 400);
			this.Privato.Name = "Privato";
			this.Privato.Size = new System.Drawing.Size(64, 25);
			this.Privato.TabIndex = 35;
			this.Privato.Text = "";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(16, 432);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(272, 24);
			this.label19.TabIndex = 36;
			this.label19.Text = "Locale compressore insonorizzato";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Insonorizzato
			// 
			this.Insonorizzato.Location = new System.Drawing.Point(296, 432);
			this.Insonorizzato.Name = "Insonorizzato";
			this.Insonorizzato.Size = new System.Drawing.Size(64, 25);
			this.Insonorizzato.TabIndex = 37;
			this.Insonorizzato.Text = "";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(392, 432);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(272, 24);
			this.label20.TabIndex = 38;
			this.label20.Text = "Deposito";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Deposito
			// 
			this.Deposito.Location = new System.Drawing.Point(672, 432);
			this.Deposito.Name = "Deposito";
			this.Deposito.Size = new System.Drawing.Size(64, 25);
			this.Deposito.TabIndex = 39;
			this.Deposito.Text = "";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(16, 464);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(272, 24);
			this.label21.TabIndex = 40;
			this.label21.Text = "Spogliatoio";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Spogliatoio
			// 
			this.Spogliatoio.Location = new System.Drawing.Point(296, 464);
			this.Spogliatoio.Name = "Spogliatoio";
			this.Spogliatoio.Size = new System.Drawing.Size(64, 25);
			this.Spogliatoio.TabIndex = 41;
			this.Spogliatoio.Text = "";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(392, 464);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(272, 24);
			this.label22.TabIndex = 42;
			this.label22.Text = "Servizi igienici";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Igienici
			// 
			this.Igienici.Location = new System.Drawing.Point(672, 464);
			this.Igienici.Name = "Igienici";
			this.Igienici.Size = new System.Drawing.Size(64, 25);
			this.Igienici.TabIndex = 43;
			this.Igienici.Text = "";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(16, 496);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(272, 24);
			this.label23.TabIndex = 44;
			this.label23.Text = "Numero massimo di persone presenti";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nMax
			// 
			this.nMax.Location = new System.Drawing.Point(296, 496);
			this.nMax.Name = "nMax";
			this.nMax.Size = new System.Drawing.Size(64, 25);
			this.nMax.TabIndex = 45;
			this.nMax.Text = "";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(16, 528);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(704, 24);
			this.label24.TabIndex = 46;
			this.label24.Text = "Note";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Note
			// 
			this.Note.Location = new System.Drawing.Point(16, 552);
			this.Note.Name = "Note";
			this.Note.Size = new System.Drawing.Size(704, 56);
			this.Note.TabIndex = 47;
			this.Note.Text = "";
			this.Note.Multiline = true;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(656, 8);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(112, 24);
			this.linkLabel1.TabIndex = 48;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Aiuto";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.Location = new System.Drawing.Point(728, 240);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(40, 24);
			this.linkLabel2.TabIndex = 49;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Aiuto";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// linkLabel3
			// 
			this.linkLabel3.Location = new System.Drawing.Point(728, 296);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(40, 24);
			this.linkLabel3.TabIndex = 50;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "Aiuto";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			// 
			// UsSediOperative
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Indirizzo);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.NumeroCivico);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Cap);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Città);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.Prov);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.Telefono);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.Fax);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.Piano);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.Superfice);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.Attività);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.Orari);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.Entrata);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.Attesa);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.Riordino);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.Studi);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.Opt);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.Privato);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.Insonorizzato);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.Deposito);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.Spogliatoio);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.Igienici);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.nMax);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.Note);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel3);
			this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "UsSediOperative";
			this.Size = new System.Drawing.Size(768, 600);
			this.ResumeLayout(false);

		}
		#endregion

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FormAiuto F=new FormAiuto(FormChiamante,this,Corrente.GetAiuto1());  F.Show();
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// This link sits beside the Attività box.
			FormAiuto F=new FormAiuto(FormChiamante,this,Corrente.GetAiuto2());  F.Show();
		}

		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// This link sits beside the Orari box.
			FormAiuto F=new FormAiuto(FormChiamante,this,Corrente.GetAiuto3());  F.Show();
		}

		private void RiempiSede()
		{
			Indirizzo.Text=Corrente.Indirizzo;
			NumeroCivico.Text=Corrente.NumeroCivico;
			Cap.Text=Corrente.Cap;
			Città.Text=Corrente.Città;
			Prov.Text=Corrente.Prov;
			Telefono.Text=Corrente.Telefono;
			Fax.Text=Corrente.Fax;
			Piano.Text=Corrente.Piano;
			Superfice.Text=Corrente.Superfice;
			Attività.Text=Corrente.Attività;
			Orari.Text=Corrente.Orari;
			Note.Text=Corrente.Note;
			// Numbers are shown with ToString, so a zero count shows "0", not an empty box; saving
			// "0" gives 0 again.
			Entrata.Text=Corrente.Entrata.ToString();
			Attesa.Text=Corrente.Attesa.ToString();
			Riordino.Text=Corrente.Riordino.ToString();
			Studi.Text=Corrente.Studi.ToString();
			Opt.Text=Corrente.Opt.ToString();
			Privato.Text=Corrente.Privato.ToString();
			Insonorizzato.Text=Corrente.Insonorizzato.ToString();
			Deposito.Text=Corrente.Deposito.ToString();
			Spogliatoio.Text=Corrente.Spogliatoio.ToString();
			Igienici.Text=Corrente.Igienici.ToString();
			nMax.Text=Corrente.nMax.ToString();
		}

		/// <summary>
		/// A room count that is not a whole number is stored as 0 and reported after saving.
		/// </summary>
		private int Numero(TextBox T, ref bool Errore)
		{
			try
			{
				// Examples: "" gives 0, "12" gives 12, "-2" gives -2; "3.5", "abc" or a value past
				// Int32 throws and goes to the catch.
				return T.Text=="" ? 0 : Convert.ToInt32(T.Text);
			}
			catch(Exception)
			{
				// Errore is passed by ref, so one flag collects the result of all eleven calls; a
				// single bad box marks the whole save as failed.
				Errore=true;
				return 0;
			}
		}

		public override void Save()
		{
			bool Errore=false;
			// IdSede and IdDichiarazione come from the record itself, so only its content changes.
			// The arguments must match SetSedeOperativa's parameter order, since swapping two
			// strings or two counts still compiles.
			Corrente.SetSedeOperativa(Corrente.IdSede,Corrente.IdDichiarazione,Indirizzo.Text,NumeroCivico.Text,Cap.Text,Città.Text,Prov.Text,Telefono.Text,Fax.Text,Note.Text,Piano.Text,Superfice.Text,Attività.Text,Orari.Text,
				Numero(Entrata,ref Errore),Numero(Attesa,ref Errore),Numero(Riordino,ref Errore),Numero(Studi,ref Errore),Numero(Opt,ref Errore),Numero(Privato,ref Errore),Numero(Insonorizzato,ref Errore),Numero(Deposito,ref Errore),Numero(Spogliatoio,ref Errore),Numero(Igienici,ref Errore),Numero(nMax,ref Errore));
			// Thrown after SetSedeOperativa, so the bad counts are already stored as 0 when the
			// message is shown.
			if (Errore) throw new Exception("Sede Operativa : il numero dei locali introdotto è errato!");
		}

		public override void Inizio()
		{
			Indirizzo.Focus();
		}
	}
}
