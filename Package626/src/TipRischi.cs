/*
 * Collects risk types for one activity id, storing a copy of each and keeping two side lists of
 * distinct macro areas and categories in the order they are first seen. Filtering by macro area or
 * category builds a new collection through Add, so its side lists hold only the values present in
 * the result. Add does not call Exist, so the same risk is stored twice unless the caller tests
 * first.
 */
using System;
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for TipRischi.
	/// </summary>
	/// 
	[Serializable]
	public class TipRischi : Pacchetto
	{
		private ArrayList _Registro;
		private ArrayList _MacroAree;
		private ArrayList _Categorie;

		private string _IdAttività;

		public TipRischi(string IdAttività)
		{
			_Registro = new ArrayList();
			_MacroAree = new ArrayList();
			_Categorie = new ArrayList();
			_IdAttività = IdAttività;
		}

		public TipRischio Extract(int i)
		{
			return (TipRischio) _Registro[i];
		}

		public string ExtractMacroArea(int i)
		{
			return  (string) _MacroAree[i];
		}

		public string ExtractCategoria(int i)
		{
			return (string) _Categorie[i];
		}

		/// <summary>
		/// Matches on IdTipRischio only, so a copy with other fields changed still counts as
		/// present.
		/// </summary>
		public bool Exist(TipRischio T)
		{
			for (int i =0; i<_Registro.Count; i++) if(Extract(i).IdTipRischio == T.IdTipRischio) return true;
			return false;
		}

		/// <summary>
		/// Each call lists the macro area and category only if they are not there yet, e.g. three
		/// risks in areas X, Y, X leave two macro areas, X then Y.
		/// </summary>
		public void Add(TipRischio T)
		{
			_Registro.Add(T.Clone());

			AddMacroArea(T.MacroArea);
			AddCategoria(T.Categoria);
		}

		public void AddMacroArea(string M)
		{
			for (int i =0; i<_MacroAree.Count; i++) if(ExtractMacroArea(i) == M) return;
			_MacroAree.Add(M);
		}

		public void AddCategoria(string C)
		{
			for (int i =0; i<_Categorie.Count; i++) if(ExtractCategoria(i) == C) return;
			_Categorie.Add(C);
		}

		/// <summary>
		/// Rebuilt through Add, so the side lists are recomputed from the entries and come out in
		/// the same first-seen order.
		/// </summary>
		public TipRischi Clone()
		{
			TipRischi T = new TipRischi(_IdAttività);
			for(int i = 0; i < _Registro.Count; i++) T.Add(Extract(i));
			return T;
		}

		/// <summary>
		/// Unlike the index overload, this one filters by exact macro area and keeps the activity
		/// id.
		/// </summary>
		public TipRischi ExtractMacroArea(string M)
		{
			TipRischi T = new TipRischi(_IdAttività);

			for(int i = 0; i < _Registro.Count; i++)
				if(Extract(i).MacroArea == M) T.Add(Extract(i));
			return T;
		}

		/// <summary>
		/// Filters by exact category; the result's macro area list holds only the areas of the
		/// matching risks.
		/// </summary>
		public TipRischi ExtractCategoria(string M)
		{
			TipRischi T = new TipRischi(_IdAttività);

			for(int i = 0; i < _Registro.Count; i++)
				if(Extract(i).Categoria == M) T.Add(Extract(i));
			return T;
		}

		/// <summary>
		/// Preventions of every risk in list order, each once (Add skips a repeated VocePrevenzione).
		/// </summary>
		public TipPrevenzioni ExtractPrev()
		{
			TipPrevenzioni T = new TipPrevenzioni();
			for(int i = 0; i < _Registro.Count; i++)
				for(int l = 0; l < Extract(i).Prevenzioni.Count; l++) T.Add(Extract(i).Prevenzioni.Extract(l));
			return T;
		}

		public int Count
		{
			get
			{
				return _Registro.Count;
			}
		}

		public int CountMacroAree
		{
			get
			{
				return _MacroAree.Count;
			}
		}

		public int CountCategorie
		{
			get
			{
				return _Categorie.Count;
			}
		}
		public string IdAttività
		{
			get
			{
				return _IdAttività;
			}
		}
	}
}
