namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// The help of the risk evaluation (Rischi).
	/// </summary>
	public class FormAiutoRischi : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox Testo;
		private System.Windows.Forms.Button button1;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The help of the Rischi page: how P x G gives the class, then the help of each risk in D.
		/// </summary>
		public FormAiutoRischi(MotoreDati626.Dati626 D)
		{
			InitializeComponent();
			Package626.DomandeRI R=D.RequestPacchetto(new Package626.DomandeRI());
			string T="Per ogni rischio rilevato indicare la probabilità P e la gravità G del danno, da 1 a 4. "+
				"L'indice è il prodotto P x G:\r\n"+
				"  A  (1)          rischio trascurabile\r\n"+
				"  B  (2 - 3)      rischio basso\r\n"+
				"  C  (4 - 8)      rischio medio\r\n"+
				"  D  (9 - 16)     rischio alto\r\n"+
				"Ogni rischio di classe B, C o D aggiunge una prescrizione nella pagina Prescrizioni.\r\n";
			for (int i=0;i<R.Count;i++)
				T+="\r\n"+R.Extract(i).Testo+": "+R.Extract(i).Aiuto;
			Testo.Text=T;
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
			this.Testo = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Testo
			// 
			this.Testo.BackColor = System.Drawing.Color.White;
			this.Testo.Location = new System.Drawing.Point(8, 8);
			this.Testo.Name = "Testo";
			this.Testo.Size = new System.Drawing.Size(584, 392);
			this.Testo.TabIndex = 1;
			this.Testo.Text = "";
			this.Testo.Multiline = true;
			this.Testo.ReadOnly = true;
			this.Testo.TabStop = false;
			this.Testo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.DodgerBlue;
			this.button1.Location = new System.Drawing.Point(488, 408);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(104, 32);
			this.button1.TabIndex = 2;
			this.button1.Text = "Chiudi";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FormAiutoRischi
			// 
			this.Controls.Add(this.Testo);
			this.Controls.Add(this.button1);
			this.Name = "FormAiutoRischi";
			this.Text = "Aiuto - Valutazione dei rischi";
			this.ClientSize = new System.Drawing.Size(600, 448);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);

		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
