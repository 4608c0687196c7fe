/*
 * A user control that edits the registered-office record it is given. The constructor builds the
 * controls, stores the calling form and the record, then copies the record's fields into the text
 * boxes. Save writes every box back through SetSedeLegale and turns the start-year text into a
 * number. If anything in that step fails, it saves again with year 0 and then throws. The help
 * link opens FormAiuto with the record's help text, and Inizio puts the focus on the first field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Package626;

namespace Jallato
{
	/// <summary>
	/// Descrizione di riepilogo per UsSedeLegale.
	/// </summary>
	public class UsSedeLegale : UserPack
	{
		private Label label13;
		private Label label14;
		private Label label15;
		private Label label16;
		private Label label17;
		private Label label18;
		private Label label19;
		private Label label20;
		private Label label21;
		private Label label22;
		private Label label23;
		private Label label24;
		private LinkLabel linkLabel1;
		/// <summary>
		/// Kept only so it can be passed on to the help form.
		/// </summary>
		private readonly Form FormChiamante;
		private TextBox PartitaIVA;
		private TextBox CodiceFiscale;
		private TextBox EMail;
		private TextBox Cellulare;
		private TextBox Fax;
		private TextBox Telefono;
		private TextBox Prov;
		private TextBox Città;
		private TextBox Civico;
		private TextBox CAP;
		private TextBox Indirizzo;
		private TextBox Studio;
		/// <summary>
		/// The record that is read to fill the controls and written back by Save.
		/// </summary>
		private readonly SedeLegale Corrente;
		private TextBox Note;
		private Label label10;
		private Label label1;
        private TextBox Licenza;
        private Label label2;
        /// <summary>
        /// Holds a year as text (the label beside it shows "AAAA"); Save parses it.
        /// </summary>
        private TextBox InizioAtt;
        private Label label3;
        private Label label4;
        /// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.Container components = null;

		//--------------------------------------------------------------------------
		public UsSedeLegale(Form F, SedeLegale S)
		{
			//
			// Necessario per il supporto di Progettazione Windows Form
			//
			InitializeComponent();

			FormChiamante = F;
			// RiempiSede has to come after InitializeComponent and after Corrente is set, because
			// it writes into those controls and reads from that record.
			Corrente=S;

			//Riempi i controlli
			RiempiSede();
		}
		//--------------------------------------------------------------------------

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                components?.Dispose();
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
			this.PartitaIVA = new TextBox();
			this.label13 = new Label();
			this.CodiceFiscale = new TextBox();
			this.label14 = new Label();
			this.EMail = new TextBox();
			this.label15 = new Label();
			this.Cellulare = new TextBox();
			this.label16 = new Label();
			this.Fax = new TextBox();
			this.label17 = new Label();
			this.Telefono = new TextBox();
			this.label18 = new Label();
			this.Prov = new TextBox();
			this.label19 = new Label();
			this.Città = new TextBox();
			this.label20 = new Label();
			this.Civico = new TextBox();
			this.label21 = new Label();
			this.CAP = new TextBox();
			this.label22 = new Label();
			this.Indirizzo = new TextBox();
			this.label23 = new Label();
			this.Studio = new TextBox();
			this.label24 = new Label();
			this.linkLabel1 = new LinkLabel();
			this.Note = new TextBox();
			this.label10 = new Label();
			this.label1 = new Label();
            this.Licenza = new TextBox();
            this.label2 = new Label();
            this.InizioAtt = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            SuspendLayout();
			//
			// PartitaIVA
			//
			PartitaIVA.CharacterCasing = CharacterCasing.Upper;
			PartitaIVA.Location = new Point(392, 336);
			PartitaIVA.MaxLength = 11;
			PartitaIVA.Name = "PartitaIVA";
			PartitaIVA.Size = new Size(88, 25);
			PartitaIVA.TabIndex = 11;
			PartitaIVA.Text = "01234567890";
			//
			// label13
			//
			label13.Location = new Point(392, 304);
			label13.Name = "label13";
			label13.Size = new Size(88, 32);
			label13.TabIndex = 72;
			label13.Text = "Partita IVA";
			label13.TextAlign = ContentAlignment.MiddleLeft;
			//
			// CodiceFiscale
			//
			CodiceFiscale.CharacterCasing = CharacterCasing.Upper;
			CodiceFiscale.Location = new Point(488, 336);
			CodiceFiscale.MaxLength = 16;
			CodiceFiscale.Name = "CodiceFiscale";
			CodiceFiscale.Size = new Size(144, 25);
			CodiceFiscale.TabIndex = 12;
			CodiceFiscale.Text = "XXXYYY00A01Z000K";
			//
			// label14
			//
			label14.Location = new Point(488, 304);
			label14.Name = "label14";
			label14.Size = new Size(144, 32);
			label14.TabIndex = 70;
			label14.Text = "Codice Fiscale";
			label14.TextAlign = ContentAlignment.MiddleLeft;
			//
			// EMail
			//
			EMail.Location = new Point(16, 336);
			EMail.Name = "EMail";
			EMail.Size = new Size(368, 25);
			EMail.TabIndex = 10;
			EMail.Text = "";
			//
			// label15
			//
			label15.Location = new Point(16, 304);
			label15.Name = "label15";
			label15.Size = new Size(368, 32);
			label15.TabIndex = 68;
			label15.Text = "E-Mail";
			label15.TextAlign = ContentAlignment.MiddleLeft;
			//
			// Cellulare
			//
			Cellulare.Location = new Point(440, 272);
			Cellulare.Name = "Cellulare";
			Cellulare.Size = new Size(192, 25);
			Cellulare.TabIndex = 9;
			Cellulare.Text = "";
			//
			// label16
			//
			label16.Location = new Point(440, 240);
			label16.Name = "label16";
			label16.Size = new Size(192, 32);
			label16.TabIndex = 66;
			label16.Text = "Cellulare";
			label16.TextAlign = ContentAlignment.MiddleLeft;
			//
			// Fax
			//
			Fax.Location = new Point(224, 272);
			Fax.Name = "Fax";
			Fax.Size = new Size(200, 25);
			Fax.TabIndex = 8;
			Fax.Text = "";
			//
			// label17
			//
			label17.Location = new Point(224, 240);
			label17.Name = "label17";
			label17.Size = new Size(200, 32);
			label17.TabIndex = 64;
			label17.Text = "FAX";
			label17.TextAlign = ContentAlignment.MiddleLeft;
			//
			// Telefono
			//
			Telefono.Location = new Point(16, 272);
			Telefono.Name = "Telefono";
			Telefono.Size = new Size(192, 25);
			Telefono.TabIndex = 7;
			Telefono.Text = "";
			//
			// label18
			//
			label18.Location = new Point(16, 240);
			label18.Name = "label18";
			label18.Size = new Size(192, 32);
			label18.TabIndex = 62;
			label18.Text = "Telefono";
			label18.TextAlign = ContentAlignment.MiddleLeft;
			//
			// Prov
			//
			Prov.CharacterCasing = CharacterCasing.Upper;
			Prov.Location = new Point(496, 208);
			Prov.MaxLength = 2;
			Prov.Name = "Prov";
			Prov.Size = new Size(96, 25);
			Prov.TabIndex = 6;
			Prov.Text = "";
			Prov.TextAlign = HorizontalAlignment.Center;
			//
			// label19
			//
			label19.Location = new Point(496, 176);
			label19.Name = "label19";
			label19.Size = new Size(96, 32);
			label19.TabIndex = 60;
			label19.Text = "Prov.";
			label19.TextAlign = ContentAlignment.MiddleLeft;
			//
			// Città
			//
			Città.Location = new Point(176, 208);
			Città.Name = "Città";
			Città.Size = new Size(264, 25);
			Città.TabIndex = 5;
			Città.Text = "";
			//
			// label20
			//
			label20.Location = new Point(176, 176);
			label20.Name = "label20";
			label20.Size = new Size(264, 32);
			label20.TabIndex = 58;
			label20.Text = "Città";
			label20.TextAlign = ContentAlignment.MiddleLeft;
			//
			// Civico
			//
			Civico.Location = new Point(536, 144);
			Civico.Name = "Civico";
			Civico.Size = new Size(96, 25);
			Civico.TabIndex = 3;
			Civico.Text = "";
			Civico.TextAlign = HorizontalAlignment.Center;
			//
			// label21
			//
			label21.Location = new Point(536, 112);
			label21.Name = "label21";
			label21.Size = new Size(96, 32);
			label21.TabIndex = 56;
			label21.Text = "Numero Civico";
			label21.TextAlign = ContentAlignment.MiddleLeft;
			//
			// CAP
			//
			CAP.Location = new Point(16, 208);
			CAP.MaxLength = 5;
			CAP.Name = "CAP";
			CAP.Size = new Size(96, 25);
			CAP.TabIndex = 4;
			CAP.Text = "";
			CAP.TextAlign = HorizontalAlignment.Center;
			//
			// label22
			//
			label22.Location = new Point(16, 176);
			label22.Name = "label22";
			label22.Size = new Size(96, 32);
			label22.TabIndex = 54;
			label22.Text = "CAP";
			label22.TextAlign = ContentAlignment.MiddleLeft;
			//
			// Indirizzo
			//
			Indirizzo.Location = new Point(16, 144);
			Indirizzo.Name = "Indirizzo";
			Indirizzo.Size = new Size(504, 25);
			Indirizzo.TabIndex = 2;
			Indirizzo.Text = "";
			//
			// label23
			//
			label23.Location = new Point(16, 112);
			label23.Name = "label23";
			label23.Size = new Size(232, 32);
			label23.TabIndex = 52;
			label23.Text = "Indirizzo";
			label23.TextAlign = ContentAlignment.MiddleLeft;
			//
			// Studio
			//
			Studio.CharacterCasing = CharacterCasing.Upper;
			Studio.Location = new Point(16, 80);
			Studio.Name = "Studio";
			Studio.Size = new Size(616, 25);
			Studio.TabIndex = 1;
			Studio.Text = "";
			//
			// label24
			//
			label24.Location = new Point(16, 48);
			label24.Name = "label24";
			label24.Size = new Size(616, 32);
			label24.TabIndex = 50;
			label24.Text = "Studio Dentistico";
			label24.TextAlign = ContentAlignment.MiddleLeft;
			//
			// linkLabel1
			//
			linkLabel1.Location = new Point(512, 8);
			linkLabel1.Name = "linkLabel1";
			linkLabel1.Size = new Size(112, 32);
			linkLabel1.TabIndex = 101;
			linkLabel1.TabStop = true;
			linkLabel1.Text = "Aiuto";
			linkLabel1.LinkClicked += LinkLabel1LinkClicked;
			//
			// Note
			//
			Note.Location = new Point(16, 400);
			Note.Multiline = true;
			Note.Name = "Note";
			Note.Size = new Size(616, 48);
			Note.TabIndex = 13;
			Note.Text = "";
			//
			// label10
			//
			label10.Location = new Point(16, 368);
			label10.Name = "label10";
			label10.Size = new Size(616, 32);
			label10.TabIndex = 102;
			label10.Text = "Note";
			label10.TextAlign = ContentAlignment.MiddleLeft;
			//
			// label1
			//
			label1.BackColor = Color.LightSkyBlue;
			label1.Font = new Font("Palatino Linotype", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label1.Location = new Point(16, 8);
			label1.Name = "label1";
			label1.Size = new Size(488, 32);
			label1.TabIndex = 104;
			label1.Text = "Compilare tutti i campi sottostanti";
			//
			// Licenza
			//
			Licenza.CharacterCasing = CharacterCasing.Upper;
			Licenza.Location = new Point(152, 488);
			Licenza.Name = "Licenza";
			Licenza.Size = new Size(480, 25);
			Licenza.TabIndex = 14;
			Licenza.Text = "";
			//
			// label2
			//
			label2.Location = new Point(152, 456);
			label2.Name = "label2";
			label2.Size = new Size(480, 32);
			label2.TabIndex = 106;
			label2.Text = "Licenza";
			label2.TextAlign = ContentAlignment.MiddleLeft;
			//
			// InizioAtt
			//
			InizioAtt.Location = new Point(16, 488);
			InizioAtt.Name = "InizioAtt";
			InizioAtt.Size = new Size(48, 25);
			InizioAtt.TabIndex = 107;
			InizioAtt.Text = "";
			InizioAtt.TextAlign = HorizontalAlignment.Center;
			//
			// label3
			//
			label3.Location = new Point(16, 456);
			label3.Name = "label3";
			label3.Size = new Size(128, 32);
			label3.TabIndex = 108;
			label3.Text = "Anno Inizio Attività";
			label3.TextAlign = ContentAlignment.MiddleLeft;
			//
			// label4
			//
			label4.Location = new Point(80, 496);
			label4.Name = "label4";
			label4.Size = new Size(56, 16);
			label4.TabIndex = 109;
			label4.Text = "AAAA";
			label4.TextAlign = ContentAlignment.MiddleLeft;
			//
			// UsSedeLegale
			//
			Controls.Add(this.label4);
            Controls.Add(this.InizioAtt);
            Controls.Add(this.label3);
            Controls.Add(this.Licenza);
            Controls.Add(this.label2);
            Controls.Add(this.Note);
            Controls.Add(this.label10);
            Controls.Add(this.linkLabel1);
            Controls.Add(this.PartitaIVA);
            Controls.Add(this.label13);
            Controls.Add(this.CodiceFiscale);
            Controls.Add(this.label14);
            Controls.Add(this.EMail);
            Controls.Add(this.label15);
            Controls.Add(this.Cellulare);
            Controls.Add(this.label16);
            Controls.Add(this.Fax);
            Controls.Add(this.label17);
            Controls.Add(this.Telefono);
            Controls.Add(this.label18);
            Controls.Add(this.Prov);
            Controls.Add(this.label19);
            Controls.Add(this.Città);
            Controls.Add(this.label20);
            Controls.Add(this.Civico);
            Controls.Add(this.label21);
            Controls.Add(this.CAP);
            Controls.Add(this.label22);
            Controls.Add(this.Indirizzo);
            Controls.Add(this.label23);
            Controls.Add(this.Studio);
            Controls.Add(this.label24);
            Controls.Add(this.label1);
            Font = new Font("Palatino Linotype", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Name = "UsSedeLegale";
			Size = new Size(656, 536);
            ResumeLayout(false);
		}
        #endregion

        private void LinkLabel1LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormAiuto a = new FormAiuto(FormChiamante, this, this.Corrente.GetAiuto());
			a.Show();
		}
		//-------------------------------------------------------------

		public override void Save()
        {
            DateTime DataIn;

            try
			{
				// Both an empty or non-numeric text and a year outside 1–9999 throw here, because
				// the DateTime constructor rejects such a year. For example "1998" gives 1998,
				// while "" or "0" go to the catch.
				int anno = Convert.ToInt32(InizioAtt.Text);
                DataIn = new DateTime(anno, 1, 1);
                Corrente.SetSedeLegale
				(	Corrente.IdSede,
					Corrente.IdDichiarazione,
					this.Studio.Text,
					Indirizzo.Text,
					Civico.Text,
					CAP.Text.ToString(),
					Città.Text,
					Prov.Text,
					Telefono.Text,
					Fax.Text,
					Cellulare.Text,
					EMail.Text,
					CodiceFiscale.Text,
					PartitaIVA.Text,
					Note.Text,
                    Licenza.Text,
                    DataIn.Year
					);
			}
			catch (Exception)
            {
                //Salvo comunque
                Corrente.SetSedeLegale
                (   Corrente.IdSede,
                    Corrente.IdDichiarazione,
                    this.Studio.Text,
                    Indirizzo.Text,
                    Civico.Text,
                    CAP.Text.ToString(),
                    Città.Text,
                    Prov.Text,
                    Telefono.Text,
                    Fax.Text,
                    Cellulare.Text,
                    EMail.Text,
                    CodiceFiscale.Text,
                    PartitaIVA.Text,
                    Note.Text,
                    Licenza.Text,
                    0
                    );
				// Any exception from the try block reaches this point, not only a bad year. The
				// other fields are already stored when the message reaches the caller.
				throw new Exception("Sede Legale : L'anno 'inizio attività' introdotto è errato!");
			}
		}

		private void RiempiSede()
		{
			Studio.Text = Corrente.StudioOdontoiatrico;
			Indirizzo.Text = Corrente.Indirizzo;
			Civico.Text = Corrente.NumeroCivico;
			CAP.Text = Corrente.Cap;
			Città.Text = Corrente.Città;
			Prov.Text = Corrente.Prov;
			Telefono.Text = Corrente.Telefono;
			Fax.Text = Corrente.Fax;
			Cellulare.Text = Corrente.Cellulare;
			EMail.Text = Corrente.EMail;
			CodiceFiscale.Text = Corrente.CodiceFiscale;
			PartitaIVA.Text = Corrente.PartitaIVA;
			Note.Text = Corrente.Note;
            Licenza.Text = Corrente.Licenza;
            // The licence box and its label are visible only when CanRun is false.
            Licenza.Visible = !Corrente.CanRun;
			label2.Visible = !Corrente.CanRun;
            // A value of 0 or less leaves the box empty. A failed save stores 0, so after one the
            // box comes back blank.
            if (Corrente.Inizio > 0) InizioAtt.Text = Corrente.Inizio.ToString();
        }

        public override void Inizio()
        {
            // Studio is the first tab stop (TabIndex 1).
            Studio.Focus();
        }
    }
}
