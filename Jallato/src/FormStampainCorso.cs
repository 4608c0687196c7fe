/*
 * Shows a progress window while the DVR print is produced. The caller sets the range with
 * SetMinMax, then advances the bar with SetValue. The caller can also write status text through
 * the public textBox1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallato
{
	/// <summary>
	/// Descrizione di riepilogo per FormStampainCorso.
	/// </summary>
	public class FormStampainCorso : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormStampainCorso()
		{
			//
			// Necessario per il supporto della finestra di progettazione
			//
			InitializeComponent();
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
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(16, 64);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(464, 32);
			this.progressBar1.Step = 2;
			this.progressBar1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(464, 48);
			this.label1.TabIndex = 1;
			this.label1.Text = "Attenzione!!! L\'elaborazione della stampa del DVR può richiedere alcuni minuti. At" +
				"tendere la fine senza chiudere la finestra.";
			// 
			// textBox1
			// 
			this.textBox1.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(16, 104);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(464, 25);
			this.textBox1.TabIndex = 2;
			this.textBox1.Text = "Raccolta dati";
			// 
			// FormStampainCorso
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(496, 133);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.progressBar1);
			this.Name = "FormStampainCorso";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Stampa documento in corso";
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Must be called before SetValue; ProgressBar.Value throws ArgumentOutOfRangeException for
		/// a value outside Minimum..Maximum.
		/// </summary>
		public void SetMinMax(int m,int M)
		{
			progressBar1.Minimum=m;
			progressBar1.Maximum=M;
		}
		public void SetValue(int V)
		{
			progressBar1.Value=V;
			// Forces an immediate repaint so the bar moves even while the caller's work keeps the
			// message loop busy.
			progressBar1.Refresh();
		}

	}
}
