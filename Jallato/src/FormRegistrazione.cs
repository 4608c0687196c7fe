/*
 * Shows a registration form for the Registrazione package that the Dati626 store returns, and lets
 * the user edit it. On Registra, a new Registrazione is built from all fourteen text boxes. Only
 * if its CanRun is true is it passed to the store with AddPacchetto and the form closed. Otherwise
 * an error message is shown and the form stays open. Annulla closes without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MotoreDati626;
using Package626;

namespace Jallato
{
	public class FormRegistrazione : Form
	{
		private Dati626 Standalone;
		private TextBox Licenza;
		private Label label2;
		private Label label1;
		private TextBox Note;
		private Label label10;
		private LinkLabel linkLabel1;
		private TextBox PartitaIVA;
		private Label label13;
		private TextBox CodiceFiscale;
		private Label label14;
		private TextBox EMail;
		private Label label15;
		private TextBox Prov;
		private Label label19;
		private TextBox Città;
		private Label label20;
		private TextBox Civico;
		private Label label21;
		private TextBox CAP;
		private Label label22;
		private TextBox Indirizzo;
		private Label label23;
		private TextBox Studio;
		private Label label24;
		private Label label18;
		private TextBox Telefono;
		private Label label17;
		private TextBox Fax;
		private Label label16;
		private TextBox Cellulare;
		private Button button1;
		private Button button2;
		private Registrazione Corrente;
		private Container components = null;

		public FormRegistrazione(Dati626 G)
		{
			// InitializeComponent must run before Riempi so the text boxes exist, and Corrente
			// must be fetched first because Riempi reads every one of its fields.
			InitializeComponent();
			Standalone = G;
			Corrente = Standalone.RequestPacchetto(new Registrazione());
			Riempi();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Licenza = new TextBox();
			label2 = new Label();
			label1 = new Label();
			Note = new TextBox();
			label10 = new Label();
			linkLabel1 = new LinkLabel();
			PartitaIVA = new TextBox();
			label13 = new Label();
			CodiceFiscale = new TextBox();
			label14 = new Label();
			EMail = new TextBox();
			label15 = new Label();
			Prov = new TextBox();
			label19 = new Label();
			Città = new TextBox();
			label20 = new Label();
			Civico = new TextBox();
			label21 = new Label();
			CAP = new TextBox();
			label22 = new Label();
			Indirizzo = new TextBox();
			label23 = new Label();
			Studio = new TextBox();
			label24 = new Label();
			label18 = new Label();
			Telefono = new TextBox();
			label17 = new Label();
			Fax = new TextBox();
			label16 = new Label();
			Cellulare = new TextBox();
			button1 = new Button();
			button2 = new Button();
			SuspendLayout();
			Licenza.CharacterCasing = CharacterCasing.Upper;
			Licenza.Location = new Point(16, 496);
			Licenza.Name = "Licenza";
			Licenza.Size = new Size(624, 25);
			Licenza.TabIndex = 120;
			Licenza.Text = "";
			label2.Location = new Point(16, 464);
			label2.Name = "label2";
			label2.Size = new Size(624, 32);
			label2.TabIndex = 136;
			label2.Text = "Licenza";
			label2.TextAlign = ContentAlignment.MiddleLeft;
			label1.Font = new Font("Palatino Linotype", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label1.Location = new Point(16, 16);
			label1.Name = "label1";
			label1.Size = new Size(488, 40);
			label1.TabIndex = 135;
			label1.Text = "Compilare tutti i campi sottostanti";
			Note.Location = new Point(16, 408);
			Note.Multiline = true;
			Note.Name = "Note";
			Note.Size = new Size(616, 48);
			Note.TabIndex = 119;
			Note.Text = "";
			label10.Location = new Point(16, 376);
			label10.Name = "label10";
			label10.Size = new Size(616, 32);
			label10.TabIndex = 134;
			label10.Text = "Note";
			label10.TextAlign = ContentAlignment.MiddleLeft;
			linkLabel1.Location = new Point(528, 8);
			linkLabel1.Name = "linkLabel1";
			linkLabel1.Size = new Size(112, 24);
			linkLabel1.TabIndex = 133;
			linkLabel1.TabStop = true;
			linkLabel1.Text = "Aiuto";
			linkLabel1.Visible = false;
			PartitaIVA.CharacterCasing = CharacterCasing.Upper;
			PartitaIVA.Location = new Point(392, 344);
			PartitaIVA.MaxLength = 11;
			PartitaIVA.Name = "PartitaIVA";
			PartitaIVA.Size = new Size(88, 25);
			PartitaIVA.TabIndex = 117;
			PartitaIVA.Text = "";
			label13.Location = new Point(392, 312);
			label13.Name = "label13";
			label13.Size = new Size(88, 32);
			label13.TabIndex = 132;
			label13.Text = "Partita IVA";
			label13.TextAlign = ContentAlignment.MiddleLeft;
			CodiceFiscale.CharacterCasing = CharacterCasing.Upper;
			CodiceFiscale.Location = new Point(488, 344);
			CodiceFiscale.MaxLength = 16;
			CodiceFiscale.Name = "CodiceFiscale";
			CodiceFiscale.Size = new Size(144, 25);
			CodiceFiscale.TabIndex = 118;
			CodiceFiscale.Text = "";
			label14.Location = new Point(488, 312);
			label14.Name = "label14";
			label14.Size = new Size(144, 32);
			label14.TabIndex = 131;
			label14.Text = "Codice Fiscale";
			label14.TextAlign = ContentAlignment.MiddleLeft;
			EMail.Location = new Point(16, 344);
			EMail.Name = "EMail";
			EMail.Size = new Size(368, 25);
			EMail.TabIndex = 116;
			EMail.Text = "";
			label15.Location = new Point(16, 312);
			label15.Name = "label15";
			label15.Size = new Size(368, 32);
			label15.TabIndex = 130;
			label15.Text = "E-Mail";
			label15.TextAlign = ContentAlignment.MiddleLeft;
			Prov.CharacterCasing = CharacterCasing.Upper;
			Prov.Location = new Point(496, 216);
			Prov.MaxLength = 2;
			Prov.Name = "Prov";
			Prov.Size = new Size(96, 25);
			Prov.TabIndex = 112;
			Prov.Text = "";
			Prov.TextAlign = HorizontalAlignment.Center;
			label19.Location = new Point(496, 184);
			label19.Name = "label19";
			label19.Size = new Size(96, 32);
			label19.TabIndex = 126;
			label19.Text = "Prov.";
			label19.TextAlign = ContentAlignment.MiddleLeft;
			Città.Location = new Point(176, 216);
			Città.Name = "Città";
			Città.Size = new Size(264, 25);
			Città.TabIndex = 111;
			Città.Text = "";
			label20.Location = new Point(176, 184);
			label20.Name = "label20";
			label20.Size = new Size(264, 32);
			label20.TabIndex = 125;
			label20.Text = "Città";
			label20.TextAlign = ContentAlignment.MiddleLeft;
			Civico.Location = new Point(536, 152);
			Civico.Name = "Civico";
			Civico.Size = new Size(96, 25);
			Civico.TabIndex = 109;
			Civico.Text = "";
			Civico.TextAlign = HorizontalAlignment.Center;
			label21.Location = new Point(536, 120);
			label21.Name = "label21";
			label21.Size = new Size(96, 32);
			label21.TabIndex = 124;
			label21.Text = "Numero Civico";
			label21.TextAlign = ContentAlignment.MiddleLeft;
			CAP.Location = new Point(16, 216);
			CAP.MaxLength = 5;
			CAP.Name = "CAP";
			CAP.Size = new Size(96, 25);
			CAP.TabIndex = 110;
			CAP.Text = "";
			CAP.TextAlign = HorizontalAlignment.Center;
			label22.Location = new Point(16, 184);
			label22.Name = "label22";
			label22.Size = new Size(96, 32);
			label22.TabIndex = 123;
			label22.Text = "CAP";
			label22.TextAlign = ContentAlignment.MiddleLeft;
			Indirizzo.Location = new Point(16, 152);
			Indirizzo.Name = "Indirizzo";
			Indirizzo.Size = new Size(504, 25);
			Indirizzo.TabIndex = 108;
			Indirizzo.Text = "";
			label23.Location = new Point(16, 120);
			label23.Name = "label23";
			label23.Size = new Size(232, 32);
			label23.TabIndex = 122;
			label23.Text = "Indirizzo";
			label23.TextAlign = ContentAlignment.MiddleLeft;
			Studio.CharacterCasing = CharacterCasing.Upper;
			Studio.Location = new Point(16, 88);
			Studio.Name = "Studio";
			Studio.Size = new Size(616, 25);
			Studio.TabIndex = 107;
			Studio.Text = "";
			label24.Location = new Point(16, 56);
			label24.Name = "label24";
			label24.Size = new Size(616, 32);
			label24.TabIndex = 121;
			label24.Text = "Studio Dentistico";
			label24.TextAlign = ContentAlignment.MiddleLeft;
			label18.Font = new Font("Palatino Linotype", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label18.Location = new Point(16, 248);
			label18.Name = "label18";
			label18.Size = new Size(192, 32);
			label18.TabIndex = 127;
			label18.Text = "Telefono";
			label18.TextAlign = ContentAlignment.MiddleLeft;
			Telefono.Font = new Font("Palatino Linotype", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Telefono.Location = new Point(16, 280);
			Telefono.Name = "Telefono";
			Telefono.Size = new Size(192, 25);
			Telefono.TabIndex = 113;
			Telefono.Text = "";
			label17.Font = new Font("Palatino Linotype", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label17.Location = new Point(224, 248);
			label17.Name = "label17";
			label17.Size = new Size(200, 32);
			label17.TabIndex = 128;
			label17.Text = "FAX";
			label17.TextAlign = ContentAlignment.MiddleLeft;
			Fax.Font = new Font("Palatino Linotype", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Fax.Location = new Point(224, 280);
			Fax.Name = "Fax";
			Fax.Size = new Size(200, 25);
			Fax.TabIndex = 114;
			Fax.Text = "";
			label16.Font = new Font("Palatino Linotype", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label16.Location = new Point(440, 248);
			label16.Name = "label16";
			label16.Size = new Size(192, 32);
			label16.TabIndex = 129;
			label16.Text = "Cellulare";
			label16.TextAlign = ContentAlignment.MiddleLeft;
			Cellulare.Font = new Font("Palatino Linotype", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Cellulare.Location = new Point(440, 280);
			Cellulare.Name = "Cellulare";
			Cellulare.Size = new Size(192, 25);
			Cellulare.TabIndex = 115;
			Cellulare.Text = "";
			button1.BackColor = Color.DeepSkyBlue;
			button1.Location = new Point(56, 544);
			button1.Name = "button1";
			button1.Size = new Size(176, 32);
			button1.TabIndex = 137;
			button1.Text = "Registra";
			button1.Click += new EventHandler(button1_Click);
			button2.BackColor = Color.DeepSkyBlue;
			button2.Location = new Point(384, 544);
			button2.Name = "button2";
			button2.Size = new Size(176, 32);
			button2.TabIndex = 138;
			button2.Text = "Annulla";
			button2.Click += new EventHandler(button2_Click);
			AutoScaleBaseSize = new Size(6, 18);
			ClientSize = new Size(656, 589);
			Controls.Add(button2);
			Controls.Add(button1);
			Controls.Add(Licenza);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(Note);
			Controls.Add(label10);
			Controls.Add(linkLabel1);
			Controls.Add(PartitaIVA);
			Controls.Add(label13);
			Controls.Add(CodiceFiscale);
			Controls.Add(label14);
			Controls.Add(EMail);
			Controls.Add(label15);
			Controls.Add(Cellulare);
			Controls.Add(label16);
			Controls.Add(Fax);
			Controls.Add(label17);
			Controls.Add(Telefono);
			Controls.Add(label18);
			Controls.Add(Prov);
			Controls.Add(label19);
			Controls.Add(Città);
			Controls.Add(label20);
			Controls.Add(Civico);
			Controls.Add(label21);
			Controls.Add(CAP);
			Controls.Add(label22);
			Controls.Add(Indirizzo);
			Controls.Add(label23);
			Controls.Add(Studio);
			Controls.Add(label24);
			Font = new Font("Palatino Linotype", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Name = "FormRegistrazione";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "FormRegistrazione";
			ResumeLayout(false);
		}

		private void button2_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Riempi()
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
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Arguments follow the constructor's parameter order, so a swapped pair would store
			// data under the wrong field; upper-cased boxes pass their text already capitalised.
			Corrente = new Registrazione(Studio.Text, Indirizzo.Text, Civico.Text, CAP.Text, Città.Text, Prov.Text, Telefono.Text, Fax.Text, Cellulare.Text, EMail.Text, CodiceFiscale.Text, PartitaIVA.Text, Note.Text, Licenza.Text);
			// When CanRun is false nothing reaches the store and the typed values stay in the
			// boxes for correction.
			if (Corrente.CanRun)
			{
				Standalone.AddPacchetto(Corrente);
				MessageBox.Show("Il software è stato registrato correttamente!");
				Close();
			}
			else
			{
				MessageBox.Show("La licenza introdotta non è valida!");
			}
		}
	}
}
