/*
 * Keeps the outsourced activities of a declaration in insertion order. Add stores a clone, so
 * later changes to the caller's object do not reach the list. Extract returns the stored object
 * itself, so changes made through it do. Clone re-adds every entry through Add, which clones each
 * one again. SetIdDichiarazione stamps one declaration id on all entries. Unlike TipPrevenzioni,
 * Add does no duplicate check.
 */
using System.Collections;

namespace Package626
{
    /// <summary>
    /// Activities the studio gives to outside firms.
    /// </summary>
    [System.Serializable]
    public class VociOutsourcing
    {
        private ArrayList _Registro;
        public VociOutsourcing()
        {
            _Registro=new ArrayList();
        }
        public VoceOutsourcing Extract(int i)
        {
            return (VoceOutsourcing)_Registro[i];
        }
        public void Add(VoceOutsourcing S)
        {
            // Storing a clone means the same object added twice becomes two separate entries.
            _Registro.Add(S.Clone());
        }
        public void SetIdDichiarazione(string Id)
        {
            // With an empty list this does nothing. Otherwise every stored entry gets the new id.
            for(int i=0;i<_Registro.Count; i++) Extract(i).SetIdDichiarazione(Id);
        }
        public VociOutsourcing Clone()
        {
            VociOutsourcing S=new VociOutsourcing();
            for(int i=0;i<_Registro.Count; i++) S.Add(Extract(i));
            return S;
        }
        public void RemoveAt(int i)
        {
            // Later entries move down one index, so any index held before the removal may now
            // point to a different entry.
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
    /// <summary>
    /// One outsourced activity: what is done and by which firm.
    /// </summary>
    [System.Serializable]
    public class VoceOutsourcing : Pacchetto
    {
        private string _IdVoce;
        private string _IdDichiarazione;
        private string _Attività;
        private string _Ditta;
        private string _Note;
        public VoceOutsourcing()
        {
            // Every field starts as "" until SetVoceOutsourcing or SetIdDichiarazione changes it.
            SetVoceOutsourcing("", "", "", "", "");
        }
        public void SetVoceOutsourcing(string IdVoce, string IdDichiarazione, string Attività, string Ditta, string Note)
        {
            _IdVoce=IdVoce;
            _IdDichiarazione=IdDichiarazione;
            _Attività=Attività;
            _Ditta=Ditta;
            _Note=Note;
        }
        /// <summary>
        /// Copies the five strings through the setter, so the copy is independent of the original.
        /// </summary>
        public VoceOutsourcing Clone()
        {
            VoceOutsourcing V=new VoceOutsourcing();
            V.SetVoceOutsourcing(_IdVoce, _IdDichiarazione, _Attività, _Ditta, _Note);
            return V;
        }
        public void SetIdDichiarazione(string Id)
        {
            _IdDichiarazione=Id;
        }
        public string IdVoce { get { return _IdVoce; } }
        public string IdDichiarazione { get { return _IdDichiarazione; } }
        public string Attività { get { return _Attività; } }
        public string Ditta { get { return _Ditta; } }
        public string Note { get { return _Note; } }
    }
}
