/*
 * Pairs an environment id and name with a TipologieAttività list; the constructor and SetAttività
 * store T.Clone(), so Clone, which passes the current list back into the constructor, gives the
 * copy its own cloned list.
 */
namespace Package626
{
	using System;
	[Serializable]
	public class TipAmbiente : Pacchetto
	{
		#region Dichiarazioni
		private string _IdTipAmbiente;
		private string _NomeAmbiente;
		private TipologieAttività _Registro;
		#endregion
		#region Costruttori
		public TipAmbiente()			
		{ 
			_IdTipAmbiente = "";
			_NomeAmbiente = "";
			_Registro = new TipologieAttività(); 
		}
		public TipAmbiente( string IdTipAmbiente, string NomeAmbiente, TipologieAttività T )
		{
			_IdTipAmbiente = IdTipAmbiente;
			_NomeAmbiente = NomeAmbiente;
			_Registro = T.Clone();
		}
		#endregion
		#region Metodi
		public void SetAttività( TipologieAttività T )
		{
			_Registro = T.Clone();
		}
		public void SetIdAmbiente( string IdFase )
		{
			_IdTipAmbiente = IdFase;
		}
		public TipAmbiente Clone()
		{
			return( new TipAmbiente( _IdTipAmbiente, _NomeAmbiente, _Registro ) );
		}
		#endregion
		#region Proprietà
		public string IdTipAmbiente					{ get { return( _IdTipAmbiente ); } }
		public string NomeAmbiente				{ get { return( _NomeAmbiente ); } }
		/// <summary>
		/// Returns the stored list itself, so changes made through it affect this environment.
		/// </summary>
		public TipologieAttività Attività			{ get { return( _Registro ); } }
		#endregion

	}
}
