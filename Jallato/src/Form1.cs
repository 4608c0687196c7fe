/*
 * Runs the main MDI window, which builds one Dati626 engine on a data folder and lists the saved
 * declarations as items of the Apri submenu. Nuova and each Apri item open a FormScheda626 card as
 * an MDI child. Salva, Stampa and Elimina act only when the active child is such a card. After
 * Elimina, the Apri list is rebuilt from the engine. The tool windows get the same Standalone
 * engine, so every window reads and writes through one shared instance.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using MotoreDati626;
using Package626;

namespace Jallato
{
	/// <summary>
	/// The main window: an MDI container that owns the data engine and opens the other windows.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The single data engine shared by this window and every child window it opens.
		/// </summary>
		private Dati626 Standalone;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuDichiarazione;
		private System.Windows.Forms.MenuItem menuNuova;
		private System.Windows.Forms.MenuItem menuApri;
		private System.Windows.Forms.MenuItem menuSalva;
		private System.Windows.Forms.MenuItem menuStampa;
		private System.Windows.Forms.MenuItem menuElimina;
		private System.Windows.Forms.MenuItem menuEsci;
		private System.Windows.Forms.MenuItem menuStrumenti;
		private System.Windows.Forms.MenuItem menuTelecomando;
		private System.Windows.Forms.MenuItem menuRegistrazione;
		private System.Windows.Forms.MenuItem menuPremessa;
		private System.Windows.Forms.MenuItem menuContratto;
		private System.ComponentModel.Container components = null;

		public Form1(string Dati)
		{
			InitializeComponent();
			// The engine must exist before AggiornaTotali, which requests the declarations from
			// it.
			Standalone = new Dati626(Dati);
			AggiornaTotali();
		}

		[STAThread]
		static void Main()
		{
			// The data folder is "Dati" beside the executable, not the current working directory.
			Application.Run(new Form1(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dati")));
		}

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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuDichiarazione = new System.Windows.Forms.MenuItem();
			this.menuNuova = new System.Windows.Forms.MenuItem();
			this.menuApri = new System.Windows.Forms.MenuItem();
			this.menuSalva = new System.Windows.Forms.MenuItem();
			this.menuStampa = new System.Windows.Forms.MenuItem();
			this.menuElimina = new System.Windows.Forms.MenuItem();
			this.menuEsci = new System.Windows.Forms.MenuItem();
			this.menuStrumenti = new System.Windows.Forms.MenuItem();
			this.menuTelecomando = new System.Windows.Forms.MenuItem();
			this.menuRegistrazione = new System.Windows.Forms.MenuItem();
			this.menuPremessa = new System.Windows.Forms.MenuItem();
			this.menuContratto = new System.Windows.Forms.MenuItem();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.menuDichiarazione, this.menuStrumenti});
			// 
			// menuDichiarazione
			// 
			this.menuDichiarazione.Text = "Dichiarazione";
			this.menuDichiarazione.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuNuova, this.menuApri, this.menuSalva, this.menuStampa, this.menuElimina, this.menuEsci});
			this.menuNuova.Text = "Nuova";
			this.menuNuova.Click += new System.EventHandler(this.menuNuova_Click);
			this.menuApri.Text = "Apri";
			this.menuSalva.Text = "Salva";
			this.menuSalva.Click += new System.EventHandler(this.menuSalva_Click);
			this.menuStampa.Text = "Stampa";
			this.menuStampa.Click += new System.EventHandler(this.menuStampa_Click);
			this.menuElimina.Text = "Elimina";
			this.menuElimina.Click += new System.EventHandler(this.menuElimina_Click);
			this.menuEsci.Text = "Esci";
			this.menuEsci.Click += new System.EventHandler(this.menuEsci_Click);
			// 
			// menuStrumenti
			// 
			this.menuStrumenti.Text = "Strumenti";
			this.menuStrumenti.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuTelecomando, this.menuRegistrazione, this.menuPremessa, this.menuContratto});
			this.menuTelecomando.Text = "Telecomando";
			this.menuTelecomando.Click += new System.EventHandler(this.menuTelecomando_Click);
			this.menuRegistrazione.Text = "Registrazione";
			this.menuRegistrazione.Click += new System.EventHandler(this.menuRegistrazione_Click);
			this.menuPremessa.Text = "Premessa";
			this.menuPremessa.Click += new System.EventHandler(this.menuPremessa_Click);
			this.menuContratto.Text = "Contratto di licenza";
			this.menuContratto.Click += new System.EventHandler(this.menuContratto_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1024, 740);
			this.IsMdiContainer = true;
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = "Jallato - Valutazione dei rischi";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		}
		#endregion

		/// <summary>
		/// Lists the saved declarations under "Apri".
		/// </summary>
		public void AggiornaTotali()
		{
			Dichiarazioni D = Standalone.RequestPacchetto(new Dichiarazioni());
			// The submenu is cleared first, so repeated calls rebuild the list instead of
			// appending duplicates.
			menuApri.MenuItems.Clear();
			for (int i = 0; i < D.Count; i++)
			{
				Dichiarazione C = D.Extract(i);
				MenuItem M = new MenuItem(C.DatiSedeLegale.StudioOdontoiatrico + " - " + C.Data.ToShortDateString());
				// C is declared inside the loop body, so each item's handler captures its own
				// declaration rather than the last one.
				M.Click += delegate { Apri(C); };
				menuApri.MenuItems.Add(M);
			}
		}

		private void Apri(Dichiarazione D)
		{
			// No check is made for an already open card, so opening the same declaration twice
			// gives two windows.
			Mostra(new FormScheda626(this, Standalone, D));
		}

		private void Mostra(Form F)
		{
			F.MdiParent = this;
			F.Show();
		}

		private FormScheda626 Attiva
		{
			// The "as" cast yields null both when there is no child and when the active child is
			// another kind of window.
			get { return this.ActiveMdiChild as FormScheda626; }
		}

		private void menuNuova_Click(object sender, System.EventArgs e)
		{
			Apri(new Dichiarazione());
		}

		private void menuSalva_Click(object sender, System.EventArgs e)
		{
			if (Attiva != null) Attiva.Salva();
		}

		private void menuStampa_Click(object sender, System.EventArgs e)
		{
			if (Attiva != null) Attiva.Stampa();
		}

		private void menuElimina_Click(object sender, System.EventArgs e)
		{
			if (Attiva != null && MessageBox.Show("Eliminare la dichiarazione?", "Elimina", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				Attiva.Elimina();
				// The Apri list is rebuilt so that it matches whatever the card's Elimina changed
				// in the engine.
				AggiornaTotali();
			}
		}

		private void menuEsci_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void menuTelecomando_Click(object sender, System.EventArgs e)
		{
			FormTelecomando F = new FormTelecomando(this, Standalone);
			F.MdiParent = this;
			// Location is set before Show, which is why Mostra is not used here.
			F.Location = new System.Drawing.Point(0, 0);
			F.Show();
		}

		private void menuRegistrazione_Click(object sender, System.EventArgs e)
		{
			Mostra(new FormRegistrazione(Standalone));
		}

		private void menuPremessa_Click(object sender, System.EventArgs e)
		{
			Mostra(new FormConfiguraPremessa(Standalone));
		}

		private void menuContratto_Click(object sender, System.EventArgs e)
		{
			Mostra(new FormVisualizzaContratto(Path.Combine(Standalone.Dati, "Contratto.txt")));
		}
	}
}
