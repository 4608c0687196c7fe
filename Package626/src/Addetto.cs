/*
 * Defines person records built on an empty serializable base class, Pacchetto, in two forms with
 * identical fields and behaviour: AddettoAI and AddettoPS. Each record holds two ids, personal
 * data, a role and a training note. These are set all at once by the constructor or the Set
 * method, while IdDichiarazione and IdAddetto can also be changed alone. The register classes use
 * CompareTo to decide whether two records are the same person, and they store the independent copy
 * that Clone makes.
 */
using System;

namespace Package626
{
	[Serializable]
	public class Pacchetto
	{
		/// <summary>
		/// Marked Serializable because binary serialization of the derived classes requires every
		/// base class to be serializable as well.
		/// </summary>
		public Pacchetto():base() {} 
	}
	[Serializable]
	public class AddettoAI:Pacchetto
	{
		private string _IdAddetto;
		private string _IdDichiarazione;
		private string _Cognome;
		private string _Nome;
		private string _Qualifica;
		private string _LuogoNascita;
		private string _Formazione;
		private DateTime _DataNascita;
		public AddettoAI(string IdAddetto,string IdDichiarazione,string Cognome,string Nome,string Qualifica,string LuogoNascita,DateTime DataNascita,string Formazione)
		{
			this._Cognome=Cognome;
			this._Nome=Nome;
			this._Qualifica=Qualifica;
			this._LuogoNascita=LuogoNascita;
			this._DataNascita=DataNascita;
			this._Formazione=Formazione;
			this._IdDichiarazione=IdDichiarazione;
			this._IdAddetto=IdAddetto;
		}
		/// <summary>
		/// Overwrites every field in place, including both ids; a record already held in a register
		/// is changed there too.
		/// </summary>
		public void SetAddettoAI(string IdAddetto,string IdDichiarazione,string Cognome,string Nome,string Qualifica,string LuogoNascita,DateTime DataNascita,string Formazione)
		{
			this._Cognome=Cognome;
			this._Nome=Nome;
			this._Qualifica=Qualifica;
			this._LuogoNascita=LuogoNascita;
			this._DataNascita=DataNascita;
			this._Formazione=Formazione;
			this._IdDichiarazione=IdDichiarazione;
			this._IdAddetto=IdAddetto;
		}
		/// <summary>
		/// Two records match when surname, name, birthplace and the date part of the birth date are
		/// equal; the time of day, the ids, Qualifica and Formazione are ignored. String comparison
		/// is ordinal and case-sensitive, so "Rossi" and "ROSSI" count as different people. A null
		/// argument throws NullReferenceException.
		/// </summary>
		public bool CompareTo(AddettoAI A)
		{
			if(this._Cognome==A.Cognome && this._Nome==A.Nome)
				if(this._DataNascita.Date==A.DataNascita.Date && this._LuogoNascita==A.LuogoNascita)
					return true;
			return false;
		}
		/// <summary>
		/// Strings are immutable and DateTime is a value type, so the copy shares no mutable state
		/// with the original.
		/// </summary>
		public AddettoAI Clone()
		{
			return new AddettoAI(this._IdAddetto,this._IdDichiarazione,this._Cognome,this._Nome,this._Qualifica,this._LuogoNascita,this._DataNascita,this._Formazione);
		}
		/// <summary>
		/// The register's SetIdDichiarazione calls this to tag every stored record with one
		/// declaration id.
		/// </summary>
		public void SetIdDichiarazione(string Id)
		{
			this._IdDichiarazione=Id;
		}
		public void SetIdAddetto(string Id)
		{
			this._IdAddetto=Id;
		}
		public string IdDichiarazione{get{return this._IdDichiarazione;}}
		public string IdAddetto{get{return this._IdAddetto;}}
		public string Cognome{get{return this._Cognome;}}
		public string Nome{get{return this._Nome;}}
		public string Qualifica{get{return this._Qualifica;}}
		public string LuogoNascita{get{return this._LuogoNascita;}}
		public DateTime  DataNascita{get{return this._DataNascita;}}
		public string Formazione{get{return this._Formazione;}}
	}
	[Serializable]
	public class AddettoPS:Pacchetto
	{
		private string _IdAddetto;
		private string _IdDichiarazione;
		private string _Cognome;
		private string _Nome;
		private string _Qualifica;
		private string _LuogoNascita;
		private string _Formazione;
		private DateTime _DataNascita;
		public AddettoPS(string IdAddetto,string IdDichiarazione,string Cognome,string Nome,string Qualifica,string LuogoNascita,DateTime DataNascita,string Formazione)
		{
			this._Cognome=Cognome;
			this._Nome=Nome;
			this._Qualifica=Qualifica;
			this._LuogoNascita=LuogoNascita;
			this._DataNascita=DataNascita;
			this._Formazione=Formazione;
			this._IdDichiarazione=IdDichiarazione;
			this._IdAddetto=IdAddetto;
		}
		public void SetAddettoPS(string IdAddetto,string IdDichiarazione,string Cognome,string Nome,string Qualifica,string LuogoNascita,DateTime DataNascita,string Formazione)
		{
			this._Cognome=Cognome;
			this._Nome=Nome;
			this._Qualifica=Qualifica;
			this._LuogoNascita=LuogoNascita;
			this._DataNascita=DataNascita;
			this._Formazione=Formazione;
			this._IdDichiarazione=IdDichiarazione;
			this._IdAddetto=IdAddetto;
		}
		/// <summary>
		/// Uses the same rule as AddettoAI.CompareTo: surname, name, birthplace and birth date
		/// without its time must all match.
		/// </summary>
		public bool CompareTo(AddettoPS A)
		{
			if(this._Cognome==A.Cognome && this._Nome==A.Nome)
				if(this._DataNascita.Date==A.DataNascita.Date && this._LuogoNascita==A.LuogoNascita)
					return true;
			return false;
		}
		public AddettoPS Clone()
		{
			return new AddettoPS(this._IdAddetto,this._IdDichiarazione,this._Cognome,this._Nome,this._Qualifica,this._LuogoNascita,this._DataNascita,this._Formazione);
		}
		public void SetIdDichiarazione(string Id)
		{
			this._IdDichiarazione=Id;
		}
		public void SetIdAddetto(string Id)
		{
			this._IdAddetto=Id;
		}
		public string IdDichiarazione{get{return this._IdDichiarazione;}}
		public string IdAddetto{get{return this._IdAddetto;}}
		public string Cognome{get{return this._Cognome;}}
		public string Nome{get{return this._Nome;}}
		public string Qualifica{get{return this._Qualifica;}}
		public string LuogoNascita{get{return this._LuogoNascita;}}
		public DateTime  DataNascita{get{return this._DataNascita;}}
		public string Formazione{get{return this._Formazione;}}
	}
}
