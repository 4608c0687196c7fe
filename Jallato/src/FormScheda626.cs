/*
 * Holds the state of one declaration's card window and sets it up. The constructor keeps the main
 * window, the shared Dati626 engine and the declaration being edited. It then requests six
 * question packages from the engine once, keeping them for the card's lifetime, and loads the
 * first rich text box with the premise text as RTF. The placeholder person records start empty and
 * use 1800-01-01, the same date UsDipendenti treats as "no date" and shows as an empty box.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MotoreDati626;
using Package626;

namespace Jallato
{
	/// <summary>
	/// The card of one declaration: its controls, its state and its constructor.
	/// </summary>
	public partial class FormScheda626 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageDatiStudio, tabPagePremessa, tabPage3, tabPageRischi, tabPageAntincendio, tabPageAmbienteLavoro,
			tabPagePrimosoccorso, tabPage4, tabPageDocumenti, tabPageAttrezzature, tabPageAdempimenti;
		private System.Windows.Forms.Panel PannelloStudio, PannelloRischiAmbiente, PannelloRischi, PannelloAI, PannelloAmbiente, PannelloPS,
			PannelloDocumenti, PannelloRiuniti, PannelloAttrezzature, PannelloAdempimenti, PannelloRischiFasi;
		private System.Windows.Forms.TreeView ListaStudio, IndicePremessa, ListaAttivitàAmbiente, ListaAmbienti, treeView1, ListaFasi, ListaAttivitàFasi;
		private System.Windows.Forms.RichTextBox richTextBox1, richTextBox2, richTextBox3, richTextBox4, richTextBox5, richTextBox6, richTextBox7,
			richTextBox8, richTextBox9, richTextBox10;
		private System.Windows.Forms.LinkLabel linkLabel1, linkLabel2, linkLabel3, linkLabel4, linkLabel5, linkLabel6, linkLabel7, linkLabel8, linkLabel9;
		private System.Windows.Forms.DateTimePicker Data;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListView ListaRiuniti;
		private System.Windows.Forms.ColumnHeader columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary>
		/// The engine shared with the main window, so the card and the Apri list work on the same
		/// data.
		/// </summary>
		private Dati626 Standalone;
		/// <summary>
		/// The main window that opened this card.
		/// </summary>
		private Form1 FormChiamante;
		/// <summary>
		/// The declaration this card edits.
		/// </summary>
		private Dichiarazione Corrente;
		private UserPack UDatiStudio;
		private FormStampainCorso FStampa;
		/// <summary>
		/// PG: the Dati Studio node to open; TP: the page to show after a print check fails;
		/// Linguetta: the Dati Studio node whose editor is open.
		/// </summary>
		private int PG, TP, Linguetta;
		private ArrayList Controlli = new ArrayList();
		private DomandeAT ATDomande;
		private DomandeAm AMDomande;
		private DomandeRI RIDomande;
		private DomandeDoc DOCDomande;
		private DomandePS PSDomande;
		private DomandeAI AIDomande;
		private TipologieFasiLavoro FCorrenti;
		private TipologieAmbienti AmCorrenti;
		private TipologieAttività AttivitàFasi, AttivitàAmbienti;
		private TipAttività ACorrente;
		/// <summary>
		/// Empty strings and the 1800-01-01 date stand for a blank person, the same "no date" value
		/// the employee editor shows as an empty box.
		/// </summary>
		private DatoreLavoro DatoreCorrente = new DatoreLavoro("", "", "", "", "", new DateTime(1800, 1, 1), false, false, false, "");
		private Dirigente DirigenteCorrente = new Dirigente("", "", "", "", "", new DateTime(1800, 1, 1), "", false, false);
		private Dipendente DipendenteCorrente = new Dipendente("", "", "", "", "", new DateTime(1800, 1, 1), "", "", "", "", "", false, false, "");
		private AddettoAI AICorrente = new AddettoAI("", "", "", "", "", "", new DateTime(1800, 1, 1), "");
		private AddettoPS PSCorrente = new AddettoPS("", "", "", "", "", "", new DateTime(1800, 1, 1), "");
		private VoceOutsourcing OutCorrente = new VoceOutsourcing();
		public bool Eliminata;
		private System.Threading.Thread T;
		private System.Threading.ThreadStart W;

		public FormScheda626(Form1 F, Dati626 D, Dichiarazione C)
		{
			// This must run first, because richTextBox1 and the other controls exist only after
			// it.
			InitializeComponent();
			FormChiamante = F;
			Standalone = D;
			Corrente = C;
			// Each package is requested once here and kept in a field, so later uses on this card
			// share the same objects.
			ATDomande = Standalone.RequestPacchetto(new DomandeAT());
			AMDomande = Standalone.RequestPacchetto(new DomandeAm());
			RIDomande = Standalone.RequestPacchetto(new DomandeRI());
			DOCDomande = Standalone.RequestPacchetto(new DomandeDoc());
			PSDomande = Standalone.RequestPacchetto(new DomandePS());
			AIDomande = Standalone.RequestPacchetto(new DomandeAI());
			// The Rtf setter parses its value as RTF markup and throws ArgumentException on text
			// that is not valid RTF, so Testo must hold RTF.
			richTextBox1.Rtf = PremessaOpen().Testo;
		}
	}
}
