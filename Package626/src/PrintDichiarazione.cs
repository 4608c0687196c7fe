/*
 * Builds a declaration document in a hidden Word instance and sends it to a named printer. Print
 * drives the whole run: it creates the instance and a blank document, then calls the section
 * writers in a fixed order while advancing the progress bar and status box. After that it adds
 * header pictures, footer text and page numbers to every section, prints in the background, waits
 * for the job, closes the document and quits Word. The fields oWord and oDoc are set in Print, so
 * PrintNPagina and PrintAutorizzazione rely on it having opened the document. The table writers
 * instead type at the Selection of the Word application passed to them.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Windows.Forms;

namespace Package626
{
	public partial class PrintDichiarazione
	{
		/// <summary>
		/// Declaration data read while printing: its legal seat details fill every footer, and the
		/// count of its ListaAdempimenti decides whether the obligations step runs.
		/// </summary>
		private Dichiarazione Corrente;
		private Word._Application oWord;
		private Word._Document oDoc;
		private RichTextBox PR;
		/// <summary>
		/// Texts collected through AddTesto, kept in the order they were added.
		/// </summary>
		private System.Collections.ArrayList PTRTesti;
		private ProgressBar Bar;
		private TextBox Text;

		private string _Percorso;

		/// <summary>
		/// Word interop methods take optional parameters as ref object, so Missing.Value is passed
		/// wherever Word should use its own default.
		/// </summary>
		object oMissing = System.Reflection.Missing.Value;
		/// <summary>
		/// Name of Word's predefined bookmark for the end of the document, boxed so it can be
		/// passed as a ref object argument.
		/// </summary>
		object oEndOfDoc = "\\endofdoc";

		/// <summary>
		/// Page break type boxed once so it can be passed by reference to Word calls.
		/// </summary>
		object pagebreak = Word.WdBreakType.wdPageBreak;

		/// <summary>
		/// Keeps references to the data and to the form controls: B and T are updated step by step
		/// in Print, and Percorso is the base folder under which the Database pictures are loaded.
		/// </summary>
		public PrintDichiarazione(Dichiarazione C, RichTextBox P, 
								  ProgressBar B, string Percorso,
		                          TextBox T)
		{
			Corrente = C;
			PR = P;
			PTRTesti = new System.Collections.ArrayList();
			Bar = B;
			_Percorso = Percorso;
			Text = T;
		}

		public void AddTesto(string r)
		{
			PTRTesti.Add(r);
		}

		/// <summary>
		/// Maps a one-letter grade to a Word colour by exact, case-sensitive match: "A" gives
		/// green, "B" yellow and "C" sky blue; anything else, such as "a" or null, falls through to
		/// red.
		/// </summary>
		public Word.WdColor GetColor(string S)
		{
			if (S == "A")
				return Word.WdColor.wdColorGreen;
			else if (S == "B")
				return Word.WdColor.wdColorYellow;
			else if (S == "C")
				return Word.WdColor.wdColorSkyBlue;
			else
				return Word.WdColor.wdColorRed;
		}
		/// <summary>
		/// Adds a right-aligned page number to the primary footer of every section, first page
		/// included; Print calls it right after PrintAutorizzazione has written the footer text.
		/// </summary>
		public void PrintNPagina()
		{
			foreach (Word.Section oSection in oDoc.Sections)
			{
				object oPageNumerAlign =
						Word.WdPageNumberAlignment.wdAlignPageNumberRight;
				object oAddPageNumbersToFirstPage = true;
				
				oSection.Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].
						PageNumbers.Add(ref oPageNumerAlign, ref oAddPageNumbersToFirstPage); 
			}			
		}
		
		/// <summary>
		/// Decorates every section: three pictures from the Database folder go into the primary
		/// header, then the primary footer gets the legal seat text in small dark red type.
		/// </summary>
		public void PrintAutorizzazione()
		{
			foreach (Word.Section oSection in oDoc.Sections)
			{
				object oMissing = System.Reflection.Missing.Value;           ;
                object oRange = Word.WdFieldType.wdFieldEmpty;
                object oNext = "AUTOTEXT  \"Page X of Y\" ";
                
				object anchor = true;                
				object oLeft=0; 
				object oTop=0;
				object oWidth=30;
				object oHeight=30;
				
				// Shapes are placed in points: the pictures sit at left 0, 210 and 440 with widths
				// 50, 50 and 30, all at top 0 and 30 high, since the height set above is reused
				// for each.
				oWidth=50;
				oSection.Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Shapes.AddPicture( _Percorso +"\\Database\\Outside.jpg", ref oMissing, ref oMissing,
				                                               ref oLeft, ref oTop, ref oWidth, ref oHeight, ref oMissing);

				oLeft=210;
				oWidth=50;				
				oSection.Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Shapes.AddPicture( _Percorso +"\\Database\\AIO.bmp", ref oMissing, ref oMissing,
				                                               ref oLeft, ref oTop, ref oWidth, ref oHeight, ref oMissing);

				oLeft=440;
				oWidth=30;				
				oSection.Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Shapes.AddPicture( _Percorso +"\\Database\\ElriNo.png", ref oMissing, ref oMissing,
				                                               ref oLeft, ref oTop, ref oWidth, ref oHeight, ref oMissing);

				oSection.Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
			}


			// This second pass runs once every header is done; it styles each footer and then sets
			// its text, and assigning Range.Text replaces whatever the footer held.
			foreach (Word.Section oSection in oDoc.Sections)
			{
				oSection.Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Font.ColorIndex =
					Word.WdColorIndex.wdDarkRed;

				oSection.Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Font.Size = 8;

				oSection.Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Text =
					Corrente.DatiSedeLegale.ToText();

			}

		}

		/// <summary>
		/// Writes a heading and two italic lines at the current Selection of WA, then a four-column
		/// table with one row per answer in R. Font settings on the Selection carry on to text
		/// typed after them, so the italic set here stays on for the following lines.
		/// </summary>
		public void PrintAI(RisposteAI R, Microsoft.Office.Interop.Word.ApplicationClass WA)
		{
			WA.Selection.TypeParagraph();
			WA.Selection.Font.Size = 10;
			WA.Selection.Font.Color = Word.WdColor.wdColorBlack;
			WA.Selection.Font.Bold = 0;
			WA.Selection.TypeText("Boh) Antincendio");
			WA.Selection.TypeParagraph();

			WA.Selection.Font.Italic = 1;
			WA.Selection.TypeText("Testo Antincendio");
			WA.Selection.TypeParagraph();
			WA.Selection.TypeText("Bla bla Antincendio");
			WA.Selection.TypeParagraph();
			WA.Selection.TypeParagraph();

			WA.Selection.InsertParagraphAfter();
			RispostaAI T;

			// The table has R.Count rows and 4 columns and is placed at the Selection range.
			Word.Table oTable = WA.Selection.Tables.Add(WA.Selection.Range,
			                                            R.Count, 4, ref oMissing, ref oMissing);

			oTable.Range.ParagraphFormat.SpaceAfter = 6;
			oTable.Range.Font.Italic = 1;

			// Moves 60 points from columns 1 and 3 into column 2, the Testo column; since 60 is
			// added once and removed twice, the table ends 60 points narrower, and column 4 keeps
			// its width.
			oTable.Columns[1].Width -= 60;
			oTable.Columns[2].Width += 60;
			oTable.Columns[3].Width -= 60;

			// Word rows are 1-based, so answer i goes to row i+1 and is numbered i+1: with R.Count
			// = 3 the rows read 1, 2 and 3, each followed by that answer's Testo, Esito and Nota.
			for (int i = 0; i < R.Count; ++i)
			{
				T=R.Extract(i);
				if (i == 0)
				{
					oTable.Cell(i+1,1).Range.Text = (i+1).ToString();
					oTable.Cell(i+1,2).Range.Text = T.Testo;
					oTable.Cell(i+1,3).Range.Text = T.Esito;
					oTable.Cell(i+1,4).Range.Text = T.Nota;
				}
				
				else
				{
					oTable.Cell(i+1,1).Range.Text = (i+1).ToString();
					oTable.Cell(i+1,2).Range.Text = T.Testo;
					oTable.Cell(i+1,3).Range.Text = T.Esito;
					oTable.Cell(i+1,4).Range.Text = T.Nota;
				}
			}
		}


		/// <summary>
		/// Same layout as PrintAI, filled from the RisposteAM answers under its own heading lines.
		/// </summary>
		public void StampaAmbiente(RisposteAM R, Microsoft.Office.Interop.Word.ApplicationClass WA)
		{
			object oMissing = System.Reflection.Missing.Value;
			object oEndOfDoc = "\\endofdoc";

			WA.Selection.TypeParagraph();
			WA.Selection.Font.Size = 10;
			WA.Selection.Font.Color = Word.WdColor.wdColorBlack;
			WA.Selection.Font.Bold = 0;
			WA.Selection.TypeText("Boh) Rischi");
			WA.Selection.TypeParagraph();

			WA.Selection.Font.Italic = 1;
			WA.Selection.TypeText("Testo Ambiente");
			WA.Selection.TypeParagraph();
			WA.Selection.TypeText("Bla bla Ambiente");
			WA.Selection.TypeParagraph();
			WA.Selection.TypeParagraph();

			WA.Selection.InsertParagraphAfter();
			RispostaAM T;

			Word.Table oTable = WA.Selection.Tables.Add(WA.Selection.Range,
			                                            R.Count, 4, ref oMissing, ref oMissing);

			oTable.Range.ParagraphFormat.SpaceAfter = 6;
			oTable.Range.Font.Italic = 1;

			oTable.Columns[1].Width -= 60;
			oTable.Columns[2].Width += 60;
			oTable.Columns[3].Width -= 60;

			for (int i = 0; i < R.Count; ++i)
			{
				T=R.Extract(i);
				if (i == 0)
				{
					oTable.Cell(i+1,1).Range.Text = (i+1).ToString();
					oTable.Cell(i+1,2).Range.Text = T.Testo;
					oTable.Cell(i+1,3).Range.Text = T.Esito;
					oTable.Cell(i+1,4).Range.Text = T.Nota;
				}
				
				else
				{
					oTable.Cell(i+1,1).Range.Text = (i+1).ToString();
					oTable.Cell(i+1,2).Range.Text = T.Testo;
					oTable.Cell(i+1,3).Range.Text = T.Esito;
					oTable.Cell(i+1,4).Range.Text = T.Nota;
				}
			}
		}


		/// <summary>
		/// Same layout as PrintAI, filled from the RispostePS answers under its own heading lines.
		/// </summary>
		public void StampaPS(RispostePS R, Microsoft.Office.Interop.Word.ApplicationClass WA)
		{
			object oMissing = System.Reflection.Missing.Value;
			object oEndOfDoc = "\\endofdoc";

			WA.Selection.TypeParagraph();
			WA.Selection.Font.Size = 10;
			WA.Selection.Font.Color = Word.WdColor.wdColorBlack;
			WA.Selection.Font.Bold = 0;
			WA.Selection.TypeText("Boh) PS");
			WA.Selection.TypeParagraph();

			WA.Selection.Font.Italic = 1;
			WA.Selection.TypeText("Testo PS");
			WA.Selection.TypeParagraph();
			WA.Selection.TypeText("Bla bla PS");
			WA.Selection.TypeParagraph();
			WA.Selection.TypeParagraph();

			WA.Selection.InsertParagraphAfter();
			RispostaPS T;

			Word.Table oTable = WA.Selection.Tables.Add(WA.Selection.Range,
			                                            R.Count, 4, ref oMissing, ref oMissing);

			oTable.Range.ParagraphFormat.SpaceAfter = 6;
			oTable.Range.Font.Italic = 1;

			oTable.Columns[1].Width -= 60;
			oTable.Columns[2].Width += 60;
			oTable.Columns[3].Width -= 60;

			for (int i = 0; i < R.Count; ++i)
			{
				T=R.Extract(i);
				if (i == 0)
				{
					oTable.Cell(i+1,1).Range.Text = (i+1).ToString();
					oTable.Cell(i+1,2).Range.Text = T.Testo;
					oTable.Cell(i+1,3).Range.Text = T.Esito;
					oTable.Cell(i+1,4).Range.Text = T.Nota;
				}
				
				else
				{
					oTable.Cell(i+1,1).Range.Text = (i+1).ToString();
					oTable.Cell(i+1,2).Range.Text = T.Testo;
					oTable.Cell(i+1,3).Range.Text = T.Esito;
					oTable.Cell(i+1,4).Range.Text = T.Nota;
				}
			}
		}

		/// <summary>
		/// Produces and prints the whole document in one call on the calling thread, which stays
		/// busy until Word has finished the print job.
		/// </summary>
		public void Print(string PrinterName)
		{
			object oTemplate = _Percorso + "\\Database\\Template.doc";

			// oWord is created before the try block, so the finally block can always quit it.
			oWord = new Word.ApplicationClass();
			oWord.Visible = false;
			object saveOption = Word.WdSaveOptions.wdDoNotSaveChanges;
			try
			{

				// Creates a new empty document with Word's default settings; the writers below
				// fill it.
				oDoc = oWord.Documents.AddOld(ref oMissing, ref oMissing);
				// Bar.Value rises by one 35 times in all, so Bar.Maximum must leave room for that
				// many steps above its starting value, or the ProgressBar setter throws
				// ArgumentOutOfRangeException.
				Bar.Value += 1;
				Text.Text = "Apertura Documento";
				// Refresh repaints the control at once; without it the form would not redraw
				// between steps, because this method keeps the UI thread busy.
				Text.Refresh();
				Bar.Refresh();
				Text.Text = "Stampa Intestazione";
				Text.Refresh();
				PrintIntestazione();
				Bar.Value += 1;
				Bar.Refresh();
				PrintIndice();

				Text.Text = "Stampa Indice";
				Text.Refresh();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Premessa";
				Text.Refresh();

				PrintPremessa();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Dati Studio";
				Text.Refresh();

				PrintStudio();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Documenti";
				Text.Refresh();

				PrintDocumenti();
				Bar.Value += 1;
				Bar.Refresh();

				PrintLuogoDiLavoro();
				Text.Text = "Stampa Luogo di Lavoro";
				Text.Refresh();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Attrezzature";
				Text.Refresh();
				PrintAttrezzature();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Rischi elettrico";
				Text.Refresh();
				PrintElettrico();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Testi 2";
				Text.Refresh();
				// PrintTesti is called with the numbers 2 to 9, interleaved with the fixed
				// sections.
				PrintTesti(2);
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Outsourcing";
				Text.Refresh();
				PrintOutsourcing();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Testi 3";
				Text.Refresh();
				PrintTesti(3);
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Video Terminale";
				Text.Refresh();
				PrintVideoTerminali();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa DPI";
				Text.Refresh();
				PrintDPI();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Testi 4";
				Text.Refresh();
				PrintTesti(4);
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Coinvolgimento";
				Text.Refresh();
				PrintCoinvolgimento();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Testi 5";
				Text.Refresh();
				PrintTesti(5);
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Registro Infortuni";
				Text.Refresh();
				PrintRegistro();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Testi 6";
				Text.Refresh();
				PrintTesti(6);
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Rischi";
				Text.Refresh();
				PrintRischi();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Testi 7";
				Text.Refresh();
				PrintTesti(7);
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Sistema Sicurezza";
				Text.Refresh();
				PrintDataSistemaSicurezza();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Testi 8";
				Text.Refresh();
				PrintTesti(8);
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Anni e Date";
				Text.Refresh();
				PrintAnniDate();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Testi 9";
				Text.Refresh();
				PrintTesti(9);
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Ultima";
				Text.Refresh();
				PrintUltima();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Copertina";
				Text.Refresh();
				PrintCopertina();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Adempimenti";
				Text.Refresh();
				// The obligations step runs only when ListaAdempimenti has entries, and it never
				// advances the bar, so the bar count stays the same either way.
				if (Corrente.ListaAdempimenti.Count > 0)
					PrintAdempimenti();
				Text.Text = "Stampa Check-List Ambientale";
				Text.Refresh();
				PrintSIAM();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Check-List Antincendio";
				Text.Refresh();
				PrintSIAI();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Check-List Primo soccorso";
				Text.Refresh();
				PrintSIPS();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Rischi Ambientali";
				Text.Refresh();
				PrintNOAmbiente();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Rischi Antincendio";
				Text.Refresh();
				PrintNOAntincendio();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Rischi Primo soccorso";
				Text.Refresh();
				PrintNOPrimoSoccorso();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Suggerimenti Antincendio";
				Text.Refresh();
				PrintSuggerimentiAI();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Documenti Richiesti";
				Text.Refresh();
				PrintDocumentiNO();
				Bar.Value += 1;
				Bar.Refresh();
				Text.Text = "Stampa Autorizzazioni";
				Text.Refresh();
				// Headers, footers and page numbers come last, after all sections exist, so they
				// reach every section created above.
				PrintAutorizzazione();
				PrintNPagina();
			
				object oFalse = true;
				object oFalse1 = false;
				// Switches Word's active printer to PrinterName before the job is sent.
				oWord.ActivePrinter = PrinterName;
				object oBool = true;
				object oPRange = Word.WdPrintOutRange.wdPrintAllDocument;
				object oItem = 1;
				object oPages = Word.WdPrintOutPages.wdPrintAllPages;

				object oFrom = false;
				object oOCopies = false;

				object oTypeMissing = Type.Missing;
			
				object printToFile = oTypeMissing;
			
				object Collate = false;
				object Background = 1;
				object PageType = 1;
			
				Text.Text = "Invio Documento alla Stampante";
				Text.Refresh();
				// The first argument, true, makes Word print in the background, so the call
				// returns while the job is still being spooled.
				oDoc.PrintOutOld(ref oBool, ref oTypeMissing, ref oPRange, ref oTypeMissing, ref oTypeMissing, ref oTypeMissing, ref oTypeMissing, ref oItem, ref oTypeMissing, ref oPages, ref oFrom, ref oOCopies,
								 ref oTypeMissing, ref Collate);
				// Polls every 250 ms until Word reports no background print jobs; closing the
				// document or quitting Word earlier could cut the job off.
				while (oWord.BackgroundPrintingStatus > 0)
					System.Threading.Thread.Sleep(250);

				// The document, and any others still open, are closed without saving, so nothing
				// is written to disk.
				oDoc.Close(ref saveOption, ref oMissing, ref oMissing);
				for (int i=0; i<oWord.Documents.Count; ++i)
				oWord.Documents.Close(ref saveOption, ref oMissing, ref oMissing);
			}
			finally
			{
				// Quitting ends the hidden Word process, also when a step above fails. Without it,
				// a hidden instance would stay running after each print.
				oWord.Quit(ref saveOption, ref oMissing, ref oMissing);
			}
		}
	}
}
