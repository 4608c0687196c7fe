/*
 * Keeps an ordered list of DomandaRI questions, storing a clone of each one added. Questions can
 * be fetched by index or by IdDomanda.
 */
using System;
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for DomandeRI.
	/// </summary>
	[Serializable] public class DomandeRI : Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

		public DomandeRI()
		{
            _Registro = new ArrayList();
		}
        #endregion
        #region Metodi
        public void Add(DomandaRI D)
        {
            _Registro.Add(D.Clone());
		}
        /// <summary>
        /// Returns the stored instance rather than a copy. Throws if the index is negative or not
        /// below Count.
        /// </summary>
        public DomandaRI Extract(int i)
        {
            return (DomandaRI)_Registro[i];
        }
        public DomandeRI Clone()
        {
            DomandeRI R = new DomandeRI();
            for(int i=0; i<_Registro.Count; i++)
                R.Add(this.Extract(i));

            return R;
        }
		/// <summary>
		/// Returns the first entry whose id equals s, because Add allows duplicate ids. On a miss
		/// it returns a new default DomandaRI, which is detached from the collection.
		/// </summary>
		public DomandaRI Extract(string s)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(this.Extract(i).IdDomanda == s)
					return this.Extract(i);

			return new DomandaRI();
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
