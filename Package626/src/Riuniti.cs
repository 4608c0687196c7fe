/*
 * Keeps a list of Riunito entries. Add and Clone store copies, Extract returns the stored
 * instance, and SetIdDichiarazione writes one id into every entry.
 */
using System.Collections;
using System.Windows.Forms;

namespace Package626
{
    [System.Serializable]
    public class Riuniti
    {
        private ArrayList _Registro;
        public Riuniti()
        {
            _Registro=new ArrayList();
        }
        public Riunito Extract(int i)
        {
            return (Riunito)_Registro[i];
        }
        public void Add(Riunito S)
        {
            _Registro.Add(S.Clone());
        }
        public string GetAiuto()
        {
            return "Aiuto Riunito";
        }
        public void SetIdDichiarazione(string Id)
        {
            for(int i=0;i<_Registro.Count; i++) Extract(i).SetIdDichiarazione(Id);
        }
        /// <summary>
        /// Add clones each entry again, so the new list shares no Riunito with this one.
        /// </summary>
        public Riuniti Clone()
        {
            Riuniti S=new Riuniti();
            for(int i=0;i<_Registro.Count; i++) S.Add(Extract(i));
            return S;
        }
        /// <summary>
        /// Later entries shift down by one index, so indexes taken before the call no longer point
        /// to the same entries.
        /// </summary>
        public void RemoveAt(int i)
        {
            _Registro.RemoveAt(i);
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
