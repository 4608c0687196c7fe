/*
 * Holds SedeOperativa entries: Add and Clone store Clone results, SetSedi replaces the list with
 * the other collection's own objects, and GetAiuto1 and GetAiuto2 return fixed help texts for
 * filling in the entries.
 */
namespace Package626
{
	using System;
	using System.Collections;

	[Serializable]
	public class SediOperative
	{
		#region Dichiarazioni
		private System.Collections.ArrayList _Registro;
		#endregion
		#region Costruttori
		public SediOperative()								{ _Registro = new ArrayList(); }
		#endregion
		#region Metodi
		public SedeOperativa Extract( int i )				{ return( (SedeOperativa)this._Registro[ i ] ); }
		public void	Add( SedeOperativa S ) 					{ _Registro.Add( S.Clone() ); }
		public SediOperative Clone()
		{
			SediOperative S = new SediOperative();
			for( int i = 0; i < this._Registro.Count; i++ )
				S.Add( Extract( i ) );
			return( S );
		}
		public void SetIdDichiarazione( string Id )
		{
			for (int i = 0; i < this.Count; i++)
				Extract(i).SetIdDichiarazione( Id );
		}
		public void SetSedi( SediOperative S )
		{
			// Clearing first makes this a replacement; the entries are shared with S rather than
			// cloned, so later changes to them show in both collections.
			_Registro.Clear();
			for( int i = 0; i < S.Count; i++ )
			_Registro.Add( S.Extract( i ) );
		}
		public string GetAiuto1()
		{
			return ("Inserire i dati richiesti per ogni studio in cui vengono svolte attività oggetto della presente valutazione del rischio e riconducibili allo stesso Datore di Lavoro.");
		}
		public string GetAiuto2()
		{
			return ("Inserire una breve descrizione dell’attività svolta nella sede operativa (es. Attività Odontoiatrica)");
		}
		/// <summary>
		/// An index outside 0 to Count-1 makes ArrayList throw ArgumentOutOfRangeException.
		/// </summary>
		public void RemoveAt( int i )
		{
			this._Registro.RemoveAt( i );
		}
		#endregion
		#region Proprietà
		public int Count	{ get { return( _Registro.Count ); } }
		#endregion
	}
}
