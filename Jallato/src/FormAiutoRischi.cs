namespace Jallato
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// The help of the risk evaluation (Rischi): a help window with how P x G gives the class, then
	/// the help of each risk.
	/// </summary>
	public class FormAiutoRischi : FormAiuto
	{
		public FormAiutoRischi(MotoreDati626.Dati626 D) : base(null, null, Testo(D))
		{
			this.Text = "Aiuto - Valutazione dei rischi";
		}

		private static string Testo(MotoreDati626.Dati626 D)
		{
			Package626.DomandeRI R=D.RequestPacchetto(new Package626.DomandeRI());
			string T="Per ogni rischio rilevato indicare la probabilità P e la gravità G del danno, da 1 a 4. "+
				"L'indice è il prodotto P x G:\r\n"+
				"  A  (1)          rischio trascurabile\r\n"+
				"  B  (2 - 3)      rischio basso\r\n"+
				"  C  (4 - 8)      rischio medio\r\n"+
				"  D  (9 - 16)     rischio alto\r\n"+
				"Ogni rischio di classe B, C o D aggiunge una prescrizione nella pagina Prescrizioni.\r\n";
			for (int i=0;i<R.Count;i++)
				T+="\r\n"+R.Extract(i).Testo+": "+R.Extract(i).Aiuto;
			return T;
		}
	}
}
