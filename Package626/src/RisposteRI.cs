using System;
using System.Collections;

namespace Package626
{
    [Serializable]
    public class RisposteRI : Pacchetto
    {
        ArrayList _Registro;
        public RisposteRI()
        {
            _Registro=new ArrayList();
        }
        public void Add(RispostaRI D)
        {
            // Stores a copy, so later changes to D do not reach the list.
            _Registro.Add(D.Clone());
        }
        public RispostaRI Extract(int i)
        {
            return (RispostaRI)_Registro[i];
        }
        public void SetIdDichiarazione(string Id)
        {
            for(int i=0; i<_Registro.Count; i++) Extract(i).SetIdDichiarazione(Id);
        }
        /// <summary>
        /// Linear search that returns the first entry whose IdRisposta equals s. With no match it
        /// returns a new RispostaRI, which is not added to the list.
        /// </summary>
        public RispostaRI Extract(string s)
        {
            for(int i=0;i<_Registro.Count; i++)
                if(Extract(i).IdRisposta==s) return Extract(i);

            return new RispostaRI();
        }
        public string GetGiudizio()
        {
            RisposteRI R=Clone();
            R.Order();
            if(R.Count==0)                   return "RISCHI BASSI";
            if(R.Extract(0).I=="D")          return "RISCHI ELEVATI";
            else if (R.Extract(0).I=="C")    return "RISCHI MEDIO-ALTI";
            else if (R.Extract(0).I=="B")    return "RISCHI MEDIO-BASSI";
            else                             return "RISCHI BASSI";
        }
        /// <summary>
        /// Sorts in place with the highest PXG first by checking every pair (i, k) and swapping
        /// when entry i has the larger PXG. For example, 1,3,2 becomes 3,1,2 and then 3,2,1. It
        /// takes n squared comparisons, and each PXG must convert with Convert.ToInt32.
        /// </summary>
        public void Order()
        {
            RispostaRI Ax;
            for (int i = 0; i < _Registro.Count; i++)
            {
                for (int k = 0; k < _Registro.Count; k++)
                {    
                    if (Convert.ToInt32(Extract(i).PXG) > Convert.ToInt32(Extract(k).PXG))
                    {
                        Ax = Extract(i);
                        _Registro[i] = _Registro[k];
                        _Registro[k] = Ax;
                    }
                }
            }
        }
        public RisposteRI Clone()
        {
            RisposteRI A = new RisposteRI();
            for(int i=0;i<_Registro.Count;i++) A.Add(Extract(i));
            return A;
        }
        public int Count
        {
            get
            {
                return _Registro.Count;
            }
        }
    }
}
