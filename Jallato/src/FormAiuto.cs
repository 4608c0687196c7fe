namespace Jallato
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// A help window: it shows the text it is given.
	/// </summary>
	public class FormAiuto : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox Testo;
		private System.Windows.Forms.Button button1;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Shows the help text T of a page or of the editor U opened in the form F.
		/// </summary>
		public FormAiuto(Form F, UserControl U, string T)
		{
			InitializeComponent();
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
			this.Testo.Size = new System.Drawing.Size(464, 232);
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
			this.button1.Location = new System.Drawing.Point(368, 248);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(104, 32);
			this.button1.TabIndex = 2;
			this.button1.Text = "Chiudi";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FormAiuto
			// 
			this.Controls.Add(this.Testo);
			this.Controls.Add(this.button1);
			this.Name = "FormAiuto";
			this.Text = "Aiuto";
			this.ClientSize = new System.Drawing.Size(480, 288);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
