/*
 * Describes one risk type: its id, macro area, category, text and list of preventions. The
 * constructor stores P.Clone(), which re-adds each prevention through TipPrevenzioni.Add. Every
 * entry is therefore cloned, and any entry that repeats an earlier VocePrevenzione is dropped.
 * Clone goes through this constructor, so each copy gets its own list. Only the id can be changed
 * after construction.
 */
using System;

namespace Package626
{
	/// <summary>
	/// Summary description for TipRischio.
	/// </summary>
	[Serializable]
	public class TipRischio : Pacchetto
	{
		private string _IdTipRischio;
		private string _MacroArea;
		private string _Categoria;
		private string _VoceRischio;
		private TipPrevenzioni _Prevenzioni;

		public TipRischio()
		{
			_IdTipRischio = "";
			_MacroArea = "";
			_Categoria = "";
			_VoceRischio = "";
			_Prevenzioni = new TipPrevenzioni();
		}

		public TipRischio(string IdTipRischio, string MacroArea, string Categoria, string VoceRischio, TipPrevenzioni P)
		{
			_Prevenzioni = P.Clone();
			_IdTipRischio = IdTipRischio;
			_MacroArea = MacroArea;
			_Categoria = Categoria;
			_VoceRischio = VoceRischio;
		}

		public TipRischio Clone()
		{
			return new TipRischio(_IdTipRischio, _MacroArea, _Categoria, _VoceRischio, _Prevenzioni);
		}

		public void SetIdTipRischio(string IdTipRischio)
		{
			_IdTipRischio = IdTipRischio;
		}

		public string IdTipRischio
		{
			get
			{
				return _IdTipRischio;
			}
		}

		public string MacroArea
		{
			get
			{
				return _MacroArea;
			}
		}

		public string Categoria
		{
			get
			{
				return _Categoria;
			}
		}

		public TipPrevenzioni Prevenzioni
		{
			get
			{
				return _Prevenzioni;
			}
		}

		public string VoceRischio
		{
			get
			{
				return _VoceRischio;
			}
		}
	}
}
