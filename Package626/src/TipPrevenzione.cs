/*
 * Describes one prevention measure of a risk: its id, its text and the DPI types it needs. Both
 * the full constructor and Clone store T.Clone(), so the instance keeps its own DPI object rather
 * than the one passed in. The DPI property returns that stored object, so changes made through it
 * do reach this instance.
 */
namespace Package626
{
	using System;
	[Serializable]
	public class TipPrevenzione : Pacchetto
	{
		#region Dichiarazioni
		private string _IdTipPrevenzione;
		private string _VocePrevenzione;
		private TipologieDPI _DPI;
		#endregion
		#region Costruttori
		public TipPrevenzione()
		{
			_IdTipPrevenzione = "";
			_VocePrevenzione = "";
			_DPI = new TipologieDPI();
		}
		public TipPrevenzione( string IdTipPrevenzione, string VocePrevenzione, TipologieDPI T )
		{
			_IdTipPrevenzione = IdTipPrevenzione;
			_VocePrevenzione = VocePrevenzione;
			_DPI = T.Clone();
		}
		#endregion
		#region Metodi
		public TipPrevenzione Clone()
		{
			return( new TipPrevenzione( _IdTipPrevenzione, _VocePrevenzione, _DPI ) );
		}
		#endregion
		#region Proprietà
		public string IdTipPrevenzione			{ get { return( _IdTipPrevenzione ); } }
		public string VocePrevenzione			{ get { return( _VocePrevenzione ); } }
		public TipologieDPI DPI					{ get { return( _DPI ); } }
		#endregion
	}
}
