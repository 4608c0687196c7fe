namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// The risks of an activity of the catalogue, opened from the side panel.
	/// </summary>
	public class FormCompilaRischi : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label Intestazione;
		private UsMacroAree Rischi;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Shows the risks R with their preventions and DPI, in the panel the program uses for an
		/// activity (UsMacroAree).
		/// </summary>
		public FormCompilaRischi(FormTelecomando T, MotoreDati626.Dati626 D, Package626.TipRischi R)
		{
			InitializeComponent();
			Rischi=new UsMacroAree(new Package626.TipAttività("","","",R));
			Rischi.Dock=DockStyle.Fill;
			this.Controls.Add(Rischi);
			Rischi.BringToFront();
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
			this.Intestazione = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Intestazione
			// 
			this.Intestazione.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Intestazione.Location = new System.Drawing.Point(0, 0);
			this.Intestazione.Name = "Intestazione";
			this.Intestazione.Size = new System.Drawing.Size(816, 48);
			this.Intestazione.TabIndex = 1;
			this.Intestazione.Text = "";
			this.Intestazione.Dock = System.Windows.Forms.DockStyle.Top;
			// 
			// FormCompilaRischi
			// 
			this.Controls.Add(this.Intestazione);
			this.Name = "FormCompilaRischi";
			this.Text = "FormCompilaRischi";
			this.ClientSize = new System.Drawing.Size(832, 768);
			this.AutoScroll = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The heading the panel gives: the activity, and the macro-area where there is one.
		/// </summary>
		public void SetText(string T)
		{
			Intestazione.Text=T;
		}
	}
}
