namespace Package626
{
	using System;
	using System.Collections;
	/// <summary>
	/// This <see cref="TipAutori"/> represent a collection of <see cref="TipAutore"/>.
	/// </summary>
	[Serializable]
	public class TipAutori
	{
		#region Dichiarazioni
		private System.Collections.ArrayList _Registro;
		#endregion
		#region Costruttori
		public TipAutori()
		{
			_Registro = new ArrayList();
		}
		#endregion
		#region Methodi
		/// <summary>
		/// Returns the stored TipAutore itself, not a copy; an out-of-range index throws.
		/// </summary>
		public TipAutore Extract( int i )					
		{ 
			return(( TipAutore )_Registro[i] ); 
		}
		/// <summary>
		/// Stores T.Clone(), and Clone re-adds through here, so a copied TipAutori shares no
		/// TipAutore with the source.
		/// </summary>
		public void	Add( TipAutore T ) 				
		{ 
			_Registro.Add( T.Clone() ); 
		}
		/// <summary>
		/// Create a new copy of the current <see cref="TipAutori"/>
		/// </summary>
		public TipAutori Clone()
		{
			TipAutori T = new TipAutori();
			for( int i = 0; i < _Registro.Count; i++ )
				T.Add( this.Extract( i ) );
			return( T );
		}
		#endregion
		#region Proprietà
		public int Count	{ get { return( _Registro.Count ); } }
		#endregion
	}
}
