/*
 * Holds a dental practice's registration and fiscal data and checks a licence code against it.
 * Fields are set all at once, through the constructor or SetRegistrazione, and are then only read.
 * CheckToPrint validates them before printing, while GetSedeLegale and ToText reshape them for
 * other uses. The licence check hashes a fixed prefix plus practice name, province, fiscal code
 * and VAT number with SHA-1, turns each hash byte into two hex digits through ToHex and
 * ToText(double), and compares the result with the given code ignoring case. CanRun repeats that
 * check on the stored licence, so changing any of the four hashed fields after SetLicenza makes it
 * compare against a different hash.
 */
using System;
using System.Security.Cryptography;

namespace Package626
{
	/// <summary>
	/// Summary description for Registrazione.
	/// </summary>
	/// 
	[Serializable]
	public class Registrazione : Pacchetto
	{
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
		/// Every field starts as an empty string, so CheckToPrint fails on the first required field
		/// until data is set.
		/// </summary>
		public Registrazione()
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
			_Licenza="";
		}
		public Registrazione(string StudioOdontoiatrico, string Indirizzo, string NumeroCivico, string Cap, string Città, string Prov, string	Telefono, string Fax, string Cellulare, string EMail, string CodiceFiscale, 
			string PartitaIVA, string Note, string Licenza)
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
			_Licenza=Licenza;
		}
		/// <summary>
		/// Overwrites every field, _Licenza included, with no licence check; CanRun recomputes the
		/// check on each read, so a licence stored here only counts if it matches the new data.
		/// </summary>
		public void SetRegistrazione(string StudioOdontoiatrico, string Indirizzo, 
			string NumeroCivico, string Cap, string Città, string Prov, string	
			Telefono, string Fax, string Cellulare, string EMail, string CodiceFiscale, 
			string PartitaIVA, string Note, string Licenza)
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
			_Licenza=Licenza;
		}

		/// <summary>
		/// Throws on the first empty field in this order, with a message naming the field and the
		/// form section it belongs to; Note and Licenza are never checked, and a null field does
		/// not equal "" so it passes.
		/// </summary>
		public void CheckToPrint()
		{
			if(_StudioOdontoiatrico=="") throw new Exception("non è stato introdotto lo Studio Odontoiatrico in : Dati Studio - Sede Legale");
			if(_CodiceFiscale=="") throw new Exception("non è stato introdotto il Codice Fiscale in : Dati Studio - Sede Legale");
			if(_Indirizzo=="") throw new Exception("non è stato introdotto l'Indirizzo in : Dati Studio - Sede Legale");
			if(_NumeroCivico=="") throw new Exception("non è stato introdotto il Numero Civico in : Dati Studio - Sede Legale");
			if(_Cap=="") throw new Exception("non è stato introdotto il CAP in : Dati Studio - Sede Legale");
			if(_Telefono=="") throw new Exception("non è stato introdotto il Telefono in : Dati Studio - Sede Legale");
			if(_Fax=="") throw new Exception("non è stato introdotto il Fax Civico in : Dati Studio - Sede Legale");
			if(_Cellulare=="") throw new Exception("non è stato introdotto il Cellulare Civico in : Dati Studio - Sede Legale");
			if(_PartitaIVA=="") throw new Exception("non è stato introdotto il campo Partita IVA in : Dati Studio - Sede Legale");
			if(_Città=="") throw new Exception("non è stata introdotta la Città in : Dati Studio - Sede Legale");
			if(_Prov=="") throw new Exception("non è stata introdotta la Provincia in : Dati Studio - Sede Legale");
			if(_EMail=="") throw new Exception("non è stata introdotta l'E-mail in : Dati Studio - Sede Legale");
		}
		/// <summary>
		/// Copies every field, licence included, into a new instance; strings are immutable, so the
		/// copy cannot be changed through the original.
		/// </summary>
		public Registrazione Clone()
		{
			return new Registrazione(_StudioOdontoiatrico, _Indirizzo, _NumeroCivico, _Cap, _Città, _Prov, _Telefono, _Fax, _Cellulare, _EMail, _CodiceFiscale, _PartitaIVA, _Note, _Licenza);
		}

		/// <summary>
		/// Maps the fields onto a SedeLegale in constructor order, with two leading empty strings
		/// and a final 0 supplied here rather than taken from this object.
		/// </summary>
		public SedeLegale GetSedeLegale()
		{
			return new SedeLegale("", "", _StudioOdontoiatrico, _Indirizzo, _NumeroCivico, _Cap, _Città, _Prov, _Telefono, _Fax,  _Cellulare, _EMail, _CodiceFiscale, _PartitaIVA, _Note, _Licenza, 0);
		}

		public string GetAiuto()
		{
			return "inserire i dati fiscali richiesti relativi allo studio oggetto della valutazione del rischio.";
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
		/// <summary>
		/// Builds a one-line summary: name, street, number, postcode, city and province separated
		/// by single spaces, then " P. IVA " with the VAT number, " C.F. " with the fiscal code,
		/// and a closing period; phone, fax, mobile, e-mail, notes and licence are left out.
		/// </summary>
		public string ToText()
		{
			return _StudioOdontoiatrico + " " + _Indirizzo + " " + _NumeroCivico + " " + _Cap + " " + _Città + " " + _Prov + " P. IVA " + _PartitaIVA + " C.F. " + _CodiceFiscale + ".";
		}

		/// <summary>
		/// Returns true only if L equals the hash string from GeneratorNew once both are
		/// upper-cased, so a licence typed in lower-case hex is accepted; a null L throws on
		/// ToUpper.
		/// </summary>
		public bool TestLicenza(string L)
		{
			string L1 = GeneratorNew(this).ToUpper();
			string L2 = L.ToUpper();
			if(L1 == L2) return true;
			return false;
		}
		/// <summary>
		/// Stores L when it passes TestLicenza and the string "0" otherwise, so a failed attempt
		/// replaces any licence stored before.
		/// </summary>
		public void SetLicenza(string L)
		{
			if(TestLicenza(L)) _Licenza = L; else _Licenza = "0";
		}
		/// <summary>
		/// Recomputed on every read from the current fields and the stored licence; nothing is
		/// cached.
		/// </summary>
		public bool CanRun
		{
			get
			{
				return Test();
			}
		}

		/// <summary>
		/// Hashes the concatenated text and returns 40 hex characters, two per SHA-1 byte.
		/// ASCIIEncoding turns each non-ASCII character into '?', so names that differ only in
		/// accented letters give the same hash.
		/// </summary>
		private string GeneratorNew(Registrazione I)
		{
			string Parola = "LICENSE_SALT_PLACEHOLDER" + I._StudioOdontoiatrico +  I.Prov + 
				I.CodiceFiscale + I.PartitaIVA;
			string StringaHashata = "";

			SHA1 sha1 = new SHA1Managed();
			sha1.Initialize();
			byte[] DatiDaHashare = (new System.Text.ASCIIEncoding()).
				GetBytes(Parola);

			// ComputeHash returns the digest and also leaves it in sha1.Hash, which the next line
			// reads.
			sha1.ComputeHash(DatiDaHashare);
			byte[] StringaDopoHash= sha1.Hash;

			// Each byte passes through double only because ToHex takes a double; values stay
			// within 0–255, so each byte yields exactly two characters.
			for(int i=0;i<StringaDopoHash.Length;i++)
				StringaHashata +=
					ToHex(System.Convert.ToDouble(StringaDopoHash[i]));
			return StringaHashata;
        }
        
		/// <summary>
		/// Converts a non-negative whole value to upper-case hex by repeated division by 16,
		/// prepending each remainder as a digit, then pads to at least two characters. Example: 171
		/// gives remainder 11 ("B"), then 10 ("A"), so "AB"; 5 gives "5", padded to "05"; 0 never
		/// enters the loop and becomes "00". A negative input is made positive first, and values of
		/// 256 or more return more than two digits.
		/// </summary>
		public string ToHex(double i)
		{
			int Cifra = 5;
			string HexString = "";

			if (i < 0) i = -i;
			while (i > 0)
			{
				Cifra = (int) (i % 16);
				HexString = ToText(Cifra) + HexString;
				// The cast truncates, so 171/16 = 10.6875 becomes 10, and the loop ends once the
				// value reaches 0.
				i = (int) (((double) i) / 16);
			}
			if (HexString.Length == 1) HexString = "0" + HexString;
			if (HexString.Length == 0) HexString = "00";
			return HexString;
		}

		/// <summary>
		/// Maps one hex digit value to its character: values below 10 via ToString, 10–15 to A–F,
		/// and anything else to an empty string.
		/// </summary>
		public string ToText(double K)
		{
			if( K < 10) return K.ToString();
			else if(K == 10) return "A";
			else if(K == 11) return "B";
			else if(K == 12) return "C";
			else if(K == 13) return "D";
			else if(K == 14) return "E";
			else if(K == 15) return "F";
			else return "";
		}

		/// <summary>
		/// Same check as CanRun: the stored licence against a fresh hash of the current fields.
		/// </summary>
		public bool Test()
		{
			if(TestLicenza(_Licenza)) return true;
			else return false;
		}
	}
}
