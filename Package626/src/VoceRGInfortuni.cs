/*
 * Holds one entry of the accident register. The default constructor goes through
 * SetVoceRGInfortuni with empty strings, zero days and the 1800-01-01 no-date value, which
 * PrintDichiarazione.Data prints as blank. Clone copies the ten fields through the same setter.
 * Because strings and DateTime cannot be changed in place, the copy is independent of the
 * original. The two id setters let an entry be linked to a declaration after its other data is
 * filled in.
 */
using System;

namespace Package626
{
    /// <summary>
    /// One entry of the accident register. Data 1800-01-01 means no date.
    /// </summary>
    [Serializable]
    public class VoceRGInfortuni : Pacchetto
    {
        private string _IdVoce;
        private string _IdDichiarazione;
        private DateTime _Data;
        private string _Mansione;
        private string _Accadimento;
        private string _Sede;
        private string _Natura;
        private int _Giorni;
        private string _Causa;
        private string _Precauzioni;
        public VoceRGInfortuni()
        {
            // A later call to SetVoceRGInfortuni replaces every field, defaults included.
            SetVoceRGInfortuni("", "", new DateTime(1800,1,1), "", "", "", "", 0, "", "");
        }
        public void SetVoceRGInfortuni(string IdVoce, string IdDichiarazione, DateTime Data, string Mansione, string Accadimento, string Sede, string Natura, int Giorni, string Causa, string Precauzioni)
        {
            _IdVoce = IdVoce;
            _IdDichiarazione = IdDichiarazione;
            _Data = Data;
            _Mansione = Mansione;
            _Accadimento = Accadimento;
            _Sede = Sede;
            _Natura = Natura;
            _Giorni = Giorni;
            _Causa = Causa;
            _Precauzioni = Precauzioni;
        }
        public VoceRGInfortuni Clone()
        {
            VoceRGInfortuni V = new VoceRGInfortuni();
            V.SetVoceRGInfortuni(_IdVoce, _IdDichiarazione, _Data, _Mansione, _Accadimento, _Sede, _Natura, _Giorni, _Causa, _Precauzioni);
            return V;
        }
        /// <summary>
        /// Each setter changes only its id and leaves the recorded accident data untouched.
        /// </summary>
        public void SetIdVoce(string Id) { _IdVoce = Id; }
        public void SetIdDichiarazione(string Id) { _IdDichiarazione = Id; }
        public string IdVoce { get { return _IdVoce; } }
        public string IdDichiarazione { get { return _IdDichiarazione; } }
        public DateTime Data { get { return _Data; } }
        public string Mansione { get { return _Mansione; } }
        public string Accadimento { get { return _Accadimento; } }
        public string Sede { get { return _Sede; } }
        public string Natura { get { return _Natura; } }
        public int Giorni { get { return _Giorni; } }
        public string Precauzioni { get { return _Precauzioni; } }
    }
}
