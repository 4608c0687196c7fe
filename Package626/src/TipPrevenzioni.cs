using System.Collections;

namespace Package626
{
	/// <summary>
	/// The preventions of a risk.
	/// </summary>
	[System.Serializable]
	public class TipPrevenzioni : Pacchetto
	{
		private ArrayList _Registro;

		public TipPrevenzioni()
		{
			_Registro = new ArrayList();
		}
		public TipPrevenzione Extract(int i)
		{
			return (TipPrevenzione)_Registro[i];
		}
		/// <summary>
		/// Skips T if an entry with the same VocePrevenzione exists, and stores T.Clone() otherwise.
		/// </summary>
		public void Add(TipPrevenzione T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).VocePrevenzione == T.VocePrevenzione)
					return;

			_Registro.Add(T.Clone());
		}
		/// <summary>
		/// The DPI of every prevention, each once.
		/// </summary>
		public TipologieDPI ExtractDPI()
		{
			TipologieDPI R = new TipologieDPI();
			for(int i=0; i<_Registro.Count; i++)
				R.Add(Extract(i).DPI);

			return R;
		}
		public TipPrevenzioni Clone()
		{
			TipPrevenzioni R = new TipPrevenzioni();
			for(int i=0; i<_Registro.Count; i++)
				R.Add(this.Extract(i));

			return R;
		}
		public int Count
		{
			get{return _Registro.Count;}
		}
	}
}
