/*
 * Holds one declaration made up of many section objects: sites, company roles, employers,
 * managers, employees, named safety figures, answer sets, meetings, obligations, an injury
 * register and outsourcing entries. Each section comes in as a clone through the full constructor
 * or a setter, and goes out as the live stored reference through the getters. SetId pushes the
 * declaration id down into almost every section, and CheckToPrint runs the per-section print
 * checks in a fixed order. The candidate builders copy people from the employer, manager and
 * employee lists into new lists of employers, fire-safety staff or first-aid staff. Dichiarazioni
 * keeps a list of cloned declarations, and Dipendente and Dirigente are the person records used by
 * those lists.
 */
using System;
using System.Collections;
using System.Windows.Forms;
namespace Package626
{
	/// <summary>
	/// Descrizione di riepilogo per Dichiarazione.
	/// </summary>
    // -------------------------------------------------------- Dichiarazione
	[Serializable]
	public class Dichiarazione
	{
		// ----------------------------------------------------------- Dati
		private string _IdDichiarazione;
		/// <summary>
		/// Set to the current time by the parameterless constructor and replaced only through
		/// SetData or the two constructors that take a date.
		/// </summary>
		private DateTime _Data;
		/// <summary>
		/// Every section field is given a non-null object by all three constructors and by Clear,
		/// so the methods below call into the sections without null checks.
		/// </summary>
		private SedeLegale _SedeLegale;
        private SedeOperativa _SedeOperativa;
		private PosizioniAziendali _Aziendali;
        private DatoriLavoro _Datori;
        private Dirigenti _Dirigenti;
        private Dipendenti _Dipendenti;
        private RSPP _RSPP;
        private RappresentanteLavoratori _Rappresentante;
        private Medico _Medico;
        private AddettiPS _AddettiPS;
        private AddettiAI _AddettiAI;
        private RgInfortuni _RGInfortuni;
        private VociOutsourcing _Outsourcing;
        private Soci _Soci;
        //
        private RisposteDoc _RisposteDoc;
        /// <summary>
        /// Answer and checklist sections; only _Adempimenti among them takes part in CheckToPrint,
        /// but all of them receive the id in SetId.
        /// </summary>
        private RisposteAT _RisposteAT;
        private RisposteAM _RisposteAM;
        private RisposteAI _RisposteAI;
        private RispostePS _RispostePS;
        private RisposteRI _RisposteRI;
        private Riuniti _Riuniti;
        private Adempimenti _Adempimenti;

        // ------------------------------------------------------- COSTRUTTORE DI DEFAULT Public Dichiarazione()
		public Dichiarazione()
		{
            // The id starts as an empty string and the date as the moment of construction;
            // sections are created empty and carry no declaration id until SetId is called.
            _IdDichiarazione = "";
            //
            _Soci = new Soci();
            _Aziendali = new PosizioniAziendali();
            _SedeLegale = new SedeLegale();
            _SedeOperativa = new SedeOperativa();
            _Datori = new DatoriLavoro();
            _Dirigenti = new Dirigenti();
            _Dipendenti = new Dipendenti();
            _RSPP = new RSPP();
            _Rappresentante = new RappresentanteLavoratori();
            _Medico = new Medico();
            _AddettiAI = new AddettiAI();
            _AddettiPS = new AddettiPS();
			//
			_Data = DateTime.Now;
			//
			_RisposteDoc = new RisposteDoc();
			_RisposteAT = new RisposteAT();
			_RisposteAM = new RisposteAM();
			_RisposteAI = new RisposteAI();
			_RispostePS = new RispostePS();
			_RisposteRI = new RisposteRI();
			_Riuniti = new Riuniti();
			_Adempimenti = new Adempimenti();
			_RGInfortuni = new RgInfortuni();
            _Outsourcing = new VociOutsourcing();
		}
        public void Clear()
        {
            // Replaces every section with a new empty object but keeps _IdDichiarazione and _Data.
            // No id is pushed into the new sections here, so call SetId again if they must carry
            // the declaration id.
            _Soci = new Soci();
            _Aziendali = new PosizioniAziendali();
            _SedeLegale = new SedeLegale();
            _SedeOperativa = new SedeOperativa();
            _Datori = new DatoriLavoro();
            _Dirigenti = new Dirigenti();
            _Dipendenti = new Dipendenti();
            _RSPP = new RSPP();
            _Rappresentante = new RappresentanteLavoratori();
            _Medico = new Medico();
            _AddettiAI = new AddettiAI();
            _AddettiPS = new AddettiPS();
            _RisposteDoc = new RisposteDoc();
            _RisposteAT = new RisposteAT();
            _RisposteAM = new RisposteAM();
            _RisposteAI = new RisposteAI();
            _RispostePS = new RispostePS();
            _RisposteRI = new RisposteRI();
            _Riuniti = new Riuniti();
            _Adempimenti = new Adempimenti();
            _RGInfortuni = new RgInfortuni();
            _Outsourcing = new VociOutsourcing();
        }

        // -------------------------------------------------------------------------------- Dichiarazione (string, DateTime)
        public Dichiarazione( string Id, DateTime Data ) {
            // Same section set-up as the parameterless constructor, but with the given id and
            // date; the id is stored only on the declaration itself, not in the new sections.
            _IdDichiarazione = Id;
            _Data = Data;
			//
            _Soci = new Soci();
			_Aziendali = new PosizioniAziendali();
            _SedeLegale = new SedeLegale();
            _SedeOperativa = new SedeOperativa();
            _Datori = new DatoriLavoro();
            _Dirigenti = new Dirigenti();
            _Dipendenti = new Dipendenti();
            _RSPP = new RSPP();
            _Rappresentante = new RappresentanteLavoratori();
            _Medico = new Medico();
            _AddettiAI = new AddettiAI();
            _AddettiPS = new AddettiPS();
			//
            _RisposteDoc = new RisposteDoc();
            _RisposteAT = new RisposteAT();
            _RisposteAM = new RisposteAM();
            _RisposteAI = new RisposteAI();
            _RispostePS = new RispostePS();
            _RisposteRI = new RisposteRI();
            _Riuniti = new Riuniti();
            _Adempimenti = new Adempimenti();
            _RGInfortuni = new RgInfortuni();
            _Outsourcing = new VociOutsourcing();
        }
        //
        // -------------------------------------------------------------------------------- Dichiarazione (completo)
        public Dichiarazione( string Id, DateTime Data, SedeLegale SL, SedeOperativa SO, PosizioniAziendali PA,
            DatoriLavoro DT, Dirigenti DR, Dipendenti DP, RSPP RS, RappresentanteLavoratori RL, Medico MD, 
            AddettiPS APS, AddettiAI AAI, Soci SC, 
            RisposteDoc RDC, RisposteAT RAT, RisposteAM RAM, RisposteAI RAI, RispostePS RPS, RisposteRI RRI, Riuniti Riu, Adempimenti AD,
            RgInfortuni RG, VociOutsourcing Out) 
        {
            // Id and date are copied as given. Every section argument is cloned, so later edits to
            // the caller's objects do not reach this declaration, and a null section argument
            // fails at its Clone call.
            _IdDichiarazione = Id;
            _Data = Data;
			//
            _Soci = new Soci();
            _Aziendali = PA.Clone();
			_SedeLegale = SL.Clone();
			_SedeOperativa = SO.Clone();
			_Datori = DT.Clone();
			_Dirigenti = DR.Clone();
			_Dipendenti = DP.Clone();
			_RSPP = RS.Clone();
			_Rappresentante = RL.Clone();
			_Medico = MD.Clone();
			_AddettiAI = AAI.Clone();
			_AddettiPS = APS.Clone();
			//
			_RisposteDoc = RDC.Clone();
			_RisposteAT = RAT.Clone();
			_RisposteAM = RAM.Clone();
			_RisposteAI = RAI.Clone();
			_RispostePS = RPS.Clone();
			_RisposteRI = RRI.Clone();
			_Riuniti = Riu.Clone();
			_Adempimenti = AD.Clone();
			_RGInfortuni = RG.Clone();
            _Outsourcing = Out.Clone();
        }
        //
        // -------------------------------------------------------------------------------- SetId (string)
        // se setta l'id della dichiarazione modifica tutti i riferimenti ai dati aziendali
        public void SetId( string Id )
        {
            // Stores the id and then calls SetIdDichiarazione on each section except _Soci, so the
            // partners section never receives the id. If a section throws, the sections after it
            // in this order keep their old id while the declaration already holds the new one.
            _IdDichiarazione = Id;
            _SedeLegale.SetIdDichiarazione( Id );
            _Aziendali.SetIdDichiarazione( Id );
            _SedeOperativa.SetIdDichiarazione( Id );
            _Datori.SetIdDichiarazione( Id );
            _Dirigenti.SetIdDichiarazione( Id );
            _Dipendenti.SetIdDichiarazione( Id );
            _RSPP.SetIdDichiarazione( Id );
            _Rappresentante.SetIdDichiarazione( Id );
            _Medico.SetIdDichiarazione( Id );
            _AddettiAI.SetIdDichiarazione( Id );
            _AddettiPS.SetIdDichiarazione( Id );
            //
            _RisposteDoc.SetIdDichiarazione( Id );
            _RisposteAT.SetIdDichiarazione( Id );
            _RisposteAI.SetIdDichiarazione( Id );
            _RisposteAM.SetIdDichiarazione( Id );
            _RispostePS.SetIdDichiarazione( Id );
            _RisposteRI.SetIdDichiarazione( Id );  
            _Riuniti.SetIdDichiarazione( Id );
            _Adempimenti.SetIdDichiarazione( Id );
            _RGInfortuni.SetIdDichiarazione( Id );
            _Outsourcing.SetIdDichiarazione( Id );
		}
        // ---------------------------------------------------------- CheckToPrint
        public void CheckToPrint() {
            // Checks only the site, position, RSPP, representative, doctor, obligations, employee,
            // employer and both staff sections, in this order. The first check that throws stops
            // the sequence, so later sections go unchecked. Managers, the answer sets, meetings,
            // injury register and outsourcing are not checked here.
            try {
                _SedeLegale.CheckToPrint();
                _Aziendali.CheckToPrint();
                _SedeOperativa.CheckToPrint();
                _RSPP.CheckToPrint();
                _Rappresentante.CheckToPrint();
                _Medico.CheckToPrint();
                _Adempimenti.CheckToPrint();
                _Dipendenti.CheckToPrint();
                _Datori.CheckToPrint();
                _AddettiAI.CheckToPrint();
                _AddettiPS.CheckToPrint();
            }
            catch (Exception a) {
                // The caller gets a plain Exception holding only the message of the first failing
                // check. The original exception type and stack trace are not kept in it.
                throw new Exception( a.Message );
            }
        }
        // -------------------------------------------------------------------------------- Clone()
        public Dichiarazione Clone() {
            // Passes the live section fields to the full constructor, which clones each one, so
            // the copy shares no section objects with this declaration. Because the constructor
            // ignores its partners argument, the copy always has an empty partners section.
            return new Dichiarazione( _IdDichiarazione, _Data,
                                       _SedeLegale,_SedeOperativa,
                                       _Aziendali,_Datori,_Dirigenti,_Dipendenti,_RSPP,_Rappresentante,_Medico,
                                       _AddettiPS, _AddettiAI, new Soci(),
                                       _RisposteDoc, _RisposteAT, _RisposteAM, _RisposteAI, _RispostePS, _RisposteRI,
                                       _Riuniti,_Adempimenti,_RGInfortuni, _Outsourcing );
        }
        // -------------------------------------------------------------------------------- SetSedeLegale()
        public void SetSedeLegale( SedeLegale R ) {
            // Like every Set method that takes a section, this stores a clone, so changes the
            // caller makes afterwards are not seen here. A null argument throws when Clone is
            // called on it.
            _SedeLegale = R.Clone();
        }
        // -------------------------------------------------------------------------------- SetRisposteAT()
        public void SetRisposteAT( RisposteAT R ) {
            _RisposteAT = R.Clone();
        }
        // -------------------------------------------------------------------------------- SetAdempimenti()
        public void SetAdempimenti( Adempimenti R ) {
            _Adempimenti = R.Clone();
        }
        // ---------------------------------------------------------------- ExtractDipendenti
        // estrae gli addetti alla sicurezza dai dipendenti e dai datori di lavoro
        public DatoriLavoro ExtractDipendentiLikeDatori()  {
            Dipendente D;
            DatoreLavoro R;
            // Builds a new list with no ids and all three flags false. Employees are added first
            // and employers after them, and the list is not checked for duplicates: 3 employees
            // and 2 employers give 5 entries, the first 3 from the employees.
            DatoriLavoro DR = new DatoriLavoro();
            //
            for ( int i=0; i<_Dipendenti.Count; i++ ) {
                D = _Dipendenti.Extract(i);
                // An employee's qualification comes from its Qualifica property, while an
                // employer's comes from GetQualifica below.
                DR.Add( new DatoreLavoro( "", "", D.Cognome, D.Nome, D.LuogoNascita, D.DataNascita,
                                          false, false, false, D.Qualifica )  );
            }
            for ( int i=0; i<_Datori.Count; i++ ) {
                R = _Datori.Extract(i);
                DR.Add( new DatoreLavoro( "", "", R.Cognome, R.Nome, R.LuogoNascita, R.DataNascita, 
                                          false, false, false, R.GetQualifica() ) );
            }
            // The returned list is new, so changing it does not affect _Datori or _Dipendenti.
            return DR;
        }
        // ---------------------------------------------------------------- GetPotenzialiAI
        // estrae gli addetti alla sicurezza dai dipendenti , dai datori di lavoro e dai dirigenti
        public AddettiAI GetPotenzialiAI() {
            // Candidate fire-safety staff taken from all three people lists: employers first, then
            // managers, then employees. Only surname, name, birthplace and birth date are copied,
            // and the ids and the remaining string fields are left as empty strings. Someone who
            // appears in more than one list is added once for each list.
            AddettiAI A = new AddettiAI();
            //
            Dipendente D;
            DatoreLavoro R;
            Dirigente S;
            //
            for ( int i=0; i<_Datori.Count; i++ ) {
                R = _Datori.Extract(i);
                A.Add( new AddettoAI( "", "", R.Cognome, R.Nome, "", R.LuogoNascita, R.DataNascita, "" ) );
            }
            for ( int i=0; i<_Dirigenti.Count; i++ ) {
                S = _Dirigenti.Extract(i);
                A.Add( new AddettoAI( "", "", S.Cognome, S.Nome, "", S.LuogoNascita, S.DataNascita, "" ) );
            }
            for ( int i=0; i<_Dipendenti.Count; i++ ) {
                D = _Dipendenti.Extract(i);
                A.Add( new AddettoAI( "", "", D.Cognome, D.Nome, "", D.LuogoNascita, D.DataNascita, "" ) );
            }
            return A;
        }
        // ---------------------------------------------------------------- GetPotenzialiAIRL
        // estrae gli addetti alla sicurezza dai dirigenti e dai dipendenti
        public AddettiAI GetPotenzialiAIRL() {
            // Same copy as GetPotenzialiAI but with no employer loop: managers first, then
            // employees. With 2 managers and 4 employees the result has 6 entries, the first 2
            // from the managers.
            AddettiAI A = new AddettiAI();
            //
            Dipendente D;
            Dirigente S;
            //
            for ( int i=0; i<_Dirigenti.Count; i++ ) {
                S = _Dirigenti.Extract(i);
                A.Add( new AddettoAI( "", "", S.Cognome, S.Nome, "", S.LuogoNascita, S.DataNascita, "" ) );
            }
            for ( int i=0; i<_Dipendenti.Count; i++ ) {
                D = _Dipendenti.Extract(i);
                A.Add( new AddettoAI( "", "", D.Cognome, D.Nome, "", D.LuogoNascita, D.DataNascita, "" ) );
            }
            return A;
        }
        // ---------------------------------------------------------------- GetPotenzialiRLS
        // estrae gli addetti alla sicurezza dai dipendenti
        public AddettiAI GetPotenzialiRLS() {
            // Employees only, copied into AddettoAI entries in list order with empty ids; an empty
            // employee list gives an empty result.
            AddettiAI A = new AddettiAI();
            //
            Dipendente D;
            //
            for ( int i=0; i<_Dipendenti.Count; i++ ) {
                D = _Dipendenti.Extract(i);
                A.Add( new AddettoAI( "", "", D.Cognome, D.Nome, "", D.LuogoNascita, D.DataNascita, "" ) );
            }
            return A;
        }
        // ---------------------------------------------------------------- GetPotenzialiPS
        // estrae gli addetti al primo soccorso dai dipendenti , dai datori di lavoro e dai dirigenti
        public AddettiPS GetPotenzialiPS() {
            // Mirrors GetPotenzialiAI field for field and in the same order (employers, managers,
            // employees), but builds AddettoPS entries in an AddettiPS list.
            AddettiPS A = new AddettiPS();
            //
            Dipendente D;
            DatoreLavoro R;
            Dirigente S;
            //
            for ( int i=0; i<_Datori.Count; i++ ) {
                R = _Datori.Extract(i);
                A.Add( new AddettoPS( "", "", R.Cognome, R.Nome, "", R.LuogoNascita, R.DataNascita, "" ) );
            }
            for ( int i=0; i<_Dirigenti.Count; i++ ) {
                S = _Dirigenti.Extract(i);
                A.Add( new AddettoPS( "", "", S.Cognome, S.Nome, "", S.LuogoNascita, S.DataNascita, "" ) );
            }
            for ( int i=0; i<_Dipendenti.Count; i++ ) {
                D = _Dipendenti.Extract(i);
                A.Add( new AddettoPS( "", "", D.Cognome, D.Nome, "", D.LuogoNascita, D.DataNascita, "" ) );
            }
            return A;
        }
        // ---------------------------------------------------------------- Set SedeOperativa
		public void SetSedeOperativa( SedeOperativa R ) {
			_SedeOperativa = R.Clone();
		}
        // ---------------------------------------------------------------- Set Outsourcing
		public void SetOutsourcing( VociOutsourcing R ) {
			_Outsourcing = R.Clone();
		}
        // ---------------------------------------------------------------- Set DatiDatoriLavoro
		public void SetDatori( DatoriLavoro R ) {
			_Datori = R.Clone();
		}
        // ---------------------------------------------------------------- Set DatiDirigenti
		public void SetDirigenti( Dirigenti R ) {
			_Dirigenti = R.Clone();
		}
        // ---------------------------------------------------------------- Set DatiDipendenti
        public void SetDipendenti( Dipendenti R ) {
            _Dipendenti = R.Clone();
        }
        // ---------------------------------------------------------------- Set DatiPosizioni
		public void SetPosizioni( PosizioniAziendali R ) {
			_Aziendali = R.Clone();
		}
        // ---------------------------------------------------------------- Set Domande Doc
		public void SetRisposteDoc( RisposteDoc R ) {
			_RisposteDoc = R.Clone();
		}
        // ---------------------------------------------------------------- Set Domande AI
		public void SetRisposteAI( RisposteAI R ) {
			_RisposteAI = R.Clone();
		}
        // ---------------------------------------------------------------- Set Domande AM
		public void SetRisposteAM( RisposteAM R ) {
			_RisposteAM = R.Clone();
		}
        // ---------------------------------------------------------------- Set Data Riunione
		public void SetRiuniti( Riuniti R ) {
			_Riuniti = R.Clone();
		}
        // ---------------------------------------------------------------- Set Domande PS
		public void SetRispostePS( RispostePS R ) {
			_RispostePS = R.Clone();
		}
        // ---------------------------------------------------------------- Set Data
		public void SetData( DateTime R ) {
			// The date is stored as given with no check. As a value type it needs no clone, unlike
			// the other setters.
			_Data = R;
		}
        // ---------------------------------------------------------------- Set Domande RI
		public void SetRisposteRI( RisposteRI R ) {
			_RisposteRI = R.Clone();
		}
        // ---------------------------------------------------------------- Set RSPP
		public void SetRSPP( RSPP R ) {
			_RSPP = R.Clone();
		}
        // ---------------------------------------------------------------- Set Rappresentante
		public void SetRappresentante( RappresentanteLavoratori R ) {
			_Rappresentante = R.Clone();
		}
        // ---------------------------------------------------------------- Set Medico
		public void SetMedico( Medico R ) {
			_Medico = R.Clone();
		}
        // ---------------------------------------------------------------- Set AddettiPS
		public void SetAddettiPS( AddettiPS R ) {
			_AddettiPS = R.Clone();
		}
        // ---------------------------------------------------------------- Set RgInfortuni
		public void SetRGInforuni( RgInfortuni R ) {
			_RGInfortuni = R.Clone();
		}
        // ---------------------------------------------------------------- Set AddettiAI
		public void SetAddettiAI( AddettiAI R ) {
			_AddettiAI = R.Clone();
        }
        // ------------------------------------------------------------ Accessori
		public DateTime Data { get{ return _Data; } }
        public string Id { get { return _IdDichiarazione; } }
        /// <summary>
        /// Every getter returns the stored section object itself, not a copy, so changes made
        /// through it change this declaration. Use the Set methods to replace a section with a
        /// detached copy.
        /// </summary>
        public SedeLegale DatiSedeLegale { get{ return _SedeLegale; } }
        public PosizioniAziendali DatiPosizioniAziendali { get{ return _Aziendali; } }
        public SedeOperativa DatiSedeOperativa { get{ return _SedeOperativa; } }
        public DatoriLavoro DatiDatoriLavoro { get{ return _Datori; } }
        public Dirigenti DatiDirigenti { get{ return _Dirigenti; } }
		public VociOutsourcing Outsourcing { get{ return _Outsourcing; } }
		//
        public Dipendenti DatiDipendenti { get{ return _Dipendenti; } }
        public Riuniti DatiRiuniti { get{ return _Riuniti; } }
        public RSPP DatiRSPP { get{ return _RSPP; } }
        public RappresentanteLavoratori DatiRappresentante { get{ return _Rappresentante; } }
        public Medico DatiMedico { get{ return _Medico; } }
        public AddettiAI DatiAddettiAI { get{ return _AddettiAI; } }
        public AddettiPS DatiAddettiPS { get{ return _AddettiPS; } }
        public RisposteDoc DocRisposte { get{ return _RisposteDoc; } }
        public RisposteAT ATRisposte { get{ return _RisposteAT; } }
        public RisposteAI AIRisposte { get{ return _RisposteAI; } }
        public RisposteAM AMRisposte { get{ return _RisposteAM; } }
        public RispostePS PSRisposte { get{ return _RispostePS; } }
        public RisposteRI RIRisposte { get{ return _RisposteRI; } }
        public Adempimenti ListaAdempimenti { get{ return _Adempimenti; } }
		public RgInfortuni DatiRGInfortuni { get{ return _RGInfortuni; } }
    }
    //
    // ---------------------------------------------- Dichiarazioni
    [Serializable]
    public class Dichiarazioni
    {
        /// <summary>
        /// Untyped list; every element is a Dichiarazione, put there by Add.
        /// </summary>
        private ArrayList _Registro;

        //  ------------------------------------------------------ Costruttore Dichiarazioni
        public Dichiarazioni()
        {
            _Registro = new ArrayList();
        }

        //  ------------------------------------------------------ Add
        public void Add( Dichiarazione D )
        {
            // Stores a clone, so the caller's object and the stored entry are separate. The clone
            // drops the partners section, as Dichiarazione.Clone always does.
            _Registro.Add( D.Clone() );
        }

        //  ------------------------------------------------------ Extract
        public Dichiarazione Extract( int i )
        {
            // Returns the stored entry itself, not a copy, so edits through it change the
            // registry. An index outside 0 to Count-1 makes the ArrayList indexer throw
            // ArgumentOutOfRangeException.
            return (Dichiarazione) _Registro[i];
        }

        //  ------------------------------------------------------ Clone
        public Dichiarazioni Clone()
        {
            Dichiarazioni R = new Dichiarazioni();
            // Each entry is cloned once more by Add, so the new registry shares no declarations
            // with this one and keeps the same order.
            for ( int i=0; i<_Registro.Count; i++ ) R.Add( Extract(i) );
            return R;
        }

        //  ------------------------------------------------------ Accessori
        public int Count { get{ return _Registro.Count; } }
    }
    //
    // ------------------------------------------------------- Dipendente
    [Serializable]
    public class Dipendente : Pacchetto
    {
        //---------------------------------------------------------- Dati
        private string    _IdDichiarazione;
        private string 	  _IdDipendente;
        private string    _Cognome;
        private string    _Nome;
        private string    _LuogoNascita;
        private string    _Qualifica;
        private string    _TipoContratto;
        private string    _Sesso;
        private string    _Nazionalità;
        private string    _Mansione;
        private DateTime  _DataNascita;
        private bool      _PC4;
        private bool      _Selezionato;
        private string    _FTPT;

        // ---------------------------------------------------- COSTRUTTORE
        public Dipendente( string  IdDipendente, string IdDichiarazione, string Cognome, string Nome, string LuogoNascita, DateTime DataNascita, 
                            string Qualifica,
							string TipoContratto, string Sesso, string Nazionalità, string Mansione, bool PC4, bool Selezionato, string FTPT ){
            // Every argument is stored as given, with no validation; null strings are kept as
            // null.
            _Cognome = Cognome;
            _Nome = Nome;
            _LuogoNascita = LuogoNascita;
            _DataNascita = DataNascita;
            _Qualifica = Qualifica;
			_TipoContratto = TipoContratto;
			_Sesso = Sesso;
			_Nazionalità = Nazionalità;
			_Mansione = Mansione;
			//
			_IdDichiarazione = IdDichiarazione;
            _IdDipendente = IdDipendente;
            _PC4 = PC4;
            _Selezionato = Selezionato;
            _FTPT = FTPT;
        }
        //
        // --------------------------------------------------------------- Clone()
        public Dipendente Clone() {
            // Copies all fourteen fields into a new record; strings and the date are shared
            // values, so the copy can be changed through SetDipendente without affecting the
            // original.
            return new Dipendente( _IdDipendente, _IdDichiarazione, _Cognome, _Nome, _LuogoNascita, _DataNascita, 
                                    _Qualifica, _TipoContratto, _Sesso, _Nazionalità, _Mansione, _PC4, 
                                    _Selezionato, _FTPT );
        }
        //
        // ---------------------------------------------------------------- SetDipendente()
        public void SetDipendente( string  IdDipendente, string IdDichiarazione, string Cognome, string Nome, string LuogoNascita, DateTime DataNascita,
                                    string Qualifica, 
							string TipoContratto, string Sesso, string Nazionalità, string Mansione, bool PC4, bool Selezionato, string FTPT ) {
            // Overwrites every field in place, including both ids. Unlike Clone, it changes this
            // object, so any list holding it sees the change.
            _Cognome = Cognome;
            _Nome = Nome;
            _LuogoNascita = LuogoNascita;
            _DataNascita = DataNascita;
            _Qualifica = Qualifica;
			_TipoContratto = TipoContratto;
			_Sesso = Sesso;
			_Nazionalità = Nazionalità;
			_Mansione = Mansione;
			//
			_IdDichiarazione = IdDichiarazione;
            _IdDipendente = IdDipendente;
            _PC4 = PC4;
            _Selezionato = Selezionato;
            _FTPT = FTPT;
        }
		// ---------------------------------------------------------------- SetSelezionato
        public void SetSelezionato( bool Selezionato ) {
            // Changes only the selection flag and leaves all other fields untouched.
            _Selezionato = Selezionato;
        }
        //
        // --------------------------------------------------------------------------------------- ACCESSORI
        public void SetIdDipendente( string IdDipendente ) {
            _IdDipendente = IdDipendente;
        }
        /// <summary>
        /// Lets a caller set only the declaration id, without rebuilding the record through
        /// SetDipendente.
        /// </summary>
        public void SetIdDichiarazione( string IdDichiarazione ) {
            _IdDichiarazione = IdDichiarazione;
        }
		
        public string IdDipendente { get { return _IdDipendente; } }
        public string IdDichiarazione { get{ return _IdDichiarazione; } }
        public string Cognome { get{ return _Cognome; } }
        public string Nome { get{ return _Nome; } }
        public string LuogoNascita { get{ return _LuogoNascita; } }
        public DateTime DataNascita { get{ return _DataNascita; } }
        public string Qualifica { get{ return _Qualifica; } }
		public string TipoContratto { get{ return _TipoContratto; } }
		public string Sesso { get{ return _Sesso; } }
		public string Nazionalità { get{ return _Nazionalità; } }
		public string Mansione { get{ return _Mansione; } }
		//
        public bool PC4 { get{ return _PC4; } }
        public bool Selezionato { get{ return _Selezionato; } }
        public string FTPT { get{ return _FTPT; } }
    }
    //
    // ------------------------------------------------------- Dirigente
    [Serializable]
    public class Dirigente : Pacchetto
    {
        //---------------------------------------------------------- Dati
        private string     _IdDirigente;
        /// <summary>
        /// The two flags are set by the constructor and SetDirigente, and they decide the label
        /// returned by GetCarica.
        /// </summary>
        private string     _IdDichiarazione;
        private string     _Cognome;
        private string     _Nome;
        private string     _LuogoNascita;
        private string     _Qualifica;
        private DateTime   _DataNascita;
        private bool       _Dir;
		private bool       _Prep;

        // ------------------------------------------------- COSTRUTTORE
        public Dirigente( string IdDirigente, string IdDichiarazione, string Cognome, string Nome, string LuogoNascita, DateTime DataNascita, 
                          string Qualifica, bool Dir, bool Prep ){
            // Stores the arguments without validation, just as the Dipendente constructor does.
            _Cognome = Cognome;
            _Nome = Nome;
            _LuogoNascita = LuogoNascita;
            _DataNascita = DataNascita;
            _Qualifica = Qualifica;
            //
            _IdDirigente = IdDirigente;
            _IdDichiarazione = IdDichiarazione;
			_Dir = Dir;
			_Prep = Prep;
        }
        //
        // --------------------------------------------------------------- Clone()
        public Dirigente Clone() {
            // Copies all nine fields into a new record, keeping the same ids and both flags.
            return new Dirigente( _IdDirigente, _IdDichiarazione, _Cognome, _Nome, _LuogoNascita, _DataNascita, 
                                  _Qualifica, _Dir, _Prep );
        }
        //
        // ---------------------------------------------------------------- SetDirigente()
        public void SetDirigente( string IdDirigente, string IdDichiarazione, string Cognome, string Nome, string LuogoNascita, DateTime DataNascita, 
                                  string Qualifica, bool Dir, bool Prep ) {
            // Replaces every field in place, ids included, so any collection holding this object
            // sees the new values.
            _Cognome = Cognome;
            _Nome = Nome;
            _LuogoNascita = LuogoNascita;
            _DataNascita = DataNascita;
            _Qualifica = Qualifica;
            //
            _IdDirigente = IdDirigente;
            _IdDichiarazione = IdDichiarazione;
            _Dir = Dir;
            _Prep = Prep;
        }
        // ------------------------------------------------------------- Accessori
        public void SetIdDirigente( string IdDirigente ) {
            _IdDirigente = IdDirigente;
        }
		//
		public string GetCarica() {
			// _Prep wins over _Dir: with Prep true the result is "Preposto" whatever Dir holds,
			// and with Prep false it is "Dirigente" even when Dir is false too. So Dir=false,
			// Prep=false gives "Dirigente".
			string C = "Dirigente";
			if ( _Prep ) C = "Preposto";
            return C;
		}
        //
        public void SetIdDichiarazione( string IdDichiarazione ) {
            // Changes only the declaration id and leaves IdDirigente as it is.
            _IdDichiarazione = IdDichiarazione;
        }
        //
		public string Cognome { get{ return _Cognome; } }
        public string Nome { get{ return _Nome; } }
        public string LuogoNascita { get{ return _LuogoNascita; } }
        public DateTime DataNascita { get{ return _DataNascita; } }
        public string Qualifica { get{ return _Qualifica; } }
        // --------------------------------------------------------------- Accessori
        public string IdDirigente { get { return _IdDirigente; } }
        public string IdDichiarazione { get{ return _IdDichiarazione; } }
        /// <summary>
        /// Raw flags, as stored; GetCarica turns them into a single label.
        /// </summary>
        public bool Dir { get{ return _Dir; } }
        public bool Prep { get{ return _Prep; } }
    }
}
