namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Lets the user write the note of an equipment answer.
	/// </summary>
	public class FormNota : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox Aiuto;
		private System.Windows.Forms.TextBox Nota;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private TextBox Risposta;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Edits the note of the answer box T; the box shows the help text A until a note is written.
		/// </summary>
		public FormNota(Form F, TextBox T, string A)
		{
			InitializeComponent();
			Risposta=T;
			Aiuto.Text=A;
			if (T.Text!=A) Nota.Text=T.Text;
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
			this.Aiuto = new System.Windows.Forms.TextBox();
			this.Nota = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Aiuto
			// 
			this.Aiuto.BackColor = System.Drawing.Color.White;
			this.Aiuto.Location = new System.Drawing.Point(8, 8);
			this.Aiuto.Name = "Aiuto";
			this.Aiuto.Size = new System.Drawing.Size(464, 64);
			this.Aiuto.TabIndex = 1;
			this.Aiuto.Text = "";
			this.Aiuto.Multiline = true;
			this.Aiuto.ReadOnly = true;
			this.Aiuto.TabStop = false;
			this.Aiuto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// Nota
			// 
			this.Nota.Location = new System.Drawing.Point(8, 80);
			this.Nota.Name = "Nota";
			this.Nota.Size = new System.Drawing.Size(464, 152);
			this.Nota.TabIndex = 2;
			this.Nota.Text = "";
			this.Nota.Multiline = true;
			this.Nota.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.DodgerBlue;
			this.button1.Location = new System.Drawing.Point(248, 240);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(104, 32);
			this.button1.TabIndex = 3;
			this.button1.Text = "Salva";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.DodgerBlue;
			this.button2.Location = new System.Drawing.Point(368, 240);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(104, 32);
			this.button2.TabIndex = 4;
			this.button2.Text = "Annulla";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// FormNota
			// 
			this.Controls.Add(this.Aiuto);
			this.Controls.Add(this.Nota);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Name = "FormNota";
			this.Text = "Nota";
			this.ClientSize = new System.Drawing.Size(480, 280);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Puts the note back into the answer box, which is what the card saves.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (Nota.Text!="") Risposta.Text=Nota.Text;
			this.Close();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
