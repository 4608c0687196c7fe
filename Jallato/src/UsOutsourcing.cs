/*
 * Edits a list of outsourced activities, each made of activity, firm and notes, held in a
 * VociOutsourcing collection. The three text boxes show the working entry Corrente, and the
 * ListView shows Correnti, with row i matching collection index i. Aggiungi validates the fields,
 * appends a new entry and rebuilds the list. Modifica moves the focused entry back into the fields
 * and out of both list and collection, so it returns only when it is added again; Elimina just
 * drops it. Save writes the field text into Corrente and keeps its ids.
 */
namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Package626;

	/// <summary>
	/// Editor for the activities the studio gives to outside firms. The fields edit Corrente, and the
	/// list mirrors Correnti.
	/// </summary>
	public class UsOutsourcing : UserPack
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Attività;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox Ditta;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Note;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.ListView Lista;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private Form FormChiamante;
		private VociOutsourcing Correnti;
		private VoceOutsourcing Corrente;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The fields are filled from V before the list is filled from L. The context menu items
		/// reuse the button handlers, so right-click and the buttons behave the same.
		/// </summary>
		public UsOutsourcing(Form F,VociOutsourcing L,VoceOutsourcing V)
		{
			InitializeComponent();
			FormChiamante=F;
			Correnti=L;
			Corrente=V;
			RiempiVoce();
			RiempiVoci();
			MenuItem M=new MenuItem("Modifica");
			M.Click+=new EventHandler(button2_Click);
			MenuItem E=new MenuItem("Elimina");
			E.Click+=new EventHandler(button3_Click);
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Attività = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Ditta = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Note = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.Lista = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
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
			this.label1.Text = "Compilare i campi sottostanti e premere il tasto “aggiungi” per registrare i dati inseriti.";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(704, 24);
			this.label2.TabIndex = 2;
			this.label2.Text = "Attività affidata all'esterno";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Attività
			// 
			this.Attività.Location = new System.Drawing.Point(16, 72);
			this.Attività.Name = "Attività";
			this.Attività.Size = new System.Drawing.Size(704, 25);
			this.Attività.TabIndex = 3;
			this.Attività.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(704, 24);
			this.label3.TabIndex = 4;
			this.label3.Text = "Ditta incaricata";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ditta
			// 
			this.Ditta.Location = new System.Drawing.Point(16, 128);
			this.Ditta.Name = "Ditta";
			this.Ditta.Size = new System.Drawing.Size(704, 25);
			this.Ditta.TabIndex = 5;
			this.Ditta.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 160);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(704, 24);
			this.label4.TabIndex = 6;
			this.label4.Text = "Note";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Note
			// 
			this.Note.Location = new System.Drawing.Point(16, 184);
			this.Note.Name = "Note";
			this.Note.Size = new System.Drawing.Size(704, 25);
			this.Note.TabIndex = 7;
			this.Note.Text = "";
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.DodgerBlue;
			this.button1.Location = new System.Drawing.Point(16, 216);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(184, 32);
			this.button1.TabIndex = 8;
			this.button1.Text = "Aggiungi";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.DodgerBlue;
			this.button2.Location = new System.Drawing.Point(288, 216);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(184, 32);
			this.button2.TabIndex = 9;
			this.button2.Text = "Modifica";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.DodgerBlue;
			this.button3.Location = new System.Drawing.Point(576, 216);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(184, 32);
			this.button3.TabIndex = 10;
			this.button3.Text = "Elimina";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// Lista
			// 
			this.Lista.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				this.columnHeader1,
																				this.columnHeader2,
																				this.columnHeader3});
			this.Lista.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lista.Location = new System.Drawing.Point(16, 256);
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(744, 232);
			this.Lista.TabIndex = 11;
			this.Lista.ContextMenu = this.contextMenu1;
			this.Lista.FullRowSelect = true;
			this.Lista.GridLines = true;
			this.Lista.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Attività";
			this.columnHeader1.Width = 300;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Ditta";
			this.columnHeader2.Width = 240;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Note";
			this.columnHeader3.Width = 200;
			// 
			// contextMenu1
			// 
			// 
			// UsOutsourcing
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Attività);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Ditta);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Note);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.Lista);
			this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "UsOutsourcing";
			this.Size = new System.Drawing.Size(768, 504);
			this.ResumeLayout(false);

		}
		#endregion

		private void RiempiVoci()
		{
			Lista.Items.Clear();
			// Rebuilds every row from scratch, so row order equals collection order; an empty
			// collection leaves the list empty.
			for(int i=0;i<Correnti.Count;i++)
			{
				VoceOutsourcing V=Correnti.Extract(i);
				Lista.Items.Add(new ListViewItem(new string[]{V.Attività,V.Ditta,V.Note},-1));
			}
		}
		private void RiempiVoce()
		{
			Attività.Text=Corrente.Attività;
			Ditta.Text=Corrente.Ditta;
			Note.Text=Corrente.Note;
		}

		public override void Save()
		{
			// The ids are passed back unchanged, so only the three text values change.
			Corrente.SetVoceOutsourcing(Corrente.IdVoce,Corrente.IdDichiarazione,Attività.Text,Ditta.Text,Note.Text);
		}

		//pulsante aggiungi
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Attività and Ditta are required and Note may be empty; new entries get empty ids.
			if(Attività.Text=="")
				MessageBox.Show("Introdurre l'attività");
			else if(Ditta.Text=="")
				MessageBox.Show("Introdurre la ditta");
			else
			{
				Corrente=new VoceOutsourcing();
				Corrente.SetVoceOutsourcing("","",Attività.Text,Ditta.Text,Note.Text);
				Correnti.Add(Corrente);
				RiempiVoci();
				// A fresh entry replaces the one just added, so later edits and Save cannot alter
				// the stored one.
				Corrente=new VoceOutsourcing();
				RiempiVoce();
			}
		}

		//pulsante modifica: the entry goes back into the fields until Aggiungi is pressed again
		private void button2_Click(object sender, System.EventArgs e)
		{
			if(Lista.FocusedItem==null) return;
			Corrente=Correnti.Extract(Lista.FocusedItem.Index);
			RiempiVoce();
			// Both removals read FocusedItem.Index while the row is still present, so collection
			// and list lose the same position; e.g. focusing row 2 removes index 2 from each.
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);
		}

		//pulsante elimina
		private void button3_Click(object sender, System.EventArgs e)
		{
			if(Lista.FocusedItem==null) return;
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);
		}

		/// <summary>
		/// Puts the cursor in the first required field.
		/// </summary>
		public override void Inizio()
		{
			Attività.Focus();
		}
	}
}
