/*
 * Collection of Rappresentante entries where Add stores each argument's Clone, so Clone, which
 * feeds every entry back through Add, fills the new list with Clone results rather than the stored
 * objects.
 */
namespace Package626
{
	using System;
	using System.Collections;
	[Serializable]
	public class Soci : Pacchetto
	{
		#region Dichiarazioni
		private System.Collections.ArrayList _Registro;
		#endregion
		#region Costruttori
		public Soci()
		{
			_Registro = new ArrayList();
		}
		#endregion
		#region Methodi
		public void Add( Rappresentante R )							{ _Registro.Add( R.Clone() ); }
		public Rappresentante Extract( int i )						{ return(( Rappresentante )_Registro[i] ); }
		public Soci Clone()
		{
			Soci S = new Soci();
			for( int i = 0; i < _Registro.Count; i++ )
				S.Add( this.Extract( i ) );
			return( S );
		}
		#endregion
		#region Proprietà
		public int Count	{ get { return( _Registro.Count ); } }
		#endregion
	}
}
