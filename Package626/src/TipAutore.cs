/*
 * Pairs a type string with a TipRischi collection. The collection is cloned whenever one is passed
 * in, so the caller's instance and the stored one are separate objects.
 */
using System;

namespace Package626
{
    [Serializable]
    public class TipAutore : Pacchetto
    {
        private string _Tipo;
        private TipRischi _Registro;
        public TipAutore()
        {
            _Tipo="";
            _Registro=new TipRischi("");
        }
        public TipAutore(string Tipo, TipRischi R)
        {
            _Tipo=Tipo;
            _Registro=R.Clone();
        }
        public void SetRischi(TipRischi R)
        {
            _Registro=R.Clone();
        }    
        /// <summary>
        /// The constructor clones _Registro again, so the copy does not share its TipRischi with
        /// this instance.
        /// </summary>
        public TipAutore Clone()
        {
            return new TipAutore(_Tipo, _Registro);
        }
        /// <summary>
        /// Returns the stored instance rather than a copy, so changes made through it alter this
        /// object.
        /// </summary>
        public TipRischi Rischi
        {
            get
            {
                return _Registro;
            }
        }
        public string Tipo
        {
            get
            {
                return _Tipo;
            }
        }
    }
}
