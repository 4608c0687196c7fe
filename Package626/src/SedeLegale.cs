/*
 * Holds the registered details of a practice (name, address, phone numbers, tax codes, start year
 * and notes) plus a licence string. It checks that these details are complete for printing and
 * formats them as one line of text. The licence check hashes a fixed prefix followed by the
 * practice name, province, fiscal code and VAT number with SHA-1, then compares the 40-character
 * hex result to a given code, ignoring case. SetLicenza keeps a code only if it matches and
 * otherwise stores "0". CanRun repeats the comparison against the stored code on every read, so
 * editing any of those four fields later makes CanRun false until a code for the new values is
 * set.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Package626
{
    [Serializable]
    public class SedeLegale : Pacchetto
    {
        private string _IdSede;
        private string _IdDichiarazione;
        private string _StudioOdontoiatrico;
        private string _Indirizzo;
        private string _NumeroCivico;
        private string _Cap;
        private string _Città;
        private string _Prov;
        private string _Telefono;
        private string _Fax;
        private string _Cellulare;
        private string _EMail;
        private string _CodiceFiscale;
        private string _PartitaIVA;
        private string _Note;
        private string _Licenza;
        /// <summary>
        /// Holds the start year as an int. The value 0 means "not entered", which CheckToPrint
        /// rejects.
        /// </summary>
        private int _Inizio;

        /// <summary>
        /// All strings start as "" and _Inizio as 0, which CheckToPrint treats as missing. An empty
        /// _Licenza cannot equal the 40-character hash, so a new instance also fails the licence
        /// test.
        /// </summary>
        public SedeLegale()
        {
            _StudioOdontoiatrico="";
            _Indirizzo="";
            _NumeroCivico="";
            _Cap="";
            _Città="";
            _Prov="";
            _Telefono="";
            _Fax="";
            _Cellulare="";
            _EMail="";
            _CodiceFiscale="";
            _PartitaIVA="";
            _Note="";
            _IdSede="";
            _IdDichiarazione="";
            _Licenza="";
            _Inizio=0;
        }
        /// <summary>
        /// Takes seventeen positional arguments. Clone and SetSedeLegale use the same order, and
        /// swapping two string arguments compiles without error.
        /// </summary>
        public SedeLegale(string IdSede,
            string IdDichiarazione, 
            string StudioOdontoiatrico,
            string Indirizzo,
            string NumeroCivico,
            string Cap, 
            string Città, 
            string Prov, 
            string Telefono, 
            string Fax, 
            string Cellulare,
            string EMail, 
            string CodiceFiscale, 
            string PartitaIVA,
            string Note,
            string Licenza,
            int Inizio)
        {
            _StudioOdontoiatrico=StudioOdontoiatrico;
            _Indirizzo=Indirizzo;
            _NumeroCivico=NumeroCivico;
            _Cap=Cap;
            _Città=Città;
            _Prov=Prov;
            _Telefono=Telefono;
            _Fax=Fax;
            _Cellulare=Cellulare;
            _EMail=EMail;
            _CodiceFiscale=CodiceFiscale;
            _PartitaIVA=PartitaIVA;
            _Note=Note;
            _IdSede=IdSede;
            _IdDichiarazione=IdDichiarazione;
            _Licenza=Licenza;
            _Inizio=Inizio;
        }
        /// <summary>
        /// Overwrites every field, including _Licenza, without checking the licence, unlike
        /// SetLicenza.
        /// </summary>
        public void SetSedeLegale(string IdSede,
            string IdDichiarazione,
            string StudioOdontoiatrico,
            string Indirizzo,
            string NumeroCivico,
            string Cap,
            string Città,
            string Prov,
            string Telefono,
            string Fax,
            string Cellulare,
            string EMail,
            string CodiceFiscale,
            string PartitaIVA,
            string Note,
            string Licenza,
            int Inizio)
        {
            _StudioOdontoiatrico=StudioOdontoiatrico;
            _Indirizzo=Indirizzo;
            _NumeroCivico=NumeroCivico;
            _Cap=Cap;
            _Città=Città;
            _Prov=Prov;
            _Telefono=Telefono;
            _Fax=Fax;
            _Cellulare=Cellulare;
            _EMail=EMail;
            _CodiceFiscale=CodiceFiscale;
            _PartitaIVA=PartitaIVA;
            _Note=Note;
            _IdSede=IdSede;
            _IdDichiarazione=IdDichiarazione;
            _Licenza=Licenza;
            _Inizio=Inizio;
        }
        /// <summary>
        /// Throws at the first empty field in the listed order, so only one problem is reported per
        /// call. Note and Licenza are not checked. The year test first rejects 0 and then any value
        /// whose decimal text is not four characters long, so 1998 passes and 98 fails.
        /// </summary>
        public void CheckToPrint()
        {
            if (_StudioOdontoiatrico=="")   throw new Exception("non è stato introdotto lo Studio Odontoiatrico in : "+ "Dati Studio - Sede Legale");
            if (_CodiceFiscale=="")         throw new Exception("non è stato introdotto il Codice Fiscale in : "+ "Dati Studio - Sede Legale");
            if (_Indirizzo=="")             throw new Exception("non è stato introdotto l'Indirizzo in : "+ "Dati Studio - Sede Legale");
            if (_NumeroCivico=="")          throw new Exception("non è stato introdotto il Numero Civico in : "+ "Dati Studio - Sede Legale");
            if (_Cap=="")                   throw new Exception("non è stato introdotto il CAP in : "+ "Dati Studio - Sede Legale");
            if (_Telefono=="")              throw new Exception("non è stato introdotto il Telefono in : "+ "Dati Studio - Sede Legale");
            if (_Fax=="")                   throw new Exception("non è stato introdotto il Fax Civico in : "+ "Dati Studio - Sede Legale");
            if (_Cellulare=="")             throw new Exception("non è stato introdotto il Cellulare Civico in : "+ "Dati Studio - Sede Legale");
            if (_PartitaIVA=="")            throw new Exception("non è stato introdotto il campo Partita IVA in : "+ "Dati Studio - Sede Legale");
            if (_Città=="")                 throw new Exception("non è stata introdotta la Città in : "+ "Dati Studio - Sede Legale");
            if (_Prov=="")                  throw new Exception("non è stata introdotta la Provincia in : "+ "Dati Studio - Sede Legale");
            if (_EMail=="")                 throw new Exception("non è stata introdotta l'E-mail in : "+ "Dati Studio - Sede Legale");
            if (_Inizio==0)                 throw new Exception("non è stata introdotto l'anno di inizio attività in : "+ "Dati Studio - Sede Legale");
            if(_Inizio.ToString().Length != 4)   throw new Exception("il formato del campo 'Anno inizio attività' introdotto è errato : "+ "Dati Studio - Sede Legale");
        }
        /// <summary>
        /// All fields are strings or an int, so the copy shares nothing mutable. The licence string
        /// is copied as stored, without being checked again.
        /// </summary>
        public SedeLegale Clone()
        {
            return new SedeLegale(_IdSede, _IdDichiarazione, _StudioOdontoiatrico, _Indirizzo, _NumeroCivico, _Cap, _Città, _Prov, _Telefono, _Fax, _Cellulare, _EMail, _CodiceFiscale, _PartitaIVA, _Note, _Licenza, _Inizio);
        }
        public string GetAiuto()
        {
            return "Inserire i dati fiscali richiesti relativi allo studio oggetto della valutazione del rischio. È importante completare tutti i campi.";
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
        public string StudioOdontoiatrico
        {
            get
            {
                return _StudioOdontoiatrico;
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
        public string Cellulare
        {
            get
            {
                return _Cellulare;
            }
        }
        public string EMail
        {
            get
            {
                return _EMail;
            }
        }
        public string CodiceFiscale
        {
            get
            {
                return _CodiceFiscale;
            }
        }
        public string PartitaIVA
        {
            get
            {
                return _PartitaIVA;
            }
        }
        public string Note
        {
            get
            {
                return _Note;
            }
        }
        public string Licenza
        {
            get
            {
                return _Licenza;
            }
        }
        public int Inizio
        {
            get
            {
                return _Inizio;
            }
        }
        /// <summary>
        /// Joins the fields with fixed separators. For example, A, B, 5, 12345, C, D, E, F gives "A
        /// B 5 - 12345 C (D) P. IVA E C.F. F.". Empty fields leave their separators in place.
        /// </summary>
        public string ToText()
        {
            return _StudioOdontoiatrico + " " + _Indirizzo + " " + _NumeroCivico + " - " + _Cap + " " + _Città + " (" + _Prov + ") P. IVA " + _PartitaIVA + " C.F. " + _CodiceFiscale + ".";
        }
        /// <summary>
        /// Computes the expected code from the current field values and compares the two strings
        /// upper-cased, so ab12 and AB12 match. The local _Licenza hides the field of the same
        /// name, so the field is neither read nor changed here.
        /// </summary>
        public bool TestLicenza(string L)
		{
			string _Codice = GeneratorNew(this).ToUpper();
			string _Licenza = L.ToUpper();
			if(_Codice==_Licenza)		return true;
			else						return false;
		}
		/// <summary>
		/// A rejected code is stored as "0", which can never equal the 40-character hash, so Test
		/// and CanRun return false afterwards.
		/// </summary>
		public void SetLicenza(string L)
		{
			if(TestLicenza(L))			_Licenza=L;
            else                        _Licenza=(0).ToString();
		}
		/// <summary>
		/// Recomputes the hash on every read; the result is not cached.
		/// </summary>
		public bool CanRun
		{
			get
			{
                return Test();
			}
		}
		/// <summary>
		/// The hashed text is the fixed prefix followed directly by StudioOdontoiatrico, Prov,
		/// CodiceFiscale and PartitaIVA. ASCII encoding turns any non-ASCII character, such as an
		/// accented letter, into '?' before hashing. Each of the 20 hash bytes becomes two hex
		/// digits, giving 40 characters.
		/// </summary>
		string GeneratorNew(SedeLegale I)
		{
			string cryptoValue="";
            
            string plainText  ="LICENSE_SALT_PLACEHOLDER" +I._StudioOdontoiatrico+I.Prov+I.CodiceFiscale+I.PartitaIVA;

			HashAlgorithm algorithm = new SHA1Managed();
			algorithm.Initialize();
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(plainText);

			// The return value of ComputeHash is ignored; the same bytes are read back from the
			// Hash property on the next line.
			algorithm.ComputeHash(bytes);
			byte[] Arry = algorithm.Hash;
			
			for (int i = 0; i < Arry.Length; i++)
				cryptoValue += ToHex(Convert.ToDouble(Arry[i]));

			return cryptoValue;
		}
		/// <summary>
		/// Turns a whole number into upper-case hex by repeated division by 16, putting each
		/// remainder in front, then pads the result to at least two digits. For a byte, 10 gives
		/// "A" padded to "0A", 255 gives "FF", and 0 skips the loop and gives "00". Negative input
		/// is made positive first.
		/// </summary>
		public string ToHex(double i)
		{
			string hexvalue="";
			double r;
			if(i<0) i=-i;
			while(i>0)
			{
				r=i%16;
				hexvalue=ToText(r)+hexvalue;
				// The cast happens before the division, so this is integer division: 255 becomes
				// 15 and then 0.
				i=(int)i/16;
			}
			if(hexvalue.Length==1) hexvalue="0"+hexvalue;
			if(hexvalue.Length==0) hexvalue="00";
			return hexvalue;
		}
		/// <summary>
		/// Maps one digit value from 0 to 15 to its hex character. Values below 10 print as
		/// themselves, and anything above 15 gives an empty string.
		/// </summary>
		public string ToText(double K)
		{
			if(K<10)	return K.ToString();
			else if(K==10) return "A";
			else if(K==11) return "B";
			else if(K==12) return "C";
			else if(K==13) return "D";
			else if(K==14) return "E";
			else if(K==15) return "F";
			else return "";
		}
		/// <summary>
		/// Checks the stored licence against the current field values.
		/// </summary>
		public bool Test()
		{
			if(TestLicenza(_Licenza))	return true;
			else						return false;
		}
    }
}
