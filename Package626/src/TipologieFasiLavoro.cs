/*
 * Keeps an ordered list of TipFaseLavoro phases, unique by NomeFase. Each added phase is stored as
 * a clone, which also copies the phase's activity collection.
 */
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for TipologieFasiLavoro.
	/// </summary>
	[System.Serializable]
	public class TipologieFasiLavoro : Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

        public TipologieFasiLavoro ()
		{
			_Registro = new ArrayList();
		}
        #endregion
        #region Metodi
		public TipFaseLavoro Extract(int i)
		{
			return (TipFaseLavoro)_Registro[i];
		}
		/// <summary>
		/// A phase whose NomeFase matches an existing one is ignored, even if its IdFase or
		/// activities differ. The name comparison is case-sensitive.
		/// </summary>
		public void Add(TipFaseLavoro T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).NomeFase == T.NomeFase)
					return;

			_Registro.Add(T.Clone());
		}
		public TipologieFasiLavoro Clone()
		{
			TipologieFasiLavoro R = new TipologieFasiLavoro();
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
