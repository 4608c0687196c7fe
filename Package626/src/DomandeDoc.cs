/*
 * Keeps an ordered list of DomandaDoc questions, adding a clone of each one. Questions can be read
 * by position or by IdDomanda.
 */
using System;
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for DomandeDoc.
	/// </summary>
	[Serializable] public class DomandeDoc : Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

		public DomandeDoc()
		{
            _Registro = new ArrayList();
		}
        #endregion
        #region Metodi
        public void Add(DomandaDoc D)
        {
            _Registro.Add(D.Clone());
		}
        /// <summary>
        /// Returns the stored instance, not a copy, so changes made through it stay in the
        /// collection. The index must be below Count.
        /// </summary>
        public DomandaDoc Extract(int i)
        {
            return (DomandaDoc)_Registro[i];
        }
		/// <summary>
		/// Returns the first question with the same IdDomanda, since repeated ids are allowed. If
		/// none matches, it returns a new default DomandaDoc, never null.
		/// </summary>
		public DomandaDoc Extract(string s)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(this.Extract(i).IdDomanda == s)
					return this.Extract(i);

			return new DomandaDoc();
		}
        public DomandeDoc Clone()
        {
            DomandeDoc R = new DomandeDoc();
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
