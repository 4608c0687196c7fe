/*
 * Holds the company doctor's details for one declaration and checks them before printing. The
 * parameterless constructor fills every field through SetMedico with empty strings, 1 January 1800
 * for the birth date and both answer flags false. Clone copies through the same method, so a new
 * field needs adding to SetMedico, to both of its calls and to a property. CheckToPrint reads
 * those starting values as "not filled in".
 */
using System;

namespace Package626
{
    /// <summary>
    /// The company doctor (Medico competente). SI and NO hold the answer on whether one is appointed;
    /// both false means no answer yet.
    /// </summary>
    [Serializable]
    public class Medico : Pacchetto
    {
        private string _IdDichiarazione;
        private string _Cognome;
        private string _Nome;
        private string _Nominato;
        private string _LuogoNascita;
        private string _Formazione;
        private string _Note;
        /// <summary>
        /// The value 1 January 1800 means no birth date has been entered, and CheckToPrint compares
        /// against it.
        /// </summary>
        private DateTime _DataNascita;
        private bool _SI;
        private bool _NO;
        public Medico()
        {
            SetMedico("", "", "", "", "", new DateTime(1800,1,1), "", "", false, false);
        }
        public Medico Clone()
        {
            // Strings are immutable and DateTime is a value type, so the copy shares nothing that
            // can change later.
            Medico M = new Medico();
            M.SetMedico(_IdDichiarazione, _Cognome, _Nome, _Nominato, _LuogoNascita, _DataNascita, _Formazione, _Note, _SI, _NO);
            return M;
        }
        public void SetMedico(string IdDichiarazione, string Cognome, string Nome, string Nominato, string LuogoNascita, DateTime DataNascita, string Formazione, string Note, bool SI, bool NO)
        {
            _IdDichiarazione = IdDichiarazione;
            _Cognome = Cognome;
            _Nome = Nome;
            _Nominato = Nominato;
            _LuogoNascita = LuogoNascita;
            _DataNascita = DataNascita;
            _Formazione = Formazione;
            _Note = Note;
            _SI = SI;
            _NO = NO;
        }
        public string GetAiuto()
        {
            return "Il Medico competente (art. 2 e art. 38 del D.Lgs. 81/2008) è il medico in possesso dei titoli e dei requisiti formativi e professionali, nominato dal datore di lavoro per effettuare la sorveglianza sanitaria dei lavoratori esposti a rischi per la salute.";
        }
        public void CheckToPrint()
        {
            // With only NO set, the method returns here and no personal field is required.
            if (!_SI && !_NO)   throw new Exception("non è stata data risposta alla nomina del Medico competente in: Dati Studio - Medico competente");
            if (_SI)
            {
                // These checks run whenever SI is true, whatever NO holds. Their order decides
                // which message the user sees first. Formazione and Note are never checked.
                if (_Cognome == "")                                 throw new Exception("non è stato introdotto il Cognome in: Dati Studio - Medico competente");
                if (_Nome == "")                                    throw new Exception("non è stato introdotto il Nome in: Dati Studio - Medico competente");
                if (_Nominato == "")                                throw new Exception("non è stato compilato il campo Nominato in: Dati Studio - Medico competente");
                if (_LuogoNascita == "")                            throw new Exception("non è stato introdotto il Luogo di Nascita in: Dati Studio - Medico competente");
                // Only the date part is compared, so 1 January 1800 at 12:00 still counts as
                // missing.
                if (_DataNascita.Date == new DateTime(1800, 1, 1))  throw new Exception("non è stata introdotta la Data di Nascita in: Dati Studio - Medico competente");
            }
        }
        public void SetIdDichiarazione(string Id) { _IdDichiarazione = Id; }
        public string Cognome { get { return _Cognome; } }
        public string Nome { get { return _Nome; } }
        public string LuogoNascita { get { return _LuogoNascita; } }
        public DateTime DataNascita { get { return _DataNascita; } }
        public string Formazione { get { return _Formazione; } }
        public string Nominato { get { return _Nominato; } }
        public string Note { get { return _Note; } }
        public string IdDichiarazione { get { return _IdDichiarazione; } }
        public bool SI { get { return _SI; } }
        public bool NO { get { return _NO; } }
    }
}
