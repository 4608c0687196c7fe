/*
 * Edits one injury-register entry for a UsRegistro caller. The constructor copies the entry into
 * the text boxes through Riempi. Salva checks the date and the days of absence, then writes every
 * field back into the same entry object. It then adds the entry to the caller or updates it there,
 * and closes the form. Annulla only closes, because the entry itself is changed nothing until a
 * save succeeds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Package626;

namespace Jallato
{
	public class FormVoceRG : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox Mese;
		private System.Windows.Forms.TextBox Giorno;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Mansione;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private VoceRGInfortuni Corrente;
		private System.Windows.Forms.TextBox Accadimento;
		private System.Windows.Forms.TextBox Sede;
		private System.Windows.Forms.TextBox Natura;
		private System.Windows.Forms.TextBox Giorni;
		private System.Windows.Forms.TextBox Precauzioni;
		private System.Windows.Forms.TextBox Anno;
		private UsRegistro Chiamante;
		private bool Nuovo;
		private System.ComponentModel.Container components = null;

		public FormVoceRG(UsRegistro U,VoceRGInfortuni V)
		{
			InitializeComponent();
			// An empty IdVoce marks the entry as new (UsRegistro.Add gives it one): saving adds it
			// to Chiamante, otherwise it updates it.
			Nuovo=(V.IdVoce=="");
			Chiamante=U;
			Corrente=V;
			Riempi();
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Anno = new System.Windows.Forms.TextBox();
			this.Mese = new System.Windows.Forms.TextBox();
			this.Giorno = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Mansione = new System.Windows.Forms.TextBox();
			this.Accadimento = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Sede = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Natura = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.Giorni = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.Precauzioni = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Anno
			// 
			this.Anno.Location = new System.Drawing.Point(240, 24);
			this.Anno.MaxLength = 4;
			this.Anno.Name = "Anno";
			this.Anno.Size = new System.Drawing.Size(56, 25);
			this.Anno.TabIndex = 8;
			this.Anno.Text = "2000";
			this.Anno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Anno.TextChanged += new System.EventHandler(this.Anno_TextChanged);
			// 
			// Mese
			// 
			this.Mese.Location = new System.Drawing.Point(200, 24);
			this.Mese.MaxLength = 2;
			this.Mese.Name = "Mese";
			this.Mese.Size = new System.Drawing.Size(32, 25);
			this.Mese.TabIndex = 7;
			this.Mese.Text = "12";
			this.Mese.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Mese.TextChanged += new System.EventHandler(this.Mese_TextChanged);
			// 
			// Giorno
			// 
			this.Giorno.Location = new System.Drawing.Point(160, 24);
			this.Giorno.MaxLength = 2;
			this.Giorno.Name = "Giorno";
			this.Giorno.Size = new System.Drawing.Size(32, 25);
			this.Giorno.TabIndex = 6;
			this.Giorno.Text = "12";
			this.Giorno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Giorno.TextChanged += new System.EventHandler(this.Giorno_TextChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 24);
			this.label1.TabIndex = 9;
			this.label1.Text = "Data Infortunio";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(288, 24);
			this.label2.TabIndex = 10;
			this.label2.Text = "Mansione Dipendente Infortunato";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// Mansione
			// 
			this.Mansione.Location = new System.Drawing.Point(8, 96);
			this.Mansione.Multiline = true;
			this.Mansione.Name = "Mansione";
			this.Mansione.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Mansione.Size = new System.Drawing.Size(632, 56);
			this.Mansione.TabIndex = 11;
			this.Mansione.Text = "";
			// 
			// Accadimento
			// 
			this.Accadimento.Location = new System.Drawing.Point(8, 176);
			this.Accadimento.Multiline = true;
			this.Accadimento.Name = "Accadimento";
			this.Accadimento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Accadimento.Size = new System.Drawing.Size(632, 112);
			this.Accadimento.TabIndex = 13;
			this.Accadimento.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 152);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(288, 24);
			this.label3.TabIndex = 12;
			this.label3.Text = "Descrizione dell\'infortunio";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// Sede
			// 
			this.Sede.Location = new System.Drawing.Point(8, 312);
			this.Sede.Multiline = true;
			this.Sede.Name = "Sede";
			this.Sede.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Sede.Size = new System.Drawing.Size(632, 48);
			this.Sede.TabIndex = 15;
			this.Sede.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 288);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(288, 24);
			this.label4.TabIndex = 14;
			this.label4.Text = "Sede della lesione";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// Natura
			// 
			this.Natura.Location = new System.Drawing.Point(8, 384);
			this.Natura.Multiline = true;
			this.Natura.Name = "Natura";
			this.Natura.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Natura.Size = new System.Drawing.Size(632, 48);
			this.Natura.TabIndex = 17;
			this.Natura.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 360);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(288, 24);
			this.label5.TabIndex = 16;
			this.label5.Text = "Natura della lesione";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// Giorni
			// 
			this.Giorni.Location = new System.Drawing.Point(8, 456);
			this.Giorni.Name = "Giorni";
			this.Giorni.Size = new System.Drawing.Size(632, 25);
			this.Giorni.TabIndex = 19;
			this.Giorni.Text = "";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 432);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(288, 24);
			this.label6.TabIndex = 18;
			this.label6.Text = "Giorni assenza dal lavoro";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// Precauzioni
			// 
			this.Precauzioni.Location = new System.Drawing.Point(8, 512);
			this.Precauzioni.Multiline = true;
			this.Precauzioni.Name = "Precauzioni";
			this.Precauzioni.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Precauzioni.Size = new System.Drawing.Size(632, 64);
			this.Precauzioni.TabIndex = 23;
			this.Precauzioni.Text = "";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 488);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(288, 24);
			this.label8.TabIndex = 22;
			this.label8.Text = "Precauzioni adottate";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.button1.Location = new System.Drawing.Point(520, 16);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(120, 24);
			this.button1.TabIndex = 24;
			this.button1.Text = "Salva";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.LightSkyBlue;
			this.button2.Location = new System.Drawing.Point(520, 48);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(120, 24);
			this.button2.TabIndex = 25;
			this.button2.Text = "Annula";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// FormVoceRG
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 18);
			this.ClientSize = new System.Drawing.Size(656, 581);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.Precauzioni);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.Giorni);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.Natura);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Sede);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Accadimento);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Mansione);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Anno);
			this.Controls.Add(this.Mese);
			this.Controls.Add(this.Giorno);
			this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "FormVoceRG";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormVoceRG";
			this.ResumeLayout(false);
		}
		#endregion

		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			DateTime D;
			try
			{
				// The date text is joined as day/month/year and parsed with the current culture's
				// rules. If parsing fails, a message is shown and the method returns, so the entry
				// is left untouched.
				D=Convert.ToDateTime(Giorno.Text + "/" + Mese.Text + "/" + Anno.Text);
			}
			catch(Exception k)
			{
				MessageBox.Show("La data introdotta è errata : " + k.Message);
				return;
			}
			int G;
			try
			{
				// An empty or non-numeric days field throws here and stops the save.
				G=Convert.ToInt32(Giorni.Text);
			}
			catch(Exception k)
			{
				MessageBox.Show("I giorni assenza da lavoro introdotti sono errati : " + k.Message);
				return;
			}
			// IdVoce and IdDichiarazione are passed back unchanged. The ninth argument is always
			// an empty string because the form has no field for it.
			Corrente.SetVoceRGInfortuni(Corrente.IdVoce,Corrente.IdDichiarazione,D,Mansione.Text,Accadimento.Text,Sede.Text,Natura.Text,G,"",Precauzioni.Text);
			if(Nuovo) Chiamante.Add(Corrente);
			else Chiamante.Update(Corrente);
			this.Close();
		}

		private void Riempi()
		{
			Sede.Text=Corrente.Sede;
			Mansione.Text=Corrente.Mansione;
			Accadimento.Text=Corrente.Accadimento;
			Natura.Text=Corrente.Natura;
			Giorni.Text=Corrente.Giorni.ToString();
			Precauzioni.Text=Corrente.Precauzioni;
			// The date 1800-01-01 is treated as "no date", so the three date boxes are left blank
			// instead of showing it.
			if(Corrente.Data.Date!=new DateTime(1800,01,01))
			{
				Giorno.Text=Corrente.Data.Day.ToString();
				Mese.Text=Corrente.Data.Month.ToString();
				Anno.Text=Corrente.Data.Year.ToString();   
			}
			else
			{
				Giorno.Text="";
				Mese.Text="";
				Anno.Text="";
			}

		}

		/// <summary>
		/// Focus moves to the next date box only once the field is full: a day typed as "5" stays
		/// put, while "05" moves on to Mese.
		/// </summary>
		private void Giorno_TextChanged(object sender, System.EventArgs e)
		{
			if(Giorno.Text.Length==2) Mese.Focus();
		}

		private void Mese_TextChanged(object sender, System.EventArgs e)
		{
			if(Mese.Text.Length==2) Anno.Focus();
		}

		private void Anno_TextChanged(object sender, System.EventArgs e)
		{
			if(Anno.Text.Length==4) Mansione.Focus();
		}
	}
}
