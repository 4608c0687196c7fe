namespace Package626
{
	using System;
	using System.Collections;

	[Serializable]
	public class RispostePS : Pacchetto
	{
		#region Dichiarazioni
		private System.Collections.ArrayList _Registro;
		#endregion
		#region Costruttori
		public RispostePS()
		{
			_Registro = new ArrayList();
		}
		
		#endregion
		#region Metodi

		public void	Add( RispostaPS D ) 			{ _Registro.Add( D.Clone() );}
		public RispostaPS Extract ( int i )			{ return (RispostaPS)_Registro[i]; }
		public void SetIdDichiarazione( string Id )
		{
			for(int i = 0; i < _Registro.Count; i++)
				this.Extract(i).SetIdDichiarazione(Id);
		}
		public void RemoveA()
		{
			for( int i=0; i < _Registro.Count; i++ )
				if( Extract(i).I == "A" )
				{
					this._Registro.RemoveAt( i );
					i--;
				}
		}
		public RispostaPS Extract ( string s )
		{
			for( int i = 0; i < _Registro.Count; i++ )
				if ( Extract(i).IdRisposta == s )
					return ( Extract(i) );
			// A miss returns a fresh RispostaPS, never null.
			return ( new RispostaPS() );
		}
		public RispostePS Clone()
		{
			RispostePS R = new RispostePS();
			for( int i = 0; i < _Registro.Count; i++ )
				R.Add( this.Extract( i ) );
			return( R );
		}
		public void Order()
		{
			// Compares every pair and swaps when the entry at i has the higher PXG, leaving PXG in
			// non-increasing order: 1, 2 becomes 2, 1.
			for ( int i = 0; i < _Registro.Count; i++ )
				for ( int f = 0; f < _Registro.Count; f++ )
					if( Extract(i).PXG > Extract(f).PXG )
					{
						RispostaPS D = Extract(i);
						_Registro[i] = _Registro[f];
						_Registro[f] = D;
					}
			
		}
		public RispostePS GetInadempimenti()
		{
			RispostePS Dichiarazioni = new RispostePS();
			// Entries whose Esito is neither "NO" nor "SI" appear in neither this result nor
			// GetAdempimenti.
			for( int i = 0; i < _Registro.Count; i++ )
				if( this.Extract( i ).Esito == "NO" )
					Dichiarazioni.Add( this.Extract( i ) );
			return ( Dichiarazioni );
		}
		public RispostePS GetAdempimenti()
		{
			RispostePS Dichiarazioni = new RispostePS();
			for( int i = 0; i < _Registro.Count; i++ )
				if( this.Extract( i ).Esito == "SI" )
					Dichiarazioni.Add( this.Extract( i ) );
			return ( Dichiarazioni );
		}
		#endregion
		#region Proprietà
		public int Count	{ get { return ( _Registro.Count ); }}
		#endregion
	}
}
