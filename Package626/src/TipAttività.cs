/*
 * Describes an activity by id, entry and description plus a TipRischi set; every route that sets
 * the risks stores T.Clone(), so Clone hands the constructor the current set and the copy receives
 * its own clone.
 */
namespace Package626
{
	using System;
	[Serializable]
	public class TipAttività : Pacchetto
	{
		#region Dichiarazioni
		private string _IdTipAttività;
		private string _VoceAttività;
		private string _Descrizione;

		private TipRischi _Rischi;
		#endregion
		#region Costruttori
		public TipAttività()			
		{ 
			_IdTipAttività = "";
			_VoceAttività = ""; 
			_Descrizione = "";

			_Rischi = new TipRischi(""); 
		}
		public TipAttività( string IdTipAttività, string VoceAttività, string Descrizione, TipRischi T )
		{
			_IdTipAttività = IdTipAttività;
			_VoceAttività = VoceAttività;
			_Descrizione = Descrizione;

			_Rischi = T.Clone();
		}
		#endregion
		#region Metodi
		public void SetRischi( TipRischi T )
		{
			_Rischi = T.Clone();
		}
		/// <summary>
		/// Only the id changes; entry, description and risks stay as they are.
		/// </summary>
		public void SetIdAttività( string IdAttività )
		{
			_IdTipAttività = IdAttività;
		}
		public TipAttività Clone()
		{
			return( new TipAttività( _IdTipAttività, _VoceAttività,_Descrizione,  _Rischi ) );
		}
		#endregion
		#region Proprietà
		public string IdTipAttività				{ get { return( _IdTipAttività ); } }
		public string VoceAttività				{ get { return( _VoceAttività ); } }
		public string Descrizione				{ get { return( _Descrizione ); } }

		
		/// <summary>
		/// Returns the stored set itself, not a clone, so edits through it reach this activity.
		/// </summary>
		public TipRischi Rischi					{ get { return( _Rischi ); } }
		#endregion

	}
}
