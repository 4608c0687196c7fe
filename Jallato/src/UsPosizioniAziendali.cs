/*
 * Shows six registration fields of a PosizioniAziendali record in text boxes, filled from the
 * record at construction and written back through SetPosizioniAziendali on Save. The constructor
 * builds the controls before copying values, so RiempiPosizioni finds the text boxes already
 * created. Inizio moves the cursor to the first field.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Package626;
namespace Jallato
{
	/// <summary>
	/// Summary description for UsPosizioniAziendali.
	/// </summary>
	public class UsPosizioniAziendali : Jallato.UserPack
	{
		private System.Windows.Forms.Form FormChiamante;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label40;
		private Package626.PosizioniAziendali Corrente;
		private System.Windows.Forms.TextBox CCNL;
		private System.Windows.Forms.TextBox PosizioneINPS;
		private System.Windows.Forms.TextBox PosizioneINAIL;
		private System.Windows.Forms.TextBox IscrizioneAlboProf;
		private System.Windows.Forms.TextBox IscrizioneCCIAA;
		private System.Windows.Forms.TextBox Istat;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UsPosizioniAziendali(Form F, Package626.PosizioniAziendali P)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			FormChiamante = F;
			Corrente = P;
			RiempiPosizioni();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not during finalization, when
			// they may already have been collected.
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
			this.CCNL = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.PosizioneINPS = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.PosizioneINAIL = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.IscrizioneAlboProf = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.IscrizioneCCIAA = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.Istat = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// CCNL
			// 
			this.CCNL.Location = new System.Drawing.Point(32, 320);
			this.CCNL.Name = "CCNL";
			this.CCNL.Size = new System.Drawing.Size(504, 25);
			this.CCNL.TabIndex = 5;
			this.CCNL.Text = "";
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(32, 296);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(232, 24);
			this.label39.TabIndex = 34;
			this.label39.Text = "C.C.N.L. applicato ai lavoratori";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PosizioneINPS
			// 
			this.PosizioneINPS.Location = new System.Drawing.Point(32, 264);
			this.PosizioneINPS.Name = "PosizioneINPS";
			this.PosizioneINPS.Size = new System.Drawing.Size(504, 25);
			this.PosizioneINPS.TabIndex = 4;
			this.PosizioneINPS.Text = "";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(32, 240);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(232, 24);
			this.label32.TabIndex = 32;
			this.label32.Text = "Posizione INPS";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PosizioneINAIL
			// 
			this.PosizioneINAIL.Location = new System.Drawing.Point(32, 208);
			this.PosizioneINAIL.Name = "PosizioneINAIL";
			this.PosizioneINAIL.Size = new System.Drawing.Size(504, 25);
			this.PosizioneINAIL.TabIndex = 3;
			this.PosizioneINAIL.Text = "";
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(32, 184);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(232, 24);
			this.label31.TabIndex = 30;
			this.label31.Text = "Posizione INAIL";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// IscrizioneAlboProf
			// 
			this.IscrizioneAlboProf.Location = new System.Drawing.Point(32, 152);
			this.IscrizioneAlboProf.Name = "IscrizioneAlboProf";
			this.IscrizioneAlboProf.Size = new System.Drawing.Size(504, 25);
			this.IscrizioneAlboProf.TabIndex = 2;
			this.IscrizioneAlboProf.Text = "";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(32, 128);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(232, 24);
			this.label30.TabIndex = 28;
			this.label30.Text = "Iscrizione Albo Professionale";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// IscrizioneCCIAA
			// 
			this.IscrizioneCCIAA.Location = new System.Drawing.Point(32, 96);
			this.IscrizioneCCIAA.Name = "IscrizioneCCIAA";
			this.IscrizioneCCIAA.Size = new System.Drawing.Size(504, 25);
			this.IscrizioneCCIAA.TabIndex = 1;
			this.IscrizioneCCIAA.Text = "";
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(32, 72);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(232, 24);
			this.label40.TabIndex = 24;
			this.label40.Text = "Iscrizione CCIAA (R.E.A.)";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Istat
			// 
			this.Istat.Location = new System.Drawing.Point(32, 376);
			this.Istat.Name = "Istat";
			this.Istat.Size = new System.Drawing.Size(504, 25);
			this.Istat.TabIndex = 6;
			this.Istat.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(32, 352);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(232, 24);
			this.label1.TabIndex = 36;
			this.label1.Text = "Codice ISTAT";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.LightSkyBlue;
			this.label2.Font = new Font("Palatino Linotype", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(32, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(504, 32);
			this.label2.TabIndex = 37;
			this.label2.Text = "Compilare i seguenti campi";
			// 
			// UsPosizioniAziendali
			// 
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Istat);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CCNL);
			this.Controls.Add(this.label39);
			this.Controls.Add(this.PosizioneINPS);
			this.Controls.Add(this.label32);
			this.Controls.Add(this.PosizioneINAIL);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.IscrizioneAlboProf);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.IscrizioneCCIAA);
			this.Controls.Add(this.label40);
			this.Font = new Font("Palatino Linotype", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "UsPosizioniAziendali";
			this.Size = new System.Drawing.Size(568, 448);
			this.ResumeLayout(false);

		}
		#endregion

		private void RiempiPosizioni()
		{
			IscrizioneCCIAA.Text		=Corrente.IscrizioneCCIAA;
			IscrizioneAlboProf.Text		=Corrente.IscrizioneAlboProf;
			CCNL.Text					=Corrente.CCNLText;
			PosizioneINAIL.Text			=Corrente.PosizioneINAIL;
			PosizioneINPS.Text			=Corrente.PosizioneINPS;
			Istat.Text					=Corrente.CodiceIstat;			
		}

		public override void Save()
		{
			// Passing the record's own IdDichiarazione makes the update target the declaration it
			// was loaded from; the field arguments follow the same order as the layout and tab
			// order, CCIAA through ISTAT.
			Corrente.SetPosizioniAziendali(Corrente.IdDichiarazione, 
				IscrizioneCCIAA.Text,
				IscrizioneAlboProf.Text,
				PosizioneINAIL.Text,
				PosizioneINPS.Text,
				CCNL.Text, 
				Istat.Text);
		}

		public override void Inizio()
		{
			// IscrizioneCCIAA has TabIndex 1 and sits topmost, so entry starts at the first field.
			this.IscrizioneCCIAA.Focus();
		}
	}
}
