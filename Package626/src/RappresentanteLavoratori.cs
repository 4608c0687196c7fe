/*
 * Holds the data for a declaration's workers' safety representative, plus the help and warning
 * texts shown with it. Values come in through a constructor or the Set methods and go out through
 * read-only properties. CheckToPrint must pass before printing: it requires a yes or no answer
 * about the appointment, and a complete record only when the answer is yes.
 */
using System;

namespace Package626
{
    /// <summary>
    /// The attribute lets the runtime serialize every private field below, including both answer
    /// flags and the sentinel date.
    /// </summary>
    [System.SerializableAttribute]
    public class RappresentanteLavoratori : Pacchetto
    {
        private string _IdDichiarazione;
        private string _Cognome;
        private string _Nome;
        private string _Nominato;
        private string _LuogoNascita;
        private string _Formazione;
        private string _Note;
        /// <summary>
        /// The date 1800-01-01 means "not entered", and CheckToPrint compares against that exact
        /// date.
        /// </summary>
        private DateTime _DataNascita;
        /// <summary>
        /// _SI and _NO hold the yes/no answer about the appointment, and both false means no answer
        /// yet; they are stored separately, and CheckToPrint only acts on _SI once either one is
        /// set.
        /// </summary>
        private bool _SI;
        private bool _NO;
        public RappresentanteLavoratori()
        {
            // A fresh instance has empty strings, the sentinel date and both flags false, so
            // CheckToPrint on it throws the "no answer" message.
            SetRappresentanteLavoratori("", "", "", "", "", new DateTime(1800,1,1), "", "", false, false);
        }
        /// <summary>
        /// Assigns the same fields as SetRappresentanteLavoratori, which Clone relies on to copy
        /// every value.
        /// </summary>
        public RappresentanteLavoratori(string IdDichiarazione, string Cognome, string Nome, string Nominato, string LuogoNascita, DateTime DataNascita, string Formazione, string Note, bool SI, bool NO)
        {
            _Cognome = Cognome;
            _Nome = Nome;
            _Nominato = Nominato;
            _LuogoNascita = LuogoNascita;
            _DataNascita = DataNascita;
            _Formazione = Formazione;
            _Note = Note;
            _IdDichiarazione = IdDichiarazione;
            _SI = SI;
            _NO = NO;
        }
        /// <summary>
        /// The strings are immutable and DateTime is a value type, so later setter calls on the
        /// copy leave the original unchanged.
        /// </summary>
        public RappresentanteLavoratori Clone()
        {
            return new RappresentanteLavoratori(_IdDichiarazione, _Cognome, _Nome, _Nominato, _LuogoNascita, _DataNascita, _Formazione, _Note, _SI, _NO);
        }
        /// <summary>
        /// Overwrites all ten fields in one call, so any argument left empty simply clears that
        /// field.
        /// </summary>
        public void SetRappresentanteLavoratori(string IdDichiarazione, string Cognome, string Nome, string Nominato, string LuogoNascita, DateTime DataNascita, string Formazione, string Note, bool SI, bool NO)
        {
            _Cognome = Cognome;
            _Nome = Nome;
            _Nominato = Nominato;
            _LuogoNascita = LuogoNascita;
            _DataNascita = DataNascita;
            _Formazione = Formazione;
            _Note = Note;
            _IdDichiarazione = IdDichiarazione;
            _SI = SI;
            _NO = NO;
        }
        /// <summary>
        /// Help text on how the representative is chosen, with different rules at or below 15
        /// workers and above 15.
        /// </summary>
        public string GetAiuto1()
        {
            return "Nelle aziende o unità produttive che occupano fino a 15 lavoratori, secondo quanto previsto dall'art. 47, comma 3 del D. Lgs. 81/2008, il rappresentante dei lavoratori per la sicurezza è di norma eletto direttamente dai lavoratori al loro interno oppure è individuato per più aziende nell'ambito territoriale o del comparto produttivo. Secondo quanto previsto dall'art. 47, comma 4 del D. Lgs. 81/2008, invece, nelle aziende o unità produttive con più di 15 lavoratori, il rappresentante dei lavoratori per la sicurezza è eletto o designato dai lavoratori nell'ambito delle rappresentanze sindacali in azienda. In assenza di tali rappresentanze, il rappresentante è eletto dai lavoratori della azienda al loro interno. Qualora non si proceda alle elezioni previste come dai punti precedenti, le funzioni di rappresentante dei lavoratori per la sicurezza sono esercitate dai rappresentanti territoriali per la sicurezza o dai rappresentanti per la sicurezza dei lavoratori per sito produttivo, salvo diverse intese tra le associazioni sindacali dei lavoratori e dei datori di lavoro comparativamente piu' rappresentative sul piano nazionale.";
        }
        public string GetAttenzione()
        {
            // Character 13 is a carriage return that puts the heading on its own line before the
            // advice text.
            return  "ATTENZIONE!!!" +
                    Convert.ToChar(13) +
                    "Nel caso in cui i lavoratori avessero deciso di non nominare il Rappresentante dei lavoratori, si consiglia di allegare il verbale della riunione, firmato da tutti i lavoratori, in cui gli stessi esprimono tale decisione.";
        }
        public string GetAiuto2()
        {
            return "indicare il corso frequentato dal RLS, luogo e data di rilascio dell’attestato.";
        }
        /// <summary>
        /// Throws on the first problem found, so the order of checks decides which message the user
        /// sees: with _SI true and both surname and name empty, only the surname message appears.
        /// With only _NO true, no personal field is checked. Strings are compared to "" only, so a
        /// null field passes.
        /// </summary>
        public void CheckToPrint()
        {
            if (!_SI && !_NO)   throw new System.Exception("non è stata data risposta alla nomina del Rappresentante dei Lavoratori in: Dati Studio - RLS");
            if (_SI)
            {
                if (_Cognome == "")                                         throw new System.Exception("non è stato introdotto il Cognome in: Dati Studio - RLS");
                if (_Nome == "")                                            throw new System.Exception("non è stato introdotto il Nome in: Dati Studio - RLS");
                if (_Nominato == "")                                        throw new System.Exception("non è stato compilato il campo Nominato in: Dati Studio - RLS");
                if (_LuogoNascita == "")                                    throw new System.Exception("non è stato introdotto il Luogo di Nascita in: Dati Studio - RLS");
                // Taking .Date drops the time of day, so 1800-01-01 at 10:00 still counts as
                // missing.
                if (_DataNascita.Date == new System.DateTime(1800, 1, 1))   throw new System.Exception("non è stata introdotta la Data di Nascita in: Dati Studio - RLS");
                if (_Formazione == "")                                      throw new System.Exception("non è stata introdotta la Formazione in: Dati Studio - RLS");
            }
        }
        /// <summary>
        /// These setters change one field each; SetNascita with the sentinel date marks the birth
        /// date as missing again.
        /// </summary>
        public void SetIdDichiarazione(string Id) { _IdDichiarazione = Id; }
        public void SetNominato(string Nom) { _Nominato = Nom; }
        public void SetNascita(DateTime D) { _DataNascita = D; }
        /// <summary>
        /// The properties are read-only, so callers can change values only through the Set methods.
        /// </summary>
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
