/*
 * Keeps an ordered list of DomandaAI questions. Each added question is stored as a clone, and a
 * question can be found by position or by IdDomanda.
 */
using System;
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for DomandeAI.
	/// </summary>
	[Serializable] public class DomandeAI : Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

		public DomandeAI()
		{
            _Registro = new ArrayList();
		}
        #endregion
        #region Metodi
        public void Add(DomandaAI D)
        {
            _Registro.Add(D.Clone());
        }
        /// <summary>
        /// Returns the stored instance itself, so calling its setters changes the collection's
        /// entry. An index outside 0 to Count-1 throws from ArrayList.
        /// </summary>
        public DomandaAI Extract(int i)
        {
            return (DomandaAI)_Registro[i];
        }
        public DomandeAI Clone()
        {
            DomandeAI R = new DomandeAI();
            for(int i=0; i<_Registro.Count; i++)
                R.Add(this.Extract(i));

            return R;
        }
		/// <summary>
		/// Does a linear scan and returns the first match by ordinal string equality; Add allows
		/// repeated ids. On a miss it returns a new default DomandaAI rather than null.
		/// </summary>
		public DomandaAI Extract(string s)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(this.Extract(i).IdDomanda == s)
					return this.Extract(i);

			return new DomandaAI();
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
