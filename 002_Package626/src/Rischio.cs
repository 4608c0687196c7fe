using System;

namespace Package626
{
	/// <summary>
	/// Summary description for Rischio.
	/// </summary>
	[Serializable]
	public class Rischio : Pacchetto
	{
		private string _IdRischio;
		private string _MacroArea;
		private string _Categoria;
		private string _VoceRischio;

		public Rischio()
		{
			_IdRischio = "";
			_MacroArea = "";
			_Categoria = "";
			_VoceRischio = "";
		}

		public Rischio(string IdRischio, string MacroArea, string Categoria, string VoceRischio)
		{
			_IdRischio = IdRischio;
			_MacroArea = MacroArea;
			_Categoria = Categoria;
			_VoceRischio = VoceRischio;
		}

		public Rischio Clone()
		{
			return new Rischio(_IdRischio, _MacroArea, _Categoria, _VoceRischio);
		}

		public void SetIdRischio(string IdRischio)
		{
			_IdRischio = IdRischio;
		}

		public string IdRischio
		{
			get
			{
				return _IdRischio;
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

		public string VoceRischio
		{
			get
			{
				return _VoceRischio;
			}
		}
	}
}
