/*
 * Lists people by surname and name and hands the chosen one back to the UserPack it was given. The
 * runtime type of that UserPack picks both the source collection and the callback. The constructor
 * fills the list from PS for first-aid users, from DT for RSPP and Dirigenti users, and from AI
 * for every other kind. Choosing a row through the "Seleziona" link or a double-click extracts the
 * entry at that row's index, passes it to the matching Get method and closes the form. "Esci"
 * closes without passing anything back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jallato
{
	/// <summary>
	/// Descrizione di riepilogo per FormSeleziona.
	/// </summary>
	public class FormSeleziona : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView Lista;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary>
		/// Receiver of the selection; its runtime type decides both which collection fills the list
		/// and which Get method the selection handlers call.
		/// </summary>
		private UserPack US;
		private Package626.AddettiAI AI;
		private Package626.AddettiPS PS;
		private Package626.DatoriLavoro DT;
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormSeleziona(UserPack U, Package626.AddettiAI A, Package626.AddettiPS P, Package626.DatoriLavoro D)
		{
			//
			// Necessario per il supporto della finestra di progettazione
			//
			InitializeComponent();
			US=U;
			AI=A; PS=P; DT=D;
			// The type tests here must agree with the ones in the selection handlers, because row
			// i is read back with Extract(i) from the same collection. UsAntiIncendio and
			// UsRappresentanteLavoratori both fall to RiempiAI, and the handlers read both from
			// AI.
			if (US is UsProntoSoccorso)
				RiempiPS();
			else
				if((US is UsRSPP)||(US is UsDirigenti))
					RiempiDT();
				else
					RiempiAI();
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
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
		/// Metodo necessario per il supporto della finestra di progettazione. Non utilizzare
		/// l'editor di codice per modificare il contenuto del metodo.
		/// </summary>
		private void InitializeComponent()
		{
			this.Lista = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// Lista
			// 
			this.Lista.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					this.columnHeader1,
																					this.columnHeader2});
			this.Lista.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lista.FullRowSelect = true;
			this.Lista.Location = new System.Drawing.Point(24, 40);
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(472, 256);
			this.Lista.TabIndex = 0;
			this.Lista.View = System.Windows.Forms.View.Details;
			this.Lista.DoubleClick += new System.EventHandler(this.Lista_SelectedIndexChanged);
			this.Lista.SelectedIndexChanged += new System.EventHandler(this.Lista_SelectedIndexChanged_1);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Cognome";
			this.columnHeader1.Width = 237;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Nome";
			this.columnHeader2.Width = 229;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(400, 312);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(96, 24);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Seleziona >>";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.Location = new System.Drawing.Point(24, 312);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(152, 24);
			this.linkLabel2.TabIndex = 2;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "<< Esci";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// FormSeleziona
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 18);
			this.ClientSize = new System.Drawing.Size(520, 357);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.Lista);
			this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "FormSeleziona";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormSeleziona";
			this.ResumeLayout(false);

		}
		#endregion

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Closes without calling any Get method, so the user pack receives nothing.
			Close();
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// FocusedItem is used rather than SelectedItems. When no row has focus, or the focused
			// row is not selected, a message is shown and the dialog stays open.
			if (Lista.FocusedItem==null || !Lista.FocusedItem.Selected)
				MessageBox.Show("Utente non selezionato.");
			else
			{
				// Row index is used as the collection index. If US matches none of these types,
				// nothing is handed back, but the form still closes below.
				if (US is UsAntiIncendio)
				{
					Package626.AddettoAI Dati=AI.Extract(Lista.FocusedItem.Index);
					((UsAntiIncendio)US).GetAI(Dati);
				}
				else
					if (US is UsProntoSoccorso)
				{
					Package626.AddettoPS Dati=PS.Extract(Lista.FocusedItem.Index);
					((UsProntoSoccorso)US).GetPS(Dati);
				}
					else
						if (US is UsRappresentanteLavoratori)
				{
					Package626.AddettoAI Dati=AI.Extract(Lista.FocusedItem.Index);
					((UsRappresentanteLavoratori)US).GetRLS(Dati);
				}
						else
							if (US is UsDirigenti)
				{
					Package626.DatoreLavoro T=DT.Extract(Lista.FocusedItem.Index);
					// Only the employer's personal fields are copied; the first two string
					// arguments are left empty and both flags false.
					Package626.Dirigente Dati=new Package626.Dirigente("","",T.Cognome,T.Nome,T.LuogoNascita,T.DataNascita,T.Altro,false,false);
					((UsDirigenti)US).GetDirigente(Dati);
				}
							else
								if (US is UsRSPP)
				{
					Package626.DatoreLavoro T=DT.Extract(Lista.FocusedItem.Index);
					// Same copy as for Dirigente: surname, name, birthplace and birth date come
					// from the employer, and every other string position is empty.
					Package626.RSPP Dati=new Package626.RSPP("",T.Cognome,T.Nome,"",T.LuogoNascita,T.DataNascita,"","","");
					((UsRSPP)US).GetRSPP(Dati);
				}
				Close();
			}
		}

		private void RiempiAI()
		{
			// Clearing first keeps row i aligned with AI.Extract(i), which the selection handlers
			// rely on.
			Lista.Items.Clear();		
			ListViewItem L;
			Package626.AddettoAI Dati;
			for (int i=0;i<AI.Count;i++)
			{
				Dati=AI.Extract(i);
				string[] R={Dati.Cognome,Dati.Nome};
				// An image index of -1 gives the row no icon; the two strings become the Cognome
				// and Nome columns.
				L=new ListViewItem(R,-1);
				Lista.Items.AddRange(new ListViewItem[] {L});
			}
		}
		private void RiempiDT()
		{
			// Same fill as RiempiAI but over the employer collection DT, so rows align with
			// DT.Extract(i).
			Lista.Items.Clear();		
			ListViewItem L;
			Package626.DatoreLavoro Dati;
			for (int i=0;i<DT.Count;i++)
			{
				Dati=DT.Extract(i);
				string[] R={Dati.Cognome,Dati.Nome};
				L=new ListViewItem(R,-1);
				Lista.Items.AddRange(new ListViewItem[] {L});
			}
		}


		private void RiempiPS()
		{
			// Same fill over PS; rows align with PS.Extract(i).
			Lista.Items.Clear();		
			ListViewItem L;
			Package626.AddettoPS Dati;
			for (int i=0;i<PS.Count;i++)
			{
				Dati=PS.Extract(i);
				string[] R={Dati.Cognome,Dati.Nome};
				L=new ListViewItem(R,-1);
				Lista.Items.AddRange(new ListViewItem[] {L});
			}
		}

		/// <summary>
		/// Wired to Lista's DoubleClick, not to selection changes. Unlike the link handler, it
		/// checks only that some row has focus, not that it is selected. It then runs the same
		/// dispatch and close.
		/// </summary>
		private void Lista_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (Lista.FocusedItem==null)
				MessageBox.Show("Utente non selezionato.");
			else
			{
				if (US is UsAntiIncendio)
				{
					Package626.AddettoAI Dati=AI.Extract(Lista.FocusedItem.Index);
					((UsAntiIncendio)US).GetAI(Dati);
				}
				else
					if (US is UsProntoSoccorso)
				{
					Package626.AddettoPS Dati=PS.Extract(Lista.FocusedItem.Index);
					((UsProntoSoccorso)US).GetPS(Dati);
				}
					else
						if (US is UsRappresentanteLavoratori)
				{
					Package626.AddettoAI Dati=AI.Extract(Lista.FocusedItem.Index);
					((UsRappresentanteLavoratori)US).GetRLS(Dati);
				}
						else
							if (US is UsDirigenti)
				{
					Package626.DatoreLavoro T=DT.Extract(Lista.FocusedItem.Index);
					Package626.Dirigente Dati=new Package626.Dirigente("","",T.Cognome,T.Nome,T.LuogoNascita,T.DataNascita,T.Altro,false,false);
					((UsDirigenti)US).GetDirigente(Dati);
				}
							else
								if (US is UsRSPP)
				{
					Package626.DatoreLavoro T=DT.Extract(Lista.FocusedItem.Index);
					Package626.RSPP Dati=new Package626.RSPP("",T.Cognome,T.Nome,"",T.LuogoNascita,T.DataNascita,"","","");
					((UsRSPP)US).GetRSPP(Dati);
				}
				Close();
			}
			}

		private void Lista_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
		
		}

	}
}
