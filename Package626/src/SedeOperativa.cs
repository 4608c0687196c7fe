/*
 * Holds the details of a practice site: address and phone data, floor, surface, activity and
 * opening hours as strings, eleven integer values, and two ids. The parameterless constructor sets
 * every string to "" and every integer to 0. SetSedeOperativa and the long constructor replace all
 * 25 fields at once, SetIdSede and SetIdDichiarazione change only the ids, and read-only
 * properties give the values back. CheckToPrint throws on the first required text field that is
 * still empty, and Clone builds a new instance from the current fields.
 */
using System;
using System.Security.Cryptography;

namespace Package626
{
    [Serializable]
    public class SedeOperativa : Pacchetto
    {
        /// <summary>
        /// These ids are set by SetIdSede and SetIdDichiarazione and are not validated anywhere in
        /// this class.
        /// </summary>
        private string _IdSede;
        private string _IdDichiarazione;
        /// <summary>
        /// Address fields are free text. CheckToPrint tests them only for emptiness, not for
        /// format, so a CAP of any length passes.
        /// </summary>
        private string _Indirizzo;
        private string _NumeroCivico;
        private string _Cap;
        private string _Città;
        private string _Prov;
        private string _Telefono;
        private string _Fax;
        private string _Note;
        private string _Piano;
        private string _Superfice;
        private string _Attività;
        private string _Orari;
        /// <summary>
        /// The integer fields have no checks here: CheckToPrint ignores them, and any value,
        /// including a negative one, is stored as given.
        /// </summary>
        private int _Entrata;
        private int _Attesa;
        private int _Riordino;
        private int _Studi;
        private int _Opt;
        private int _Privato;
        private int _Insonorizzato;
        private int _Deposito;
        private int _Spogliatoio;
        private int _Igienici;
        /// <summary>
        /// Set from the constructor parameter NMax and exposed as the property nMax.
        /// </summary>
        private int _nMax;

        /// <summary>
        /// Empty strings are exactly what CheckToPrint rejects, so a fresh instance fails at
        /// Indirizzo until the address is set.
        /// </summary>
        public SedeOperativa()
        {
            _Indirizzo="";
            _NumeroCivico="";
            _Cap="";
            _Città="";
            _Prov="";
            _Telefono="";
            _Fax="";
            _Note="";
            _Piano="";
            _Superfice="";
            _Attività="";
            _Orari="";
            _Entrata=0;
            _Attesa=0;
            _Riordino=0;
            _Studi=0;
            _Opt=0;
            _Privato=0;
            _Insonorizzato=0;
            _Deposito=0;
            _Spogliatoio=0;
            _Igienici=0;
            _IdSede="";
            _IdDichiarazione="";
            _nMax=0;
        }
        /// <summary>
        /// Takes all 25 values positionally: the strings first, led by the two ids, then the eleven
        /// integers. Clone and SetSedeOperativa use the same order, and swapping two arguments of
        /// the same type compiles without warning.
        /// </summary>
        public SedeOperativa(  string IdSede,
            string IdDichiarazione,
            string Indirizzo,
            string NumeroCivico,
            string Cap, 
            string Città, 
            string Prov, 
            string Telefono, 
            string Fax, 
            string Note,
            string Piano,
            string Superfice,
            string Attività,
            string Orari,
            int Entrata,
            int Attesa,
            int Riordino,
            int Studi,
            int Opt,
            int Privato,
            int Insonorizzato,
            int Deposito,
            int Spogliatoio,
            int Igienici,
            int NMax)
        {
            _Indirizzo=Indirizzo;
            _NumeroCivico=NumeroCivico;
            _Cap=Cap;
            _Città=Città;
            _Prov=Prov;
            _Telefono=Telefono;
            _Fax=Fax;
            _Note=Note;
            _Piano=Piano;
            _Superfice=Superfice;
            _Attività=Attività;
            _Orari=Orari;
            _Entrata=Entrata;
            _Attesa=Attesa;
            _Riordino=Riordino;
            _Studi=Studi;
            _Opt=Opt;
            _Privato=Privato;
            _Insonorizzato=Insonorizzato;
            _Deposito=Deposito;
            _Spogliatoio=Spogliatoio;
            _Igienici=Igienici;
            _IdSede=IdSede;
            _IdDichiarazione=IdDichiarazione;
            _nMax=NMax;
        }
        /// <summary>
        /// Checks ten text fields in order and throws on the first empty one, so only one message
        /// comes out per call. Note, Orari, the ids and all the integers are not checked. For
        /// example, with Indirizzo filled and NumeroCivico empty, the message names the street
        /// number even if later fields are also empty.
        /// </summary>
        public void CheckToPrint()
        {
            if (_Indirizzo=="")         throw new Exception("non è stato introdotto l'Indirizzo in : "+ "Dati Studio - Sede Operativa");
            if (_NumeroCivico=="")      throw new Exception("non è stato introdotto il Numero Civico in : "+ "Dati Studio - Sede Operativa");
            if (_Cap=="")               throw new Exception("non è stato introdotto il CAP in : "+ "Dati Studio - Sede Operativa");
            if (_Telefono=="")          throw new Exception("non è stato introdotto il Telefono in : "+ "Dati Studio - Sede Operativa");
            if (_Fax=="")               throw new Exception("non è stato introdotto il Fax Civico in : "+ "Dati Studio - Sede Operativa");
            if (_Città=="")             throw new Exception("non è stata introdotta la Città in : "+ "Dati Studio - Sede Operativa");
            if (_Prov=="")              throw new Exception("non è stata introdotta la Provincia in : "+ "Dati Studio - Sede Operativa");
            if (_Attività=="")          throw new Exception("non è stata introdotta l'attività in : "+ "Dati Studio - Sede Operativa");
            if (_Superfice=="")         throw new Exception("non è stata introdotta la Superficie in : "+ "Dati Studio - Sede Operativa");
            if (_Piano=="")             throw new Exception("non è stato introdotto il Piano in : "+ "Dati Studio - Sede Operativa");
        }
        /// <summary>
        /// Overwrites every field, ids included. To change only an id, use SetIdSede or
        /// SetIdDichiarazione instead.
        /// </summary>
        public void SetSedeOperativa(string IdSede,
            string IdDichiarazione,
            string Indirizzo,
            string NumeroCivico,
            string Cap, 
            string Città, 
            string Prov,
            string Telefono,
            string Fax,
            string Note,
            string Piano, 
            string Superfice,
            string Attività,
            string Orari,
            int Entrata,
            int Attesa,
            int Riordino,
            int Studi,
            int Opt,
            int Privato,
            int Insonorizzato,
            int Deposito,
            int Spogliatoio,
            int Igienici,
            int nMax)
        {
            _Indirizzo=Indirizzo;
            _NumeroCivico=NumeroCivico;
            _Cap=Cap;
            _Città=Città;
            _Prov=Prov;
            _Telefono=Telefono;
            _Fax=Fax;
            _Note=Note;
            _Piano=Piano;
            _Superfice=Superfice;
            _Attività=Attività;
            _Orari=Orari;
            _Entrata=Entrata;
            _Attesa=Attesa;
            _Riordino=Riordino;
            _Studi=Studi;
            _Opt=Opt;
            _Privato=Privato;
            _Insonorizzato=Insonorizzato;
            _Deposito=Deposito;
            _Spogliatoio=Spogliatoio;
            _Igienici=Igienici;
            _IdSede=IdSede;
            _IdDichiarazione=IdDichiarazione;
            _nMax=nMax;
        }
        /// <summary>
        /// The three help texts are fixed strings and do not depend on the instance.
        /// </summary>
        public string GetAiuto1()
        {   
            return "Inserire i dati richiesti per la sede dello studio in cui vengono svolte attività oggetto della presente valutazione del rischio. Si ricorda che per eventuali altri sedi operative, anche se riconducibili allo stesso Datore di Lavoro, si consiglia di redigere una nuova valutazione del rischio.";
        }
        public string GetAiuto2()
        {   
            return "Inserire una breve descrizione dell’attività svolta nella sede operativa (es. Attività Odontoiatrica)";
        }
        public string GetAiuto3()
        {   
            return "Inserire i giorni e gli orari in cui lo studio è operativo o comunque sono presenti dei lavoratori.";
        }
        /// <summary>
        /// Every field is a string or an int, so the copy shares nothing mutable with this
        /// instance; a new field must be added to this call as well.
        /// </summary>
        public SedeOperativa Clone()
        {
            return new SedeOperativa( _IdSede, _IdDichiarazione, _Indirizzo, _NumeroCivico, _Cap, _Città, _Prov, _Telefono, _Fax, _Note, _Piano, _Superfice, _Attività, _Orari, _Entrata, _Attesa, _Riordino, _Studi, _Opt, _Privato, _Insonorizzato, _Deposito, _Spogliatoio, _Igienici, _nMax);
        }
        public void SetIdSede(string IdSede)
        {
            _IdSede=IdSede;
        }
        public void SetIdDichiarazione(string IdDichiarazione)
        {
            _IdDichiarazione=IdDichiarazione;
        }
        public string IdSede
        {
            get
            {
                return _IdSede;
            }
        }
        public string IdDichiarazione
        {
            get
            {
                return _IdDichiarazione;
            }
        }
        public string Indirizzo
        {
            get
            {
                return _Indirizzo;
            }
        }
        public string NumeroCivico
        {
            get
            {
                return _NumeroCivico;
            }
        }
        public string Cap
        {
            get
            {
                return _Cap;
            }
        }
        public string Città
        {
            get
            {
                return _Città;
            }
        }
        public string Prov
        {
            get
            {
                return _Prov;
            }
        }
        public string Telefono
        {
            get
            {
                return _Telefono;
            }
        }
        public string Fax
        {
            get
            {
                return _Fax;
            }
        }
        public string Note
        {
            get
            {
                return _Note;
            }
        }
        public string Piano
        {
            get
            {
                return _Piano;
            }
        }
        public string Superfice
        {
            get
            {
                return _Superfice;
            }
        }
        public string Attività
        {
            get
            {
                return _Attività;
            }
        }
        public string Orari
        {
            get
            {
                return _Orari;
            }
        }
        public int Entrata
        {
            get
            {
                return _Entrata;
            }
        }
        public int Attesa
        {
            get
            {
                return _Attesa;
            }
        }
        public int Riordino
        {
            get
            {
                return _Riordino;
            }
        }
        public int Studi
        {
            get
            {
                return _Studi;
            }
        }
        public int Opt
        {
            get
            {
                return _Opt;
            }
        }
        public int Privato
        {
            get
            {
                return _Privato;
            }
        }
        public int Insonorizzato
        {
            get
            {
                return _Insonorizzato;
            }
        }
        public int Deposito
        {
            get
            {
                return _Deposito;
            }
        }
        public int Spogliatoio
        {
            get
            {
                return _Spogliatoio;
            }
        }
        public int Igienici
        {
            get
            {
                return _Igienici;
            }
        }
        /// <summary>
        /// This property name is lower-case, unlike the other properties.
        /// </summary>
        public int nMax
        {
            get
            {
                return _nMax;
            }
        }
    }
}
