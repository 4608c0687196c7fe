using System;
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for Rischi.
	/// </summary>
	/// 
	[Serializable]
	public class Rischi : Pacchetto
	{
		private ArrayList _Registro;
		private ArrayList _MacroAree;
		private ArrayList _Categorie;

		private string _IdAttività;

		public Rischi(string IdAttività)
		{
			_Registro = new ArrayList();
			_MacroAree = new ArrayList();
			_Categorie = new ArrayList();
			_IdAttività = IdAttività;
		}

		public Rischio Extract(int i)
		{
			return (Rischio) _Registro[i];
		}

		public string ExtractMacroArea(int i)
		{
			return  (string) _MacroAree[i];
		}

		public string ExtractCategoria(int i)
		{
			return (string) _Categorie[i];
		}

		public bool Exist(Rischio T)
		{
			for (int i =0; i<_Registro.Count; i++) if(Extract(i).IdRischio == T.IdRischio) return true;
			return false;
		}

		public void Add(Rischio T)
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

		public Rischi Clone()
		{
			Rischi T = new Rischi(_IdAttività);
			for(int i = 0; i < _Registro.Count; i++) T.Add(Extract(i));
			return T;
		}

		public Rischi ExtractMacroArea(string M)
		{
			Rischi T = new Rischi(_IdAttività);

			for(int i = 0; i < _Registro.Count; i++)
				if(Extract(i).MacroArea == M) T.Add(Extract(i));
			return T;
		}

		public Rischi ExtractCategoria(string M)
		{
			Rischi T = new Rischi(_IdAttività);

			for(int i = 0; i < _Registro.Count; i++)
				if(Extract(i).Categoria == M) T.Add(Extract(i));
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
