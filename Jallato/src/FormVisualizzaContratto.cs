using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;

namespace Jallato
{
	/// <summary>
	/// Summary description for FormVisualizzaContratto.
	/// </summary>
	public class FormVisualizzaContratto : System.Windows.Forms.Form
	{
		private string _Percorso;
		private System.Windows.Forms.TextBox Testo;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent runs before the path is stored, so the designer setup never sees P;
		/// it is kept in _Percorso.
		/// </summary>
		public FormVisualizzaContratto(string P)
		{
			InitializeComponent();
			_Percorso=P;
			Testo.Text=System.IO.File.ReadAllText(_Percorso).Replace("\n", "\r\n");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from the finalizer.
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
			this.components = new System.ComponentModel.Container();
			this.Testo = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Testo
			// 
			this.Testo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Testo.Multiline = true;
			this.Testo.Name = "Testo";
			this.Testo.ReadOnly = true;
			this.Testo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// FormVisualizzaContratto
			// 
			this.Controls.Add(this.Testo);
			this.Size = new System.Drawing.Size(640, 480);
			this.Text = "Contratto di licenza";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
