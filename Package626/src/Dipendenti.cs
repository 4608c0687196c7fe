/*
 * Keeps a register of Dipendente records along with the distinct job roles, contract types and
 * qualifications found among them, plus one VociStatistica per category. Add stores a copy of the
 * worker, updates the three distinct lists, and passes the three values to the matching
 * VociStatistica. RemoveAt reverses the VociStatistica step and then calls Refresh to rebuild the
 * distinct lists from the remaining workers. The filter methods and Clone build a new Dipendenti
 * through Add, so every result holds its own copies and its own lists.
 */
using System;
using System.Collections;
namespace Package626
{
	/// <summary>
	/// Descrizione di riepilogo per Dipendenti.
	/// </summary>
	[Serializable]
	public class Dipendenti
	{
		/// <summary>
		/// Holds copies made in Add, so outside changes to the passed Dipendente do not reach the
		/// register.
		/// </summary>
		private ArrayList _Registro;//registro dei lavoratori dipendenti
		/// <summary>
		/// Distinct values kept in order of first appearance, so the index used by
		/// ExtractMansione(int) follows that order.
		/// </summary>
		private ArrayList _Mansioni;//registro delle mansioni svolte tra i lavoratori dipendenti
		private ArrayList _Contratti;//registro dei contratti utilizzati tra i lavoratori dipendenti
		private ArrayList _Qualifiche;//registro delle qualifiche presenti tra i lavoratori dipendenti

		/// <summary>
		/// Updated only by Add and RemoveAt, never rebuilt by Refresh.
		/// </summary>
		private VociStatistica _Mans;
		private VociStatistica _Qual;
		private VociStatistica _Cont;

		public Dipendenti()
		{
			_Registro = new ArrayList();
			_Mansioni = new ArrayList();
			_Contratti = new ArrayList();
			_Qualifiche = new ArrayList();
			_Mans = new VociStatistica();
			_Qual = new VociStatistica();
			_Cont = new VociStatistica();
		}

		/// <summary>
		/// Returns the stored instance rather than a copy, so changes made through it alter the
		/// register. An index out of range throws ArgumentOutOfRangeException.
		/// </summary>
		public Dipendente Extract( int i)
		{
			return (Dipendente)_Registro[i];
		}

		public void Add( Dipendente S)
		{
			_Registro.Add((Dipendente)S.Clone());
			AddMansione(S.Mansione);
			AddContratto(S.TipoContratto);
			AddQualifica(S.Qualifica);
			_Mans.Add(S.Mansione);
			_Cont.Add(S.TipoContratto);
			_Qual.Add(S.Qualifica);
		}
		

		/// <summary>
		/// Rebuilds only the distinct lists, so a value that no worker uses any more is dropped.
		/// The VociStatistica objects are left unchanged.
		/// </summary>
		public void Refresh()
		{

			_Mansioni = new ArrayList();
			_Contratti = new ArrayList();
			_Qualifiche = new ArrayList();

			for ( int i=0; i<_Registro.Count; i++)
			{
				Dipendente D = Extract(i);
				AddMansione(D.Mansione);
				AddContratto(D.TipoContratto);
				AddQualifica(D.Qualifica);
			}
		}

		/// <summary>
		/// Works through Extract, so the identifier is written into the stored workers themselves.
		/// </summary>
		public void SetIdDichiarazione( string Id)
		{
			for ( int i=0; i<this._Registro.Count; i++)
				Extract(i).SetIdDichiarazione(Id);
		}
		
		/// <summary>
		/// Linear duplicate check with string ==, which compares by value and is case-sensitive. A
		/// null value matches an earlier null, so at most one null is kept.
		/// </summary>
		public void AddMansione(string A)
		{
			for ( int i=0; i<_Mansioni.Count; i++)
				if ( (string)_Mansioni[i]==A) return;
			_Mansioni.Add(A);
		}

		public void AddQualifica(string A)
		{
			for ( int i=0; i<_Qualifiche.Count; i++)
				if ( (string)_Qualifiche[i]==A) return;
			_Qualifiche.Add(A);
		}

		public void AddContratto(string A)
		{
			for ( int i=0; i<_Contratti.Count; i++)
				if ( (string)_Contratti[i]==A) return;
			_Contratti.Add(A);
		}
		
		/// <summary>
		/// Each match goes through Add, so the result holds fresh copies and its own distinct lists
		/// and VociStatistica.
		/// </summary>
		public Dipendenti ExtractMansione(string A)
		{
			Dipendenti D = new Dipendenti();
			for ( int i=0; i<_Registro.Count; i++)
				if ( Extract(i).Mansione==A) D.Add(Extract(i));

			return D;

		}

		/// <summary>
		/// Keeps the workers whose PC4 flag is true.
		/// </summary>
		public Dipendenti ExtractVDT()
		{
			Dipendenti D = new Dipendenti();
			for ( int i=0; i<this._Registro.Count; i++)
				if ( Extract(i).PC4) D.Add(Extract(i));

			return D;
		}
		public Dipendenti ExtractContratto(string A)
		{
			Dipendenti D = new Dipendenti();
			for ( int i=0; i<_Registro.Count; i++)
				if ( Extract(i).TipoContratto==A) D.Add(Extract(i));

			return D;
		}

		public Dipendenti ExtractQualifica(string A)
		{
			Dipendenti D = new Dipendenti();
			for ( int i=0; i<_Registro.Count; i++)
				if ( Extract(i).Qualifica==A) D.Add(Extract(i));

			return D;
		}

		public string ExtractMansione(int i)
		{
			return (string)_Mansioni[i];
		}

		public string ExtractContratto(int i)
		{
			return (string)_Contratti[i];
		}

		public string ExtractQualifica(int i)
		{
			return (string)_Qualifiche[i];
		}

		public Dipendenti Clone()
		{
			Dipendenti D = new Dipendenti();
			for ( int i=0; i<_Registro.Count; i++)
				D.Add(this.Extract(i));

			return D;
		}

		public int CountMansioni
		{
			get
			{
				return _Mansioni.Count;
			}
		}

		public int CountContratti
		{
			get
			{
				return _Contratti.Count;
			}
		}

		public int CountQualifiche
		{
			get
			{
				return _Qualifiche.Count;
			}
		}
		/// <summary>
		/// Exact comparison, so a null or differently cased nationality is also counted.
		/// </summary>
		public int ExtractLavStranieri()
		{
			int k  = 0;

			for ( int i=0; i<_Registro.Count; i++)
				if ( Extract(i).Nazionalità!="Italiana") k++;

			return k;
		}

		/// <summary>
		/// Finds the earliest birth date before K, starting from K itself, so an empty register
		/// gives 0. Only years are subtracted: a birth in December and a K in January fifty years
		/// later gives 50.
		/// </summary>
		public int ExtractEtàM(DateTime K)
		{
			DateTime d = K;

			for ( int i=0; i<_Registro.Count; i++)
				if ( Extract(i).DataNascita<d) d = Extract(i).DataNascita;

			return K.Year - d.Year;
		}

		public void CheckToPrint()
		{
			if (_Registro.Count==0) throw new Exception("non sono stati introdotti i lavoratori subordinati");
		}

		/// <summary>
		/// Finds the latest birth date, starting from the 1800 sentinel, so an empty register gives
		/// K.Year minus 1800. Like ExtractEtàM, this ignores months and days.
		/// </summary>
		public int ExtractEtàm(DateTime K)
		{
			DateTime d = new DateTime(1800,1,1);

			for ( int i=0; i<_Registro.Count; i++)
				if ( Extract(i).DataNascita>d) d = Extract(i).DataNascita;

			return K.Year - d.Year;
		}

		public string GetAiuto()
		{
			return "Ai sensi del D.Lgs. 81/2008 art. 2 comma 1 lettera a si definisce “lavoratore”: persona che, indipendentemente dalla tipologia contrattuale, svolge un'attività' lavorativa nell'ambito dell'organizzazione di un datore di lavoro pubblico o privato, con o senza retribuzione, anche al solo fine di apprendere un mestiere, un'arte o una professione, esclusi gli addetti ai servizi domestici e familiari. Al lavoratore così definito è equiparato: il socio lavoratore di cooperativa o di società, anche di fatto, che presta la sua attività per conto delle società e dell'ente stesso; l'associato in partecipazione di cui all'articolo 2549, e seguenti del codice civile; il soggetto beneficiario delle iniziative di tirocini formativi e di orientamento di cui all'articolo 18 della legge 24 giugno 1997, n. 196, e di cui a specifiche disposizioni delle leggi regionali promosse al fine di realizzare momenti di alternanza tra studio e lavoro o di agevolare le scelte professionali mediante la conoscenza diretta del mondo del lavoro; l'allievo degli istituti di istruzione ed universitari e il partecipante ai corsi di formazione professionale nei quali si faccia uso di laboratori, attrezzature di lavoro in genere, agenti chimici, fisici e biologici, ivi comprese le apparecchiature fornite di videoterminali limitatamente ai periodi in cui l'allievo sia effettivamente applicato alla strumentazioni o ai laboratori in questione; il volontario, come definito dalla legge 1° agosto 1991, n. 266; i volontari del Corpo nazionale dei vigili del fuoco e della protezione civile; il volontario che effettua il servizio civile; il lavoratore di cui al decreto legislativo 1° dicembre 1997, n. 468, e successive modificazioni.";
		}

		public string GetAiuto2()
		{
			return "Ai sensi del Titolo VII “Attrezzature munite di videoterminali” del D.Lgs. 81/2008, i lavoratori addetti all’uso di videoterminali in modo sistematico o abituale, ove raggiungano la soglia delle venti ore settimanali, detratte le pause, devono essere sottoposti a sorveglianza sanitaria che, fatti salvi i casi particolari che richiedono una frequenza diversa stabilita dal medico competente, con cadenza biennale per i lavoratori classificati come idonei con prescrizioni o limitazioni o per quelli che abbiano compiuto il cinquantesimo anno di età; quinquennale negli altri casi.";
		}
		
		
		/// <summary>
		/// The copy is taken before removal so its three values can still be passed to Remove.
		/// Refresh then drops a role, contract or qualification that no remaining worker uses.
		/// </summary>
		public void RemoveAt( int i)
		{
			Dipendente D = this.Extract(i).Clone();
			_Registro.RemoveAt(i);
			_Mans.Remove(D.Mansione);
			_Cont.Remove(D.TipoContratto);
			_Qual.Remove(D.Qualifica);
			this.Refresh();
		}

		public int Count 
		{
			get
			{
				return _Registro.Count;
			}
		}

		/// <summary>
		/// Returns the live object, so changes made by the caller affect this register's
		/// statistics.
		/// </summary>
		public VociStatistica Mansioni
		{
			get
			{
				return _Mans;
			}
		}

		public VociStatistica Contratti
		{
			get
			{
				return _Cont;
			}
		}
		public VociStatistica Qualifiche
		{
			get
			{
				return _Qual;
			}
		}
	}
}
