using System.ComponentModel;
using System.Windows.Forms;

namespace Jallato
{
	/// <summary>
	/// Descrizione di riepilogo per UserPack.
	/// </summary>
	public class UserPack : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;

		public UserPack()
		{
			// Chiamata richiesta da Progettazione Windows Form.
			InitializeComponent();
		}

		/// <summary> 
		/// Liberare le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione componenti
		/// <summary> 
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// UserPack
			// 
			this.AutoScroll = true;
			this.Name = "UserPack";
		}
		#endregion

		/// <summary>
		/// These do nothing by default; modules override them.
		/// </summary>
		public virtual void Save()
		{}

		/// <summary>
		/// Inizio is the hook for a module's own start-up work.
		/// </summary>
		public virtual void Inizio()
		{}
	}
}
