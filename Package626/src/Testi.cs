/*
 * Wraps a single text, empty by default, and Clone returns a Premessa built from that text rather
 * than a Testi.
 */
namespace Package626
{
	using System;
	[Serializable]
	public class Testi : Pacchetto
	{
		#region Dichiarazioni
		private string _Testo;
		#endregion
		#region Costruttori
		public Testi()
		{
			_Testo = "";
		}
		public Testi( string Testo )
		{
			_Testo = Testo;
		}
		#endregion
		#region Metodi
		public Premessa Clone()			
		{ 
			return( new Premessa( _Testo ) ); 
		}	
		#endregion
		#region Proprietà
		public string Testo				{ get { return( _Testo ); }}
		#endregion
	}
}
