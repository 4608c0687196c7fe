/*
 * Holds one employer record: two ids, personal data, three professional flags and a free-text
 * Altro. The register uses CompareTo to reject duplicates, matching records by surname, name,
 * birthplace and birth date without its time, and it stores the copy that Clone makes.
 * GetQualifica joins the set titles and Altro into one display string.
 */
using System;

namespace Package626
{
	[Serializable]
	public class DatoreLavoro:Pacchetto
	{
		private string _IdDatore;
		private string _IdDichiarazione;
		private string _Cognome;
		private string _Nome;
		private string _LuogoNascita;
		private DateTime _DataNascita;
		private bool _Odontoiatra;
		private bool _MedicoChirurgo;
		private bool _Specialista;
		private string _Altro;
		/// <summary>
		/// String comparison is ordinal and case-sensitive; the ids, the flags and Altro play no
		/// part.
		/// </summary>
		public bool CompareTo(DatoreLavoro A)
		{
			if(this._Cognome==A.Cognome && this._Nome==A.Nome)
				if(this._DataNascita.Date==A.DataNascita.Date && this._LuogoNascita==A.LuogoNascita)
					return true;
			return false;
		}
		public DatoreLavoro(string IdDatore,string IdDichiarazione,string Cognome,string Nome,string LuogoNascita,DateTime DataNascita,bool Odontoiatra,bool MedicoChirurgo,bool Specialista,string Altro)
		{
			this._Cognome=Cognome;
			this._Nome=Nome;
			this._LuogoNascita=LuogoNascita;
			this._DataNascita=DataNascita;
			this._Odontoiatra=Odontoiatra;
			this._MedicoChirurgo=MedicoChirurgo;
			this._Specialista=Specialista;
			this._Altro=Altro;
			this._IdDatore=IdDatore;
			this._IdDichiarazione=IdDichiarazione;
		}
		public DatoreLavoro Clone()
		{
			return new DatoreLavoro(this._IdDatore,this._IdDichiarazione,this._Cognome,this._Nome,this._LuogoNascita,this._DataNascita,this._Odontoiatra,this._MedicoChirurgo,this._Specialista,this._Altro);
		}
		public void SetIdDatore(string IdDatore)
		{
			this._IdDatore=IdDatore;
		}
		public void SetIdDichiarazione(string IdDichiarazione)
		{
			this._IdDichiarazione=IdDichiarazione;
		}
		/// <summary>
		/// Overwrites all fields in place, including both ids.
		/// </summary>
		public void SetDatoreLavoro(string IdDatore,string IdDichiarazione,string Cognome,string Nome,string LuogoNascita,DateTime DataNascita,bool Odontoiatra,bool MedicoChirurgo,bool Specialista,string Altro)
		{
			this._Cognome=Cognome;
			this._Nome=Nome;
			this._LuogoNascita=LuogoNascita;
			this._DataNascita=DataNascita;
			this._Odontoiatra=Odontoiatra;
			this._MedicoChirurgo=MedicoChirurgo;
			this._Specialista=Specialista;
			this._Altro=Altro;
			this._IdDatore=IdDatore;
			this._IdDichiarazione=IdDichiarazione;
		}
		/// <summary>
		/// Each set flag appends its title followed by a separator. If Altro is non-empty it
		/// follows the last separator; otherwise the final two characters are cut. Example: with
		/// Odontoiatra and Specialista set and Altro empty, the string "Odontoiatra - Specialista
		/// in Odontoiatria -" is trimmed to "Odontoiatra - Specialista in Odontoiatria". With no
		/// flag set and Altro empty, the result is empty. Altro must not be null, since its Length
		/// is read.
		/// </summary>
		public string GetQualifica()
		{
			string Out="";
			if(this._Odontoiatra)
				Out=Out+"Odontoiatra - ";
			if(this._MedicoChirurgo)
				Out=Out+"Medico Chirurgo - ";
			if(this._Specialista)
				Out=Out+"Specialista in Odontoiatria -";
			if(this._Altro.Length>0)
				Out=Out+Altro;
			else if(Out.Length>=2)
				return Out.Substring(0,Out.Length-2);
			return Out;			
		}
		public string IdDatore{get{return this._IdDatore;}}
		public string IdDichiarazione{get{return this._IdDichiarazione;}}
		public string Cognome{get{return this._Cognome;}}
		public string Nome{get{return this._Nome;}}
		public string LuogoNascita{get{return this._LuogoNascita;}}
		public DateTime  DataNascita{get{return this._DataNascita;}}
		public string Altro{get{return this._Altro;}}
		public bool Odontoiatra{get{return this._Odontoiatra;}}
		public bool MedicoChirurgo{get{return this._MedicoChirurgo;}}
		public bool Specialista{get{return this._Specialista;}}
	}
}
