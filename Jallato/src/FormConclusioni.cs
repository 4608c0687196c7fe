/*
 * Shows the fixed conclusion text of the risk assessment in one read-only, scrollable text box.
 * Nothing is passed in, because the constructor only builds the controls. The box is anchored on
 * all four sides, so it resizes with the window.
 */
namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// The standing conclusion of the risk assessment.
	/// </summary>
	public class FormConclusioni : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox Testo;
		private System.ComponentModel.Container components = null;

		public FormConclusioni()
		{
			InitializeComponent();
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
			this.SuspendLayout();
			// 
			// Testo
			// 
			this.Testo.BackColor = System.Drawing.Color.White;
			this.Testo.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Testo.Location = new System.Drawing.Point(8, 8);
			this.Testo.Name = "Testo";
			this.Testo.Size = new System.Drawing.Size(664, 552);
			this.Testo.TabIndex = 1;
			this.Testo.Text = "CONCLUSIONI\r\n\r\nLa valutazione dei rischi è stata condotta esaminando i luoghi di lavoro, le attrezzature, le attività svolte e i lavoratori esposti. Per ciascun rischio rilevato sono stati stimati la probabilità e la gravità del danno, e per i rischi non trascurabili sono state individuate le misure di prevenzione e protezione e i dispositivi di protezione individuale.\r\n\r\nIl datore di lavoro attua le misure indicate secondo le priorità stabilite, ne verifica l'efficacia e aggiorna il documento in occasione di modifiche significative del processo produttivo o dell'organizzazione del lavoro, dopo infortuni significativi o quando i risultati della sorveglianza sanitaria ne evidenzino la necessità.";
			this.Testo.Multiline = true;
			this.Testo.ReadOnly = true;
			this.Testo.TabStop = false;
			this.Testo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Testo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			// 
			// FormConclusioni
			// 
			this.Controls.Add(this.Testo);
			this.Name = "FormConclusioni";
			this.Text = "FormConclusioni";
			this.ClientSize = new System.Drawing.Size(680, 568);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);

		}
		#endregion

	}
}
