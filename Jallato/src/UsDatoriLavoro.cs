/*
 * A user control for entering and editing a list of DatoreLavoro records, one at a time, through
 * text boxes and check boxes, with the whole DatoriLavoro collection shown in a ListView. Row i of
 * the ListView mirrors entry i of the collection. Each handler that adds or removes entries
 * changes both at the same position so the indexes stay aligned. Aggiungi validates the fields and
 * appends the new record to both. Modifica moves the focused entry back into the fields and
 * removes it from both, so the user must press Aggiungi again to store it. Save writes the fields
 * into the current record instead, using 1 Jan 1800 when there is no usable date.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using MotoreDati626;
using Package626;
#endregion

namespace Jallato
{
	public class UsDatoriLavoro : UserPack
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.LinkLabel linkLabel1;
        //chiamante
        private Form FormChiamante;
		//datori di lavoro
		private DatoriLavoro Correnti;
		/// <summary>
		/// Record shown in the input fields; Aggiungi replaces it with a new record, Modifica with
		/// the focused entry, and Save writes the fields into it.
		/// </summary>
		private DatoreLavoro Corrente;
		private System.Windows.Forms.TextBox Nome;
		private System.Windows.Forms.TextBox DataNascita;
		private System.Windows.Forms.TextBox LuogoNascita;
		private System.Windows.Forms.TextBox Cognome;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.ListView Lista;
		private System.Windows.Forms.TextBox Altro;
		private System.Windows.Forms.CheckBox Odontoiatra;
		private System.Windows.Forms.CheckBox MedicoChirurgo;
		private System.Windows.Forms.CheckBox Specialista;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		//costruttore
		public UsDatoriLavoro(Form F,DatoriLavoro L,DatoreLavoro D)
		{
			InitializeComponent();
			//form chiamante
			FormChiamante=F;
			//datori corrente
			Corrente=D;
			// Both references must be stored before the fill helpers below, which read them.
			Correnti=L;
			RiempiDatore();
			RiempiDatori();
			//menu lista
			MenuItem M=new MenuItem("Modifica");
			M.Click+=new EventHandler(M_Click);
			MenuItem E=new MenuItem("Elimina");
			E.Click+=new EventHandler(E_Click);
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
			this.button1 = new System.Windows.Forms.Button();
			this.Lista = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.Nome = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.DataNascita = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.LuogoNascita = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.Cognome = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.Altro = new System.Windows.Forms.TextBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.Odontoiatra = new System.Windows.Forms.CheckBox();
			this.MedicoChirurgo = new System.Windows.Forms.CheckBox();
			this.Specialista = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.DodgerBlue;
			this.button1.Location = new System.Drawing.Point(16, 296);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(184, 32);
			this.button1.TabIndex = 9;
			this.button1.Text = "Aggiungi";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Lista
			// 
			this.Lista.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					this.columnHeader1,
																					this.columnHeader2,
																					this.columnHeader3});
			this.Lista.ContextMenu = this.contextMenu1;
			this.Lista.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lista.FullRowSelect = true;
			this.Lista.GridLines = true;
			this.Lista.Location = new System.Drawing.Point(16, 336);
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(744, 152);
			this.Lista.TabIndex = 96;
			this.Lista.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Nominativo";
			this.columnHeader1.Width = 240;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Qualifica";
			this.columnHeader2.Width = 269;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Luogo & Data Nascita";
			this.columnHeader3.Width = 231;
			// 
			// Nome
			// 
			this.Nome.Location = new System.Drawing.Point(392, 72);
			this.Nome.Name = "Nome";
			this.Nome.Size = new System.Drawing.Size(328, 25);
			this.Nome.TabIndex = 2;
			this.Nome.Text = "";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(392, 48);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(328, 24);
			this.label26.TabIndex = 94;
			this.label26.Text = "Nome";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DataNascita
			// 
			this.DataNascita.Location = new System.Drawing.Point(392, 128);
			this.DataNascita.MaxLength = 10;
			this.DataNascita.Name = "DataNascita";
			this.DataNascita.Size = new System.Drawing.Size(232, 25);
			this.DataNascita.TabIndex = 4;
			this.DataNascita.Text = "";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(392, 104);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(232, 24);
			this.label27.TabIndex = 92;
			this.label27.Text = "Data di Nascita   (dd/mm/yyyy)";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LuogoNascita
			// 
			this.LuogoNascita.Location = new System.Drawing.Point(16, 128);
			this.LuogoNascita.MaxLength = 50;
			this.LuogoNascita.Name = "LuogoNascita";
			this.LuogoNascita.Size = new System.Drawing.Size(328, 25);
			this.LuogoNascita.TabIndex = 3;
			this.LuogoNascita.Text = "";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(16, 104);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(328, 24);
			this.label28.TabIndex = 90;
			this.label28.Text = "Luogo di Nascita";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Cognome
			// 
			this.Cognome.Location = new System.Drawing.Point(16, 72);
			this.Cognome.Name = "Cognome";
			this.Cognome.Size = new System.Drawing.Size(328, 25);
			this.Cognome.TabIndex = 1;
			this.Cognome.Text = "";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(16, 48);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(328, 24);
			this.label38.TabIndex = 78;
			this.label38.Text = "Cognome";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Altro
			// 
			this.Altro.Location = new System.Drawing.Point(392, 240);
			this.Altro.MaxLength = 50;
			this.Altro.Name = "Altro";
			this.Altro.Size = new System.Drawing.Size(328, 25);
			this.Altro.TabIndex = 5;
			this.Altro.Text = "";
			this.Altro.Visible = false;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(656, 8);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(112, 24);
			this.linkLabel1.TabIndex = 101;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Aiuto";
			this.linkLabel1.LinkClicked+=new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// Odontoiatra
			// 
			this.Odontoiatra.Location = new System.Drawing.Point(16, 176);
			this.Odontoiatra.Name = "Odontoiatra";
			this.Odontoiatra.Size = new System.Drawing.Size(328, 24);
			this.Odontoiatra.TabIndex = 5;
			this.Odontoiatra.Text = "Odontoiatra";
			// 
			// MedicoChirurgo
			// 
			this.MedicoChirurgo.Location = new System.Drawing.Point(16, 216);
			this.MedicoChirurgo.Name = "MedicoChirurgo";
			this.MedicoChirurgo.Size = new System.Drawing.Size(328, 24);
			this.MedicoChirurgo.TabIndex = 6;
			this.MedicoChirurgo.Text = "Medico Chirurgo";
			// 
			// Specialista
			// 
			this.Specialista.Location = new System.Drawing.Point(392, 176);
			this.Specialista.Name = "Specialista";
			this.Specialista.Size = new System.Drawing.Size(328, 24);
			this.Specialista.TabIndex = 7;
			this.Specialista.Text = "Specialista in Odontoiatria";
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(392, 208);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(328, 24);
			this.checkBox1.TabIndex = 8;
			this.checkBox1.Text = "Altro";
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.DodgerBlue;
			this.button2.Location = new System.Drawing.Point(288, 296);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(184, 32);
			this.button2.TabIndex = 10;
			this.button2.Text = "Modifica";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.DodgerBlue;
			this.button3.Location = new System.Drawing.Point(576, 296);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(184, 32);
			this.button3.TabIndex = 11;
			this.button3.Text = "Elimina";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.label1.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(608, 32);
			this.label1.TabIndex = 108;
			this.label1.Text = "Compilare i campi sottostanti e premere il tasto “aggiungi” per registrare i dati inseriti.";
			// 
			// UsDatoriLavoro
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.Specialista);
			this.Controls.Add(this.MedicoChirurgo);
			this.Controls.Add(this.Odontoiatra);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.Altro);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.Nome);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.DataNascita);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.LuogoNascita);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.Cognome);
			this.Controls.Add(this.label38);
			this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "UsDatoriLavoro";

			this.Size = new System.Drawing.Size(768, 504);
			this.ResumeLayout(false);

		}
		#endregion

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The help window gets the caller form, this control and the text returned by the
			// collection's GetAiuto.
			FormAiuto A= new FormAiuto(FormChiamante,this,Correnti.GetAiuto());
			A.Show();
		}

		//riempiscono
		private void RiempiDatori()
		{
			// Clearing first keeps repeated calls from duplicating rows; each row is added in
			// collection order so row indexes match entry indexes.
			Lista.Items.Clear();
			for(int i=0;i<Correnti.Count;i++)
			{				
				DatoreLavoro D=Correnti.Extract(i);
				ListViewItem it= new ListViewItem(new string[]{D.Cognome+" "+D.Nome,D.GetQualifica(), D.LuogoNascita+" "+D.DataNascita.ToShortDateString(), "NO"},-1);
				Lista.Items.AddRange(new ListViewItem[]{it});		
			}
		}
		private void RiempiDatore()
		{
		
			Cognome.Text=Corrente.Cognome;
			Nome.Text=Corrente.Nome;
			// The box is ticked when Altro is non-empty; its CheckedChanged handler then shows or
			// hides the Altro text box before the text is loaded.
			checkBox1.Checked=Corrente.Altro!="";
			Altro.Text=Corrente.Altro;
			Specialista.Checked=Corrente.Specialista;
			Odontoiatra.Checked=Corrente.Odontoiatra;
			MedicoChirurgo.Checked=Corrente.MedicoChirurgo;

		
			// 1 Jan 1800 marks "no birth date" and is shown as an empty box.
			if(Corrente.DataNascita.Date!=new DateTime(1800,1,1))
				DataNascita.Text=Corrente.DataNascita.ToShortDateString();
			else DataNascita.Text="";

			LuogoNascita.Text=Corrente.LuogoNascita;
		}
		/// <summary>
		/// Unticking checkBox1 also hides the Altro box through its handler.
		/// </summary>
		private void SvuotaDatore()
		{
			Cognome.Text="";
			Nome.Text="";
			Altro.Text="";
			Specialista.Checked=false;
			Odontoiatra.Checked=false;
			MedicoChirurgo.Checked=false;

			DataNascita.Text="";
			LuogoNascita.Text="";
			checkBox1.Checked=false;
		}

		public override void Save()
		{
			DateTime d;
		
			try{
				// An empty box stores the 1800 sentinel; text that Convert.ToDateTime can't parse
				// under the current culture shows a message and stores the sentinel too.
				if(DataNascita.Text=="") d=new DateTime(1800,01,01);
				else d=Convert.ToDateTime(DataNascita.Text);
			}
			catch(Exception)
			{
				MessageBox.Show("La data di nascita introdotta non è corretta");
				d=new DateTime(1800,01,01);
			}

			// The record keeps its own IdDatore and IdDichiarazione; only the field values change.
			Corrente.SetDatoreLavoro(Corrente.IdDatore,Corrente.IdDichiarazione,Cognome.Text,Nome.Text,LuogoNascita.Text,d,Odontoiatra.Checked,MedicoChirurgo.Checked,Specialista.Checked,Altro.Text);
		}

		//pulsante aggiungi
		private void button1_Click(object sender, System.EventArgs e)
		{
			
			// The box holds at most 10 characters, so any shorter non-empty text such as
			// "1/2/1970" fails the dd/mm/yyyy length test. The checks run in order and only the
			// first failure is reported.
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
			else if(!Specialista.Checked && !Odontoiatra.Checked && !MedicoChirurgo.Checked && Altro.Text=="")
				MessageBox.Show("Introdurre la qualifica");
			else
			{
				DateTime appo;
				
				// Ten characters can still be an invalid date, e.g. "31/02/1970"; then nothing is
				// added.
				try{
					appo=Convert.ToDateTime(DataNascita.Text);
				}
				catch(Exception)
				{
					MessageBox.Show("Introdurre la data di nascita corretta");
					return;
				}
				//setting
				Corrente=new DatoreLavoro(Corrente.IdDatore,Corrente.IdDichiarazione,Cognome.Text,Nome.Text,LuogoNascita.Text,appo,Odontoiatra.Checked,MedicoChirurgo.Checked,Specialista.Checked,Altro.Text);
				//lista view						
				ListViewItem it= new ListViewItem(new string[]{Cognome.Text+" "+Nome.Text,Corrente.GetQualifica(), LuogoNascita.Text+" "+appo.ToShortDateString(), "NO"},-1);
				// The row and the collection entry are both appended at the end, so their indexes
				// stay equal.
				Lista.Items.AddRange(new ListViewItem[]{it});
				//Inseriscono
				Correnti.Add(Corrente.Clone());
				//svuoto
				SvuotaDatore();
			}

		}
		//menu lista
		private void M_Click(object sender,EventArgs e)
		{
			// With no focused row there is nothing to load. Otherwise the entry is removed from
			// the collection first and the row last, because FocusedItem.Index is read again for
			// each call and stays valid only while the row still exists.
			if(Lista.FocusedItem==null) return;
			Corrente=Correnti.Extract(Lista.FocusedItem.Index);
			RiempiDatore();
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);
		}
		private void E_Click(object sender,EventArgs e)
		{
			// Removes the same index from the collection and from the ListView, collection first,
			// for the same reason as in M_Click.
			if(Lista.FocusedItem==null) return;
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);
		}

		public override void Inizio()
		{
			// Puts the cursor in the first field, Cognome.
			Cognome.Focus();
		}

		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unticking also clears the hidden text, so the qualification check in Aggiungi and
			// Save never see text the user can't see.
			Altro.Visible=checkBox1.Checked;
			if(!checkBox1.Checked) Altro.Text="";
		}

		//pulsante modifica
		private void button2_Click(object sender, System.EventArgs e)
		{
			// Same steps as the Modifica menu item.
			if(Lista.FocusedItem==null) return;
			Corrente=Correnti.Extract(Lista.FocusedItem.Index);
			RiempiDatore();
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);
		}

		//pulsante elimina
		private void button3_Click(object sender, System.EventArgs e)
		{
			// Same steps as the Elimina menu item.
			if(Lista.FocusedItem==null) return;
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);
		}
        
    }
}
