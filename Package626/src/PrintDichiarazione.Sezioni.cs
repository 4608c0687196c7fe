/*
 * Writes the risk assessment document into Word, one section per method. Each method reads the
 * current declaration Corrente and writes through three helpers: Titolo writes headings, Paragrafo
 * writes lines and Tabella turns a list of string arrays into a Word table. Because every write
 * goes to the shared Selection, the sections land in the order they are called. After a heading
 * the font is left at 10 pt and not bold. Three sections hand their rows, together with the Word
 * application, to StampaAmbiente, PrintAI and StampaPS.
 */
using System;
using Word = Microsoft.Office.Interop.Word;

namespace Package626
{
	/// <summary>
	/// The sections of the document, in the order Print calls them. Each types at the Selection,
	/// which stays at the end of the document.
	/// </summary>
	public partial class PrintDichiarazione
	{
		/// <summary>
		/// The property reads oWord.Selection again on each access, so every write lands at Word's
		/// current insertion point.
		/// </summary>
		private Word.Selection Sel { get { return oWord.Selection; } }
		/// <summary>
		/// The cast gives the ApplicationClass type that StampaAmbiente, PrintAI and StampaPS are
		/// called with.
		/// </summary>
		private Word.ApplicationClass WA { get { return (Word.ApplicationClass)oWord; } }

		/// <summary>
		/// Opens a new paragraph and types T in 12 pt bold black non-italic. It then closes the
		/// paragraph and returns to 10 pt non-bold, so the text that follows is plain. Colour and
		/// italic are left as this method set them.
		/// </summary>
		private void Titolo(string T)
		{
			Sel.TypeParagraph();
			Sel.Font.Size = 12;
			Sel.Font.Color = Word.WdColor.wdColorBlack;
			Sel.Font.Bold = 1;
			Sel.Font.Italic = 0;
			Sel.TypeText(T);
			Sel.TypeParagraph();
			Sel.Font.Size = 10;
			Sel.Font.Bold = 0;
		}

		/// <summary>
		/// The text uses whatever font is current when the call is made.
		/// </summary>
		private void Paragrafo(string T)
		{
			Sel.TypeText(T);
			Sel.TypeParagraph();
		}

		/// <summary>
		/// A table with one row for each array of cells; nothing when there are no rows.
		/// </summary>
		private Word.Table Tabella(System.Collections.ArrayList Righe)
		{
			// Callers that keep the returned table must allow for null. PrintRischi always adds a
			// header row, so its table is never null.
			if (Righe.Count == 0) return null;
			Sel.InsertParagraphAfter();
			// The first row sets the column count. Later rows should have no more cells than the
			// first; a shorter row leaves its last cells empty.
			Word.Table oTable = Sel.Tables.Add(Sel.Range, Righe.Count, ((string[])Righe[0]).Length, ref oMissing, ref oMissing);
			oTable.Range.ParagraphFormat.SpaceAfter = 6;
			// Word numbers cells from 1, so array row i and column c go to Cell(i + 1, c + 1).
			for (int i = 0; i < Righe.Count; i++)
				for (int c = 0; c < ((string[])Righe[i]).Length; c++)
					oTable.Cell(i + 1, c + 1).Range.Text = ((string[])Righe[i])[c];
			return oTable;
		}

		private static string Data(DateTime D)
		{
			// 1800-01-01, compared on the date part only, marks a missing date and prints as "".
			// For example 1800-01-01 10:00 gives "", while any other date uses the culture's short
			// date format.
			return D.Date == new DateTime(1800, 1, 1) ? "" : D.ToShortDateString();
		}

		private void PrintIntestazione()
		{
			SedeLegale S = Corrente.DatiSedeLegale;
			Sel.Font.Size = 16;
			Sel.Font.Bold = 1;
			Paragrafo("DOCUMENTO DI VALUTAZIONE DEI RISCHI");
			Sel.Font.Size = 10;
			Sel.Font.Bold = 0;
			Paragrafo("ai sensi degli artt. 17 e 28 del D.Lgs. 81/2008");
			Paragrafo(S.StudioOdontoiatrico);
			// The address is written as "Indirizzo NumeroCivico - Cap Città (Prov)". PrintStudio
			// uses the same layout.
			Paragrafo(S.Indirizzo + " " + S.NumeroCivico + " - " + S.Cap + " " + S.Città + " (" + S.Prov + ")");
			Paragrafo("Data del documento: " + Corrente.Data.ToShortDateString());
		}

		private void PrintIndice()
		{
			Titolo("INDICE");
			// The 17 entries are a fixed list of names, not built from the sections, so adding or
			// renaming a section means editing this array too.
			foreach (string V in new string[] { "Premessa", "Dati dello studio", "Documenti", "Luogo di lavoro", "Attrezzature",
				"Rischio elettrico", "Attività in outsourcing", "Videoterminali", "Dispositivi di protezione individuale",
				"Coinvolgimento dei lavoratori", "Registro infortuni", "Valutazione dei rischi", "Sistema di sicurezza", "Prescrizioni",
				"Check-list", "Suggerimenti antincendio", "Documenti richiesti" })
				Paragrafo(V);
		}

		private void PrintPremessa()
		{
			Titolo("PREMESSA");
			// Trim also removes any '\r' left over from "\r\n" line ends, and blank lines are
			// skipped. Numbered texts 0 and 1 follow the preface.
			foreach (string L in PR.Text.Split('\n'))
				if (L.Trim() != "") Paragrafo(L.Trim());
			PrintTesti(0);
			PrintTesti(1);
		}

		private void PrintStudio()
		{
			SedeLegale S = Corrente.DatiSedeLegale;
			SedeOperativa O = Corrente.DatiSedeOperativa;
			PosizioniAziendali P = Corrente.DatiPosizioniAziendali;
			// Builds up to three tables: studio data with two columns, the safety figures with
			// four columns, and the number of workers per job.
			System.Collections.ArrayList R = new System.Collections.ArrayList();
			Titolo("DATI DELLO STUDIO");
			R.Add(new string[] { "Studio", S.StudioOdontoiatrico });
			R.Add(new string[] { "Sede legale", S.Indirizzo + " " + S.NumeroCivico + " - " + S.Cap + " " + S.Città + " (" + S.Prov + ")" });
			R.Add(new string[] { "Telefono / Fax / Cellulare", S.Telefono + " / " + S.Fax + " / " + S.Cellulare });
			R.Add(new string[] { "E-mail", S.EMail });
			R.Add(new string[] { "Codice fiscale / Partita IVA", S.CodiceFiscale + " / " + S.PartitaIVA });
			R.Add(new string[] { "Sede operativa", O.Indirizzo + " " + O.NumeroCivico + " - " + O.Cap + " " + O.Città + " (" + O.Prov + ")" });
			R.Add(new string[] { "Attività", O.Attività });
			R.Add(new string[] { "Orari", O.Orari });
			R.Add(new string[] { "Iscrizione CCIAA / Albo", P.IscrizioneCCIAA + " / " + P.IscrizioneAlboProf });
			R.Add(new string[] { "Posizione INAIL / INPS", P.PosizioneINAIL + " / " + P.PosizioneINPS });
			R.Add(new string[] { "CCNL / Codice ISTAT", P.CCNLText + " / " + P.CodiceIstat });
			Tabella(R);

			R = new System.Collections.ArrayList();
			// Rows follow a fixed order: employers, managers, workers, then RSPP, RLS and doctor,
			// then fire and first aid officers.
			for (int i = 0; i < Corrente.DatiDatoriLavoro.Count; i++)
			{
				DatoreLavoro D = Corrente.DatiDatoriLavoro.Extract(i);
				R.Add(new string[] { "Datore di lavoro", D.Cognome + " " + D.Nome, D.GetQualifica(), D.LuogoNascita + " " + Data(D.DataNascita) });
			}
			for (int i = 0; i < Corrente.DatiDirigenti.Count; i++)
			{
				Dirigente D = Corrente.DatiDirigenti.Extract(i);
				R.Add(new string[] { D.GetCarica(), D.Cognome + " " + D.Nome, D.Qualifica, D.LuogoNascita + " " + Data(D.DataNascita) });
			}
			for (int i = 0; i < Corrente.DatiDipendenti.Count; i++)
			{
				Dipendente D = Corrente.DatiDipendenti.Extract(i);
				R.Add(new string[] { "Lavoratore", D.Cognome + " " + D.Nome, D.Mansione + " (" + D.TipoContratto + ")", D.LuogoNascita + " " + Data(D.DataNascita) });
			}
			RSPP RS = Corrente.DatiRSPP;
			R.Add(new string[] { "RSPP", RS.Cognome + " " + RS.Nome, RS.Datore, "nominato il " + RS.Nominato });
			RappresentanteLavoratori RL = Corrente.DatiRappresentante;
			// When SI is false the name cell reads "non nominato" and the date cell is empty.
			// Formazione is printed in both cases.
			R.Add(new string[] { "RLS", RL.SI ? RL.Cognome + " " + RL.Nome : "non nominato", RL.Formazione, RL.SI ? "nominato il " + RL.Nominato : "" });
			Medico M = Corrente.DatiMedico;
			R.Add(new string[] { "Medico competente", M.SI ? M.Cognome + " " + M.Nome : "non nominato", M.Formazione, M.SI ? "nominato il " + M.Nominato : "" });
			for (int i = 0; i < Corrente.DatiAddettiAI.Count; i++)
			{
				AddettoAI A = Corrente.DatiAddettiAI.Extract(i);
				R.Add(new string[] { "Addetto antincendio", A.Cognome + " " + A.Nome, A.Formazione, A.LuogoNascita + " " + Data(A.DataNascita) });
			}
			for (int i = 0; i < Corrente.DatiAddettiPS.Count; i++)
			{
				AddettoPS A = Corrente.DatiAddettiPS.Extract(i);
				R.Add(new string[] { "Addetto primo soccorso", A.Cognome + " " + A.Nome, A.Formazione, A.LuogoNascita + " " + Data(A.DataNascita) });
			}
			// R is filled before the title is written, so the title still comes before the table.
			// The RSPP, RLS and doctor rows mean this table is never empty.
			Titolo("FIGURE DELLA SICUREZZA");
			Tabella(R);

			R = new System.Collections.ArrayList();
			VociStatistica V = Corrente.DatiDipendenti.Mansioni;
			// One row per distinct job with its count. The intro line appears only when at least
			// one job exists.
			for (int i = 0; i < V.Count; i++) R.Add(new string[] { V.Extract(i), V.Conteggio(i).ToString() });
			if (R.Count > 0) Paragrafo("Lavoratori per mansione:");
			Tabella(R);
		}

		private void PrintDocumenti()
		{
			System.Collections.ArrayList R = new System.Collections.ArrayList();
			Titolo("DOCUMENTI");
			for (int i = 0; i < Corrente.DocRisposte.Count; i++)
				R.Add(new string[] { Corrente.DocRisposte.Extract(i).Testo, Corrente.DocRisposte.Extract(i).SI ? "Presente" : "Non presente" });
			Tabella(R);
		}

		private void PrintLuogoDiLavoro()
		{
			SedeOperativa O = Corrente.DatiSedeOperativa;
			Titolo("LUOGO DI LAVORO");
			Paragrafo("Lo studio si trova al piano " + O.Piano + " e ha una superficie di " + O.Superfice + " mq. Vi sono presenti al massimo " + O.nMax + " persone.");
			System.Collections.ArrayList R = new System.Collections.ArrayList();
			R.Add(new string[] { "Ingresso", O.Entrata.ToString() });
			R.Add(new string[] { "Sala d'attesa", O.Attesa.ToString() });
			R.Add(new string[] { "Sala riordino e sterilizzazione", O.Riordino.ToString() });
			R.Add(new string[] { "Studi operativi", O.Studi.ToString() });
			R.Add(new string[] { "Locale radiologico (OPT)", O.Opt.ToString() });
			R.Add(new string[] { "Studio privato", O.Privato.ToString() });
			R.Add(new string[] { "Locale compressore insonorizzato", O.Insonorizzato.ToString() });
			R.Add(new string[] { "Deposito", O.Deposito.ToString() });
			R.Add(new string[] { "Spogliatoio", O.Spogliatoio.ToString() });
			R.Add(new string[] { "Servizi igienici", O.Igienici.ToString() });
			Tabella(R);
		}

		private void PrintAttrezzature()
		{
			System.Collections.ArrayList R = new System.Collections.ArrayList();
			Titolo("ATTREZZATURE");
			for (int i = 0; i < Corrente.ATRisposte.Count; i++)
			{
				RispostaAT A = Corrente.ATRisposte.Extract(i);
				// Equipment with a quantity of "0" or "" is skipped. The header row is added only
				// when an item is kept, so an empty list gives no table.
				if (A.Quantità != "0" && A.Quantità != "") R.Add(new string[] { A.Quantità, A.Testo, A.CEE, A.Manutenzione, A.Nota });
			}
			if (R.Count > 0) R.Insert(0, new string[] { "Q.tà", "Attrezzatura", "CE", "Manutenzione", "Note" });
			Tabella(R);
		}

		private void PrintElettrico()
		{
			Titolo("RISCHIO ELETTRICO");
			Paragrafo("L'impianto elettrico dello studio è un impianto di locale ad uso medico: la messa a terra è verificata ogni due anni e le apparecchiature elettromedicali sono sottoposte alle verifiche di sicurezza previste dal fabbricante.");
		}

		/// <summary>
		/// The numbered text i, when the program was given one.
		/// </summary>
		private void PrintTesti(int i)
		{
			// An index past the end of PTRTesti writes nothing.
			if (i < PTRTesti.Count) Paragrafo((string)PTRTesti[i]);
		}

		private void PrintOutsourcing()
		{
			System.Collections.ArrayList R = new System.Collections.ArrayList();
			Titolo("ATTIVITÀ IN OUTSOURCING");
			for (int i = 0; i < Corrente.Outsourcing.Count; i++)
				R.Add(new string[] { Corrente.Outsourcing.Extract(i).Attività, Corrente.Outsourcing.Extract(i).Ditta, Corrente.Outsourcing.Extract(i).Note });
			// With no activities a sentence replaces the table, and Tabella then returns null.
			if (R.Count == 0) Paragrafo("Nessuna attività è affidata a ditte esterne.");
			Tabella(R);
		}

		private void PrintVideoTerminali()
		{
			string L = "";
			Titolo("VIDEOTERMINALI");
			for (int i = 0; i < Corrente.DatiDipendenti.Count; i++)
				if (Corrente.DatiDipendenti.Extract(i).PC4) L += (L == "" ? "" : ", ") + Corrente.DatiDipendenti.Extract(i).Cognome + " " + Corrente.DatiDipendenti.Extract(i).Nome;
			Paragrafo(L == "" ? "Nessun lavoratore usa il videoterminale per 20 ore settimanali o più." : "Lavoratori addetti al videoterminale per almeno 20 ore settimanali: " + L + ".");
		}

		private void PrintDPI()
		{
			System.Collections.ArrayList R = new System.Collections.ArrayList();
			Titolo("DISPOSITIVI DI PROTEZIONE INDIVIDUALE");
			for (int i = 0; i < Corrente.DatiRiuniti.Count; i++)
			{
				Riunito D = Corrente.DatiRiuniti.Extract(i);
				// The five columns have no header row, and an empty list gives no table.
				R.Add(new string[] { D.Quantita.ToString(), D.Descrizione, D.CEE, D.Manutenzione, D.Note });
			}
			Tabella(R);
		}

		private void PrintCoinvolgimento()
		{
			RappresentanteLavoratori RL = Corrente.DatiRappresentante;
			Titolo("COINVOLGIMENTO DEI LAVORATORI");
			Paragrafo(RL.SI ? "La valutazione è stata condotta con la consultazione del Rappresentante dei Lavoratori per la Sicurezza, " + RL.Cognome + " " + RL.Nome + "."
				: "I lavoratori non hanno nominato il Rappresentante dei Lavoratori per la Sicurezza e sono stati consultati direttamente.");
		}

		private void PrintRegistro()
		{
			Titolo("REGISTRO INFORTUNI");
			Paragrafo(Corrente.DatiRGInfortuni.SI ? "Nello studio si sono verificati infortuni." : "Nello studio non si sono verificati infortuni.");
			// ToText is split on '\r' and empty pieces are skipped, so each line of the register
			// becomes its own paragraph.
			foreach (string L in Corrente.DatiRGInfortuni.ToText().Split('\r'))
				if (L != "") Paragrafo(L);
		}

		private void PrintRischi()
		{
			System.Collections.ArrayList R = new System.Collections.ArrayList();
			Titolo("VALUTAZIONE DEI RISCHI");
			// This header row is always present, so Tabella never returns null here and T can be
			// used without a check.
			R.Add(new string[] { "Rischio rilevato", "P", "G", "PxG", "I" });
			for (int i = 0; i < Corrente.RIRisposte.Count; i++)
			{
				RispostaRI A = Corrente.RIRisposte.Extract(i);
				R.Add(new string[] { A.Testo, A.P, A.G, A.PXG, A.I });
			}
			Word.Table T = Tabella(R);
			// Answer i is on table row i + 2 because row 1 is the header and Word counts from 1.
			// Column 5 holds I, coloured by GetColor.
			for (int i = 0; i < Corrente.RIRisposte.Count; i++)
				T.Cell(i + 2, 5).Range.Font.Color = GetColor(Corrente.RIRisposte.Extract(i).I);
		}

		private void PrintDataSistemaSicurezza()
		{
			Titolo("SISTEMA DI SICUREZZA");
			Paragrafo("Il sistema di sicurezza descritto in questo documento è in vigore dal " + Corrente.Data.ToShortDateString() + ".");
		}

		private void PrintAnniDate()
		{
			Titolo("ANNI E DATE");
			Paragrafo("Anno di inizio attività: " + Corrente.DatiSedeLegale.Inizio + ".");
			// Going through Data means a register that has no date shows an empty value.
			Paragrafo("Data di vidimazione del registro infortuni: " + Data(Corrente.DatiRGInfortuni.Vidimazione) + ".");
		}

		private void PrintUltima()
		{
			Titolo("FIRME");
			// Adds one signature line per employer. The RSPP line is always written; the RLS and
			// doctor lines appear only when SI is true.
			for (int i = 0; i < Corrente.DatiDatoriLavoro.Count; i++)
				Paragrafo("Il Datore di lavoro " + Corrente.DatiDatoriLavoro.Extract(i).Cognome + " " + Corrente.DatiDatoriLavoro.Extract(i).Nome + "   ____________________");
			Paragrafo("Il RSPP " + Corrente.DatiRSPP.Cognome + " " + Corrente.DatiRSPP.Nome + "   ____________________");
			if (Corrente.DatiRappresentante.SI) Paragrafo("Il RLS " + Corrente.DatiRappresentante.Cognome + " " + Corrente.DatiRappresentante.Nome + "   ____________________");
			if (Corrente.DatiMedico.SI) Paragrafo("Il Medico competente " + Corrente.DatiMedico.Cognome + " " + Corrente.DatiMedico.Nome + "   ____________________");
			Paragrafo(Corrente.DatiSedeLegale.Città + ", " + Corrente.Data.ToShortDateString());
		}

		private void PrintCopertina()
		{
			Titolo("COPERTINA");
			Paragrafo("Documento di valutazione dei rischi di " + Corrente.DatiSedeLegale.StudioOdontoiatrico + " del " + Corrente.Data.ToShortDateString() + ".");
		}

		private void PrintAdempimenti()
		{
			System.Collections.ArrayList R = new System.Collections.ArrayList();
			Titolo("PRESCRIZIONI");
			for (int i = 0; i < Corrente.ListaAdempimenti.Count; i++)
			{
				Adempimento A = Corrente.ListaAdempimenti.Extract(i);
				R.Add(new string[] { A.RischioTXT, A.Testo, A.Tempistica });
			}
			Tabella(R);
		}

		private void PrintSIAM()
		{
			// The section is delegated only when GetAdempimenti returns at least one answer;
			// otherwise nothing is written, not even a title.
			RisposteAM SI = Corrente.AMRisposte.GetAdempimenti();
			if (SI.Count > 0) StampaAmbiente(SI, WA);
		}

		private void PrintSIAI()
		{
			RisposteAI SI = Corrente.AIRisposte.GetAdempimenti();
			if (SI.Count > 0) PrintAI(SI, WA);
		}

		private void PrintSIPS()
		{
			RispostePS SI = Corrente.PSRisposte.GetAdempimenti();
			if (SI.Count > 0) StampaPS(SI, WA);
		}

		/// <summary>
		/// The answers NO with what they require, and the risk class P x G gives them.
		/// </summary>
		private void PrintNO(string Sezione, System.Collections.ArrayList R)
		{
			// With no rows the section is left out completely, title included.
			if (R.Count == 0) return;
			Titolo(Sezione);
			Tabella(R);
		}

		private void PrintNOAmbiente()
		{
			System.Collections.ArrayList R = new System.Collections.ArrayList();
			RisposteAM N = Corrente.AMRisposte.GetInadempimenti();
			// The four columns are the question text, the NO text, PXG as text and I, for each
			// answer returned by GetInadempimenti.
			for (int i = 0; i < N.Count; i++) R.Add(new string[] { N.Extract(i).Testo, N.Extract(i).NO, N.Extract(i).PXG.ToString(), N.Extract(i).I });
			PrintNO("RISCHI AMBIENTALI", R);
		}

		private void PrintNOAntincendio()
		{
			System.Collections.ArrayList R = new System.Collections.ArrayList();
			RisposteAI N = Corrente.AIRisposte.GetInadempimenti();
			for (int i = 0; i < N.Count; i++) R.Add(new string[] { N.Extract(i).Testo, N.Extract(i).NO, N.Extract(i).PXG.ToString(), N.Extract(i).I });
			PrintNO("RISCHI ANTINCENDIO", R);
		}

		private void PrintNOPrimoSoccorso()
		{
			System.Collections.ArrayList R = new System.Collections.ArrayList();
			RispostePS N = Corrente.PSRisposte.GetInadempimenti();
			for (int i = 0; i < N.Count; i++) R.Add(new string[] { N.Extract(i).Testo, N.Extract(i).NO, N.Extract(i).PXG.ToString(), N.Extract(i).I });
			PrintNO("RISCHI PRIMO SOCCORSO", R);
		}

		private void PrintSuggerimentiAI()
		{
			Titolo("SUGGERIMENTI ANTINCENDIO");
			// The sentence includes the number of designated fire officers.
			Paragrafo("Mantenere libere le vie di esodo, controllare gli estintori ogni sei mesi e svolgere almeno una volta l'anno una prova di evacuazione con gli addetti antincendio designati (" + Corrente.DatiAddettiAI.Count + ").");
		}

		private void PrintDocumentiNO()
		{
			Titolo("DOCUMENTI RICHIESTI");
			// Lists only documents whose SI is false. The title is written even when no document
			// is missing.
			for (int i = 0; i < Corrente.DocRisposte.Count; i++)
				if (!Corrente.DocRisposte.Extract(i).SI) Paragrafo(Corrente.DocRisposte.Extract(i).Testo);
		}
	}
}
