/*
 * Keeps an ordered list of TipAmbiente entries with unique NomeAmbiente values, storing clones.
 * Clone rebuilds the list through Add, which keeps the same count and order because the names are
 * already unique.
 */
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for TipologieAmbienti.
	/// </summary>
	[System.Serializable]
	public class TipologieAmbienti: Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

        public TipologieAmbienti ()
		{
			_Registro = new ArrayList();
		}
        #endregion
        #region Metodi
		public TipAmbiente Extract(int i)
		{
			return (TipAmbiente)_Registro[i];
		}
		/// <summary>
		/// An entry whose NomeAmbiente equals an existing one, with case-sensitive comparison, is
		/// dropped silently, whatever its other fields hold.
		/// </summary>
		public void Add(TipAmbiente T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).NomeAmbiente == T.NomeAmbiente)
					return;

			_Registro.Add(T.Clone());
		}
		public TipologieAmbienti Clone()
		{
			TipologieAmbienti R = new TipologieAmbienti();
			for(int i=0; i<_Registro.Count; i++)
				R.Add(this.Extract(i));

			return R;
		}
        #endregion
   		#region Proprietà
		public int Count
		{
			get{return _Registro.Count;}
		}
        #endregion
	}
}
