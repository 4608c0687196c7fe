/*
 * Keeps an ordered list of TipAttività entries, unique by VoceAttività. Each added entry is stored
 * as a clone. The list can be read by index, copied, and queried with Exist.
 */
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for TipologieAttività.
	/// </summary>
	[System.Serializable]
	public class TipologieAttività : Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

        public TipologieAttività ()
		{
			_Registro = new ArrayList();
		}
        #endregion
        #region Metodi
		public TipAttività Extract(int i)
		{
			return (TipAttività)_Registro[i];
		}
		/// <summary>
		/// If VoceAttività is already present, the new entry is ignored even when its IdTipAttività
		/// differs. For example, adding ids 1 and 2 that share one voce leaves Count at 1.
		/// </summary>
		public void Add(TipAttività T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).VoceAttività == T.VoceAttività)
					return;

			_Registro.Add(T.Clone());
		}
		/// <summary>
		/// The entries being copied already have unique voci, so the duplicate check in Add never
		/// drops one, and the copy matches the source entry for entry.
		/// </summary>
		public TipologieAttività Clone()
		{
			TipologieAttività R = new TipologieAttività();
			for(int i=0; i<_Registro.Count; i++)
				R.Add(this.Extract(i));

			return R;
		}
		/// <summary>
		/// Matches on IdTipAttività, not VoceAttività, so Exist and the duplicate check in Add can
		/// disagree.
		/// </summary>
		public bool Exist(TipAttività T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).IdTipAttività == T.IdTipAttività)
					return true;

			return false;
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
