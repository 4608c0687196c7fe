// STAND-IN for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word). Word is a host
// program these machines lack: this holds only the types, members and enum values that
// Package626.PrintDichiarazione uses. It keeps what the code types into the document (paragraphs,
// tables and their cells, headers and footers) and, on PrintOutOld, writes the document as plain
// text (one paragraph a line; a table row a line, its cells separated by tabs) into the folder named
// by the environment variable JALLATO_STAMPE (default: the system temp folder's "Jallato-Stampe").
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
	public enum WdColor { wdColorBlack = 0, wdColorRed = 255, wdColorGreen = 32768, wdColorYellow = 65535, wdColorSkyBlue = 16763904 }
	public enum WdColorIndex { wdDarkRed = 13 }
	public enum WdBreakType { wdPageBreak = 7 }
	public enum WdPageNumberAlignment { wdAlignPageNumberRight = 2 }
	public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1 }
	public enum WdFieldType { wdFieldEmpty = -1 }
	public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphRight = 2 }
	public enum WdPrintOutRange { wdPrintAllDocument = 0 }
	public enum WdPrintOutPages { wdPrintAllPages = 0 }
	public enum WdSaveOptions { wdDoNotSaveChanges = 0 }

	public class Font
	{
		public float Size;
		public WdColor Color;
		public WdColorIndex ColorIndex;
		public int Bold;
		public int Italic;
	}

	public class ParagraphFormat
	{
		public float SpaceAfter;
		public WdParagraphAlignment Alignment;
	}

	/// <summary>
	/// A piece of text: a paragraph, a cell, a header or a footer.
	/// </summary>
	public class Range
	{
		public string Text = "";
		public Font Font = new Font();
		public ParagraphFormat ParagraphFormat = new ParagraphFormat();
	}

	public class Cell
	{
		public Range Range = new Range();
	}

	public class Column
	{
		public float Width = 100;
	}

	public class Table
	{
		public Range Range = new Range();
		public List<Cell[]> Righe = new List<Cell[]>();
		public Columns Columns;

		public Table(int NumRows, int NumColumns)
		{
			for (int i = 0; i < NumRows; i++)
			{
				Cell[] R = new Cell[NumColumns];
				for (int c = 0; c < NumColumns; c++) R[c] = new Cell();
				Righe.Add(R);
			}
			Columns = new Columns(NumColumns);
		}

		/// <summary>
		/// Row and column count from 1, as in Word.
		/// </summary>
		public Cell Cell(int Row, int Column)
		{
			return Righe[Row - 1][Column - 1];
		}
	}

	public class Columns
	{
		private Column[] _Colonne;
		public Columns(int N)
		{
			_Colonne = new Column[N];
			for (int i = 0; i < N; i++) _Colonne[i] = new Column();
		}
		public Column this[int Index] { get { return _Colonne[Index - 1]; } }
	}

	public class Tables
	{
		private _Document _Documento;
		public Tables(_Document D) { _Documento = D; }

		/// <summary>
		/// Adds the table after what is typed so far; the text typed next goes after it.
		/// </summary>
		public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
		{
			_Documento.Chiudi();
			Table T = new Table(NumRows, NumColumns);
			_Documento.Contenuto.Add(T);
			return T;
		}
	}

	/// <summary>
	/// The insertion point, always at the end of the document.
	/// </summary>
	public class Selection
	{
		private _Document _Documento;
		public Font Font = new Font();
		public Tables Tables;
		public Selection(_Document D) { _Documento = D; Tables = new Tables(D); }
		public Range Range { get { return _Documento.Corrente; } }
		public void TypeText(string Text) { _Documento.Corrente.Text += Text; }
		public void TypeParagraph() { _Documento.Chiudi(); }
		public void InsertParagraphAfter() { _Documento.Chiudi(); }
	}

	public class Shapes
	{
		public List<string> Immagini = new List<string>();
		/// <summary>
		/// As Word does, a missing picture file stops the caller.
		/// </summary>
		public object AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor)
		{
			if (!File.Exists(FileName)) throw new FileNotFoundException("Immagine non trovata", FileName);
			Immagini.Add(FileName);
			return FileName;
		}
	}

	public class PageNumbers
	{
		public bool Numerate;
		public object Add(ref object PageNumberAlignment, ref object FirstPage) { Numerate = true; return null; }
	}

	public class HeaderFooter
	{
		public Range Range = new Range();
		public Shapes Shapes = new Shapes();
		public PageNumbers PageNumbers = new PageNumbers();
	}

	public class HeadersFooters
	{
		private HeaderFooter _Primario = new HeaderFooter();
		public HeaderFooter this[WdHeaderFooterIndex Index] { get { return _Primario; } }
	}

	public class Section
	{
		public HeadersFooters Headers = new HeadersFooters();
		public HeadersFooters Footers = new HeadersFooters();
	}

	public class Sections : IEnumerable
	{
		public List<Section> Elenco = new List<Section> { new Section() };
		public IEnumerator GetEnumerator() { return Elenco.GetEnumerator(); }
	}

	public class _Document
	{
		/// <summary>
		/// Paragraphs (Range) and tables (Table) in document order; Corrente is the paragraph being typed.
		/// </summary>
		public List<object> Contenuto = new List<object>();
		public Range Corrente = new Range();
		public Sections Sections = new Sections();
		public _Application Applicazione;
		public Selection Selezione;
		public _Document() { Selezione = new Selection(this); }
		public bool Chiuso;

		internal void Chiudi()
		{
			Contenuto.Add(Corrente);
			Corrente = new Range();
		}

		/// <summary>
		/// The whole document as plain text.
		/// </summary>
		public string ToText()
		{
			StringBuilder S = new StringBuilder();
			foreach (Section Sezione in Sections.Elenco)
				S.AppendLine(Sezione.Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Text);
			foreach (object O in Contenuto)
				if (O is Range) S.AppendLine(((Range)O).Text);
				else foreach (Cell[] Riga in ((Table)O).Righe)
					S.AppendLine(string.Join("\t", Array.ConvertAll(Riga, c => c.Range.Text)));
			S.AppendLine(Corrente.Text);
			foreach (Section Sezione in Sections.Elenco)
				S.AppendLine(Sezione.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Text);
			return S.ToString();
		}

		/// <summary>
		/// Prints to a text file in the folder named by JALLATO_STAMPE, named after the printer and the time.
		/// </summary>
		public void PrintOutOld(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From, ref object To,
			ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate,
			ref object ActivePrinterMacGX, ref object ManualDuplexPrint)
		{
			string Cartella = Environment.GetEnvironmentVariable("JALLATO_STAMPE");
			if (string.IsNullOrEmpty(Cartella)) Cartella = Path.Combine(Path.GetTempPath(), "Jallato-Stampe");
			Directory.CreateDirectory(Cartella);
			string Nome = string.Join("_", (Applicazione.ActivePrinter ?? "").Split(Path.GetInvalidFileNameChars())) + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".txt";
			File.WriteAllText(Path.Combine(Cartella, Nome), ToText());
		}

		public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
		{
			Chiuso = true;
			Applicazione.Documents.Elenco.Remove(this);
		}
	}

	public class Document : _Document
	{
	}

	public class Documents
	{
		public List<_Document> Elenco = new List<_Document>();
		private _Application _Applicazione;
		public Documents(_Application A) { _Applicazione = A; }

		public Document AddOld(ref object Template, ref object NewTemplate)
		{
			Document D = new Document();
			D.Applicazione = _Applicazione;
			Elenco.Add(D);
			_Applicazione.Attivo = D;
			return D;
		}

		public int Count { get { return Elenco.Count; } }

		public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
		{
			foreach (_Document D in Elenco.ToArray()) D.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
		}
	}

	public class _Application
	{
		public bool Visible;
		public string ActivePrinter;
		public Documents Documents;
		internal _Document Attivo;
		public _Application() { Documents = new Documents(this); }
		/// <summary>
		/// Printing here ends at once.
		/// </summary>
		public int BackgroundPrintingStatus { get { return 0; } }
		public Selection Selection { get { return Attivo.Selezione; } }
		/// <summary>
		/// Quitting closes every open document, as Word does.
		/// </summary>
		public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { Documents.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument); }
	}

	public class ApplicationClass : _Application
	{
	}
}
