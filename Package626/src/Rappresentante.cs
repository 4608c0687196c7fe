/*
 * Holds a representative's personal and address details as read-only strings, created either empty
 * or from ten given values, with Clone giving a separate copy.
 */
using System;

namespace Package626
{
	/// <summary>
	/// Marked serializable so the runtime serializers can write instances along with their private
	/// fields.
	/// </summary>
	[Serializable()]
	public class Rappresentante:Pacchetto
	{
		private string _CognomeNome;
		private string _LuogoNascita;
		private string _DataNascita;
		private string _Residenza;
		private string _Indirizzo;
		private string _NumeroCivico;
		private string _CAP;
		private string _Città;
		private string _Prov;
		private string _CodiceFiscale;

		/// <summary>
		/// Every field starts as an empty string, so the getters of a default instance never return
		/// null.
		/// </summary>
		public Rappresentante() : base() 
		{
			_CognomeNome = "";
			_LuogoNascita = "";
			_DataNascita = "";
			_Residenza = "";
			_Indirizzo = "";
			_NumeroCivico = "";
			_CAP = "";
			_Città = "";
			_Prov = "";
			_CodiceFiscale = "";
		}

		/// <summary>
		/// Stores the arguments as given, with no checks; a null argument makes the matching getter
		/// return null.
		/// </summary>
		public Rappresentante(string CognomeNome,
		                      string LuogoNascita,
		                      string DataNascita,
		                      string Residenza,
		                      string Indirizzo,
		                      string NumeroCivico,
		                      string CAP,
		                      string Città,
		                      string Prov,
		                      string CodiceFiscale) : base() 
		{
			_CognomeNome	 =	CognomeNome;
			_LuogoNascita	 =	LuogoNascita;
			_DataNascita	 =	DataNascita;
			_Residenza		 =	Residenza;
			_Indirizzo		 =	Indirizzo;
			_NumeroCivico	 =	NumeroCivico;
			_CAP			 =	CAP;
			_Città			 =	Città;
			_Prov			 =	Prov;
			_CodiceFiscale	 =	CodiceFiscale;
		}
		
		/// <summary>
		/// Builds a new instance from the same ten values through the full constructor; sharing the
		/// strings is harmless because strings are immutable.
		/// </summary>
		public Rappresentante Clone()
		{
			return new Rappresentante(_CognomeNome,_LuogoNascita,_DataNascita,_Residenza,_Indirizzo,_NumeroCivico,_CAP,_Città,_Prov,_CodiceFiscale);
		}
		
		/// <summary>
		/// All properties are read-only, so the values are fixed at construction.
		/// </summary>
		public string CognomeNome
		{
			get {return _CognomeNome;}
		}

		public string LuogoNascità
		{
			get {return _LuogoNascita;}
		}
		
		public string DataNascita
		{
			get {return _DataNascita;}
		}

		public string Residenza
		{
			get {return _Residenza;}
		}

		public string Indirizzo
		{
			get {return _Indirizzo;}
		}

		public string NumeroCivico
		{
			get {return _NumeroCivico;}
		}

		public string CAP
		{
			get {return _CAP;}
		}

		public string Città
		{
			get {return _Città;}
		}

		public string Prov
		{
			get {return _Prov;}
		}

		public string CodiceFiscale
		{
			get {return _CodiceFiscale;}
		}
	}
}
