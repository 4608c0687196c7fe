/*
 * Shows a fixed, read-only list of the employer's obligations in one multiline text box. Nothing
 * is passed in, because the constructor only builds the controls. The box is anchored on all four
 * sides, so it resizes with the window.
 */
namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// The employer's standing obligations.
	/// </summary>
	public class FormAdempimenti : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox Testo;
		private System.ComponentModel.Container components = null;

		public FormAdempimenti()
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
			this.Testo.Text = "ADEMPIMENTI DEL DATORE DI LAVORO\r\n\r\n- Valutare tutti i rischi ed elaborare il documento di valutazione dei rischi, con data certa.\r\n- Designare il responsabile del servizio di prevenzione e protezione (RSPP).\r\n- Nominare il medico competente, ove sia prevista la sorveglianza sanitaria.\r\n- Designare gli addetti alla prevenzione incendi e al primo soccorso e curarne la formazione.\r\n- Fornire ai lavoratori i dispositivi di protezione individuale necessari.\r\n- Informare, formare e addestrare i lavoratori sui rischi e sulle misure adottate.\r\n- Consultare il rappresentante dei lavoratori per la sicurezza (RLS).\r\n- Tenere aggiornato il registro degli infortuni e comunicare gli infortuni all'INAIL.\r\n- Curare la manutenzione periodica di impianti, attrezzature e presidi antincendio.\r\n- Aggiornare la valutazione dei rischi a ogni variazione significativa.";
			this.Testo.Multiline = true;
			this.Testo.ReadOnly = true;
			this.Testo.TabStop = false;
			this.Testo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Testo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			// 
			// FormAdempimenti
			// 
			this.Controls.Add(this.Testo);
			this.Name = "FormAdempimenti";
			this.Text = "FormAdempimenti";
			this.ClientSize = new System.Drawing.Size(680, 568);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);

		}
		#endregion

	}
}
