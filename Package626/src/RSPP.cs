/*
 * Holds a set of text fields and one birth date for a declaration, keyed by IdDichiarazione, and
 * checks that they are filled in before printing. The parameterless constructor fills every string
 * with "" and the date with 1 January 1800 through SetRSPP, and CheckToPrint treats exactly those
 * values as missing, so the two must stay in step. Values enter through the constructors, SetRSPP
 * and the one-field setters, and leave through read-only properties. Clone rebuilds a new instance
 * from the current fields.
 */
using System;

namespace Package626
{
    [Serializable]
    public class RSPP : Pacchetto
    {
        /// <summary>
        /// Every field is a string or a DateTime, so the field-by-field copy made by Clone shares
        /// nothing that can be changed in place.
        /// </summary>
        private string _IdDichiarazione;
	    private string _Cognome;
        private string _Nome;
        private string _Nominato;
        private string _LuogoNascita;
        private string _Formazione;
        private string _Note;
        private string _Datore;
        private DateTime _DataNascita;
        /// <summary>
        /// Starts with empty strings and the date 1800-01-01, which CheckToPrint reads as "no birth
        /// date"; a change to either value here needs the same change there.
        /// </summary>
        public RSPP()
        {
            SetRSPP("", "", "", "", "", new DateTime(1800,1,1), "", "", "");
        }
        /// <summary>
        /// Arguments are positional and the date comes sixth, between LuogoNascita and Formazione.
        /// SetRSPP and Clone use the same order, and swapping two string arguments compiles without
        /// any warning.
        /// </summary>
        public RSPP(string IdDichiarazione, string Cognome, string Nome, string Nominato, string LuogoNascita, DateTime DataNascita, string Formazione, string Note, string Datore)
        {
            _IdDichiarazione=IdDichiarazione;
            _Cognome=Cognome;
            _Nome=Nome;
            _Nominato=Nominato;
            _LuogoNascita=LuogoNascita;
            _DataNascita=DataNascita;
            _Formazione=Formazione;
            _Note=Note;
            _Datore=Datore;
        }
        /// <summary>
        /// Passes the fields back through the nine-argument constructor in its order, so a new
        /// field must be added to both the constructor and this call.
        /// </summary>
        public RSPP Clone()
        {
            return new RSPP(_IdDichiarazione, _Cognome, _Nome, _Nominato, _LuogoNascita, _DataNascita, _Formazione, _Note, _Datore);
        }
        public void SetRSPP(string IdDichiarazione, string Cognome, string Nome, string Nominato, string LuogoNascita, DateTime DataNascita, string Formazione, string Note, string Datore)
        {
            _IdDichiarazione=IdDichiarazione;
            _Cognome=Cognome;
            _Nome=Nome;
            _Nominato=Nominato;
            _LuogoNascita=LuogoNascita;
            _DataNascita=DataNascita;
            _Formazione=Formazione;
            _Note=Note;
            _Datore=Datore;
        }
        /// <summary>
        /// Throws at the first missing value in this order: Datore, Cognome, Nome, LuogoNascita,
        /// Nominato, Formazione, birth date. A call that returns normally means every checked field
        /// is filled. Note and IdDichiarazione are not checked. Only the date part of the birth
        /// date is compared, so 1800-01-01 10:30 still counts as unset.
        /// </summary>
        public void CheckToPrint()
        {
            if (_Datore == "")          throw new Exception("non è stata data risposta alla nomina del RSPP in: " + "Dati Studio - RSPP");
            if (_Cognome == "")         throw new Exception("non è stato introdotto il Cognome in : " + "Dati Studio - RSPP");
            if (_Nome == "")            throw new Exception("non è stato introdotto il Nome in : " + "Dati Studio - RSPP"); 
            if (_LuogoNascita == "")    throw new Exception("non è stato introdotto il Luogo di Nascita in : " + "Dati Studio - RSPP"); 
            if (_Nominato == "")        throw new Exception("non è stato compilato il campo Nominato in : " + "Dati Studio - RSPP"); 
            if (_Formazione == "")      throw new Exception("non è stata introdotta la Formazione in : " + "Dati Studio - RSPP"); 
            if (_DataNascita.Date == new DateTime(1800,1,1)) throw new Exception("non è stata introdotta la Data di Nascita in : " + "Dati Studio - RSPP"); 
        }
        public void SetIdDichiarazione(string IdDichiarazione)
        {
            _IdDichiarazione=IdDichiarazione;
        }
        /// <summary>
        /// GetAiuto1 and GetAiuto2 return fixed help text and read no instance state.
        /// </summary>
        public string GetAiuto1()
        {   
            return "Ai sensi dell’art. 2 comma 1 lettera a titolo I del D.Lgs. 81/2008 Il Responsabile del Servizio Prevenzione e Protezione (RSPP) è la persona in possesso delle capacità e dei requisiti professionali di cui all'articolo 32 designata dal datore di lavoro, a cui risponde, per coordinare il servizio di prevenzione e protezione dai rischi.";
        }
        public string GetAiuto2()
        {   
            return "Indicare il corso frequentato dal RSPP, luogo e data di rilascio dell’attestato.";
        }
        /// <summary>
        /// SetNominato and SetNascita each replace one field and leave the others alone, unlike
        /// SetRSPP.
        /// </summary>
        public void SetNominato(string Nom)
        {
            _Nominato=Nom;
        }
        public void SetNascita(DateTime D)
        {
            _DataNascita=D;
        }
        public string Cognome
        {
            get
            {
                return _Cognome;
            }
        }
        public string IdDichiarazione
        {
            get
            {
                return _IdDichiarazione;
            }
        }
        public string Nome
        {
            get
            {
                return _Nome;
            }
        }
        public string LuogoNascita
        {
            get
            {
                return _LuogoNascita;
            }
        }
        public DateTime DataNascita
        {
            get
            {
                return _DataNascita;
            }
        }
        public string Formazione
        {
            get
            {
                return _Formazione;
            }
        }
        public string Nominato
        {
            get
            {
                return _Nominato;
            }
        }
        public string Note
        {
            get
            {
                return _Note;
            }
        }
        public string Datore
        {
            get
            {
                return _Datore;
            }
        }
    }
}
