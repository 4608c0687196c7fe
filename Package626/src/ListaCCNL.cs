/*
 * Keeps an ordered list of CCNL objects, storing the result of CCNL.Clone for each one added.
 * Unlike the other collections here, it does not derive from Pacchetto. Add has no duplicate
 * check.
 */
using System;
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Descrizione di riepilogo per ListaCCNL.
	/// </summary>
	[Serializable] public class ListaCCNL
	{
        #region Variabili e costruttori
        private ArrayList _Registro;
        public ListaCCNL()
		{
            _Registro = new ArrayList();
        }
        #endregion
        #region Metodi
        public void Add(CCNL C)
        {
            _Registro.Add(C.Clone());
        }
        /// <summary>
        /// Returns the stored object, not a copy. The index must be between 0 and Count-1.
        /// </summary>
        public CCNL Extract(int i)
        {
            return (CCNL)_Registro[i];
        }
        /// <summary>
        /// Rebuilds the list through Add, so every element is cloned again.
        /// </summary>
        public ListaCCNL Clone()
        {
            ListaCCNL L = new ListaCCNL();
            for(int i=0; i<_Registro.Count; i++)
                L.Add(this.Extract(i));

            return L;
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
