/*
 * Edits one RgInfortuni: its validation date, SI/NO flags and the list of accident entries shown
 * in Lista. RiempiRegistro rebuilds Lista from Correnti in order, so row i matches Extract(i), and
 * the Modifica and Elimina handlers rely on that through the focused row's index. New and edited
 * entries are handed to FormVoceRG with this control; Add and Update then put the returned entry
 * into Correnti and rebuild the list. Save writes only the date and flags, and throws afterwards
 * if the date did not parse.
 */
namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Package626;

	/// <summary>
	/// Editor for the accident register (registro infortuni) of one declaration; FormVoceRG edits
	/// its entries.
	/// </summary>
	public class UsRegistro : UserPack
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Vidimazione;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.ListView Lista;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private Form FormChiamante;
		/// <summary>
		/// Entries change here at once through Add, Update and delete; only the date and flags wait
		/// for Save.
		/// </summary>
		private RgInfortuni Correnti;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UsRegistro(Form F,RgInfortuni R)
		{
			InitializeComponent();
			FormChiamante=F;
			Correnti=R;
			// A 1800-01-01 date means none was set, so the box stays empty.
			if (Correnti.Vidimazione.Date!=new DateTime(1800,1,1)) Vidimazione.Text=Correnti.Vidimazione.ToShortDateString();
			radioButton1.Checked=Correnti.SI;
			radioButton2.Checked=Correnti.NO;
			RiempiRegistro();
			// The context menu items reuse the button handlers, so right-click Modifica and
			// Elimina act on the focused row exactly like the buttons.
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
			this.Vidimazione = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.Lista = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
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
			this.label1.Text = "Indicare la data di vidimazione del registro e registrare gli infortuni avvenuti nello studio.";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(328, 24);
			this.label2.TabIndex = 2;
			this.label2.Text = "Data vidimazione del registro   (dd/mm/yyyy)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Vidimazione
			// 
			this.Vidimazione.Location = new System.Drawing.Point(16, 72);
			this.Vidimazione.Name = "Vidimazione";
			this.Vidimazione.Size = new System.Drawing.Size(328, 25);
			this.Vidimazione.TabIndex = 3;
			this.Vidimazione.Text = "";
			this.Vidimazione.MaxLength = 10;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 112);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(440, 24);
			this.label3.TabIndex = 4;
			this.label3.Text = "Si sono mai verificati infortuni nell’azienda?";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(472, 112);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(64, 24);
			this.radioButton1.TabIndex = 5;
			this.radioButton1.Text = "SI";
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(544, 112);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(64, 24);
			this.radioButton2.TabIndex = 6;
			this.radioButton2.Text = "NO";
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.DodgerBlue;
			this.button1.Location = new System.Drawing.Point(16, 152);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(184, 32);
			this.button1.TabIndex = 7;
			this.button1.Text = "Aggiungi";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.DodgerBlue;
			this.button2.Location = new System.Drawing.Point(288, 152);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(184, 32);
			this.button2.TabIndex = 8;
			this.button2.Text = "Modifica";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.DodgerBlue;
			this.button3.Location = new System.Drawing.Point(576, 152);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(184, 32);
			this.button3.TabIndex = 9;
			this.button3.Text = "Elimina";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// Lista
			// 
			this.Lista.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				this.columnHeader1,
																				this.columnHeader2,
																				this.columnHeader3,
																				this.columnHeader4});
			this.Lista.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lista.Location = new System.Drawing.Point(16, 192);
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(744, 296);
			this.Lista.TabIndex = 10;
			this.Lista.ContextMenu = this.contextMenu1;
			this.Lista.FullRowSelect = true;
			this.Lista.GridLines = true;
			this.Lista.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Data";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Mansione";
			this.columnHeader2.Width = 180;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Descrizione dell'infortunio";
			this.columnHeader3.Width = 360;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Giorni";
			this.columnHeader4.Width = 80;
			// 
			// contextMenu1
			// 
			// 
			// UsRegistro
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Vidimazione);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.Lista);
			this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "UsRegistro";
			this.Size = new System.Drawing.Size(768, 504);
			this.ResumeLayout(false);

		}
		#endregion

		private void RiempiRegistro()
		{
			Lista.Items.Clear();
			for(int i=0;i<Correnti.Count;i++)
			{
				VoceRGInfortuni V=Correnti.Extract(i);
				// Columns follow the headers: date, task, description, days; -1 means no image.
				Lista.Items.Add(new ListViewItem(new string[]{V.Data.ToShortDateString(),V.Mansione,V.Accadimento,V.Giorni.ToString()},-1));
			}
		}

		/// <summary>
		/// FormVoceRG hands back a new entry: it gets its own id.
		/// </summary>
		public void Add(VoceRGInfortuni V)
		{
			// "N" gives 32 hex digits without hyphens; Update matches entries by this id.
			V.SetIdVoce(Guid.NewGuid().ToString("N"));
			Correnti.Add(V);
			RiempiRegistro();
		}

		/// <summary>
		/// FormVoceRG hands back an edited entry: it replaces the one with its id.
		/// </summary>
		public void Update(VoceRGInfortuni V)
		{
			// The old entry is removed and the new one appended, so an edited entry moves to the
			// end; with no id match the entry is simply added.
			for(int i=0;i<Correnti.Count;i++)
				if(Correnti.Extract(i).IdVoce==V.IdVoce)
				{
					Correnti.RemoveAt(i);
					break;
				}
			Correnti.Add(V);
			RiempiRegistro();
		}

		public override void Save()
		{
			// An empty or unparsable box is saved as 1800-01-01, the value the constructor treats
			// as no date.
			DateTime d=new DateTime(1800,1,1);
			bool Errore=false;
			try
			{
				if(Vidimazione.Text!="") d=Convert.ToDateTime(Vidimazione.Text);
			}
			catch(Exception)
			{
				Errore=true;
			}
			Correnti.SetVidimazione(d,radioButton1.Checked,radioButton2.Checked);
			if(Errore) throw new Exception("La data di vidimazione introdotta non è corretta");
		}

		//pulsante aggiungi
		private void button1_Click(object sender, System.EventArgs e)
		{
			VoceRGInfortuni V=new VoceRGInfortuni();
			V.SetIdDichiarazione(Correnti.IdDichiarazione);
			new FormVoceRG(this,V).Show();
		}

		//pulsante modifica
		private void button2_Click(object sender, System.EventArgs e)
		{
			if(Lista.FocusedItem==null) return;
			// A Clone is edited, so Correnti changes only if Update is called with it.
			new FormVoceRG(this,Correnti.Extract(Lista.FocusedItem.Index).Clone()).Show();
		}

		//pulsante elimina
		private void button3_Click(object sender, System.EventArgs e)
		{
			if(Lista.FocusedItem==null) return;
			// Correnti and Lista lose the same index, keeping row i matched to Extract(i) without
			// a rebuild.
			Correnti.RemoveAt(Lista.FocusedItem.Index);
			Lista.Items.RemoveAt(Lista.FocusedItem.Index);
		}

		public override void Inizio()
		{
			Vidimazione.Focus();
		}
	}
}
