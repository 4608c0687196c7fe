using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Package626;

namespace MotoreDati626
{
	/// <summary>
	/// The program's own storage: one BinaryFormatter file per stored type in Database\ under the data
	/// folder. Reference data (question sets, catalogue, numbered texts) ships there as readable text
	/// and is read from it until a stored copy exists.
	/// </summary>
	public class Dati626
	{
		private string _Dati;
		private string _Testi;
		private string _Database;

		public Dati626(string Dati)
		{
			_Dati = Dati;
			_Database = Path.Combine(Dati, "Database");
			_Testi = Path.Combine(Dati, "Testi") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(_Database);
			Directory.CreateDirectory(_Testi);
			// The print reads the numbered texts as Testi objects: they are made from the shipped n.txt.
			for (int i = 0; File.Exists(_Testi + i + ".txt"); i++)
				if (!File.Exists(_Testi + i)) Scrivi(_Testi + i, new Testi(File.ReadAllText(_Testi + i + ".txt")));
		}

		/// <summary>
		/// Returns the stored object of type T (the argument only names the type and may be null);
		/// without one, the shipped text, or else a new empty T.
		/// </summary>
		public T RequestPacchetto<T>(T Pacchetto) where T : class, new()
		{
			string F = Archivio(typeof(T));
			if (File.Exists(F))
				using (Stream s = File.OpenRead(F)) return (T)new BinaryFormatter().Deserialize(s);
			string Testo = Path.Combine(_Database, typeof(T).Name + ".txt");
			if (!File.Exists(Testo)) return new T();
			string[] Righe = Array.FindAll(File.ReadAllLines(Testo), r => r.Trim() != "" && !r.StartsWith("#"));
			if (typeof(T) == typeof(TipologieAttività)) return LeggiCatalogo(Righe) as T;
			return LeggiDomande<T>(Righe);
		}

		public void AddPacchetto(Registrazione R)
		{
			Scrivi(Archivio(typeof(Registrazione)), R);
		}

		/// <summary>
		/// Stores D in place of the declaration with its Id; a new one (Id "") gets a fresh Id first.
		/// </summary>
		public void AddPacchetto(Dichiarazione D)
		{
			if (D.Id == "") D.SetId(Guid.NewGuid().ToString("N"));
			Dichiarazioni R = Senza(D.Id);
			R.Add(D);
			Scrivi(Archivio(typeof(Dichiarazioni)), R);
		}

		public void DelPacchetto(Dichiarazione D)
		{
			Scrivi(Archivio(typeof(Dichiarazioni)), Senza(D.Id));
		}

		private Dichiarazioni Senza(string Id)
		{
			Dichiarazioni S = RequestPacchetto(new Dichiarazioni());
			Dichiarazioni R = new Dichiarazioni();
			for (int i = 0; i < S.Count; i++) if (S.Extract(i).Id != Id) R.Add(S.Extract(i));
			return R;
		}

		private string Archivio(Type T)
		{
			return Path.Combine(_Database, T.Name + ".dat");
		}

		private static void Scrivi(string F, object O)
		{
			using (Stream s = File.Create(F)) new BinaryFormatter().Serialize(s, O);
		}

		/// <summary>
		/// One question a line, its fields separated by tabs in the order of the question's full
		/// constructor.
		/// </summary>
		private static T LeggiDomande<T>(string[] Righe) where T : class, new()
		{
			T Domande = new T();
			Type D = typeof(T).GetMethod("Extract", new Type[] { typeof(int) }).ReturnType;
			ConstructorInfo C = D.GetConstructors()[0];
			foreach (ConstructorInfo c in D.GetConstructors()) if (c.GetParameters().Length > C.GetParameters().Length) C = c;
			ParameterInfo[] P = C.GetParameters();
			foreach (string r in Righe)
			{
				string[] Campi = r.Split('\t');
				object[] V = new object[P.Length];
				for (int i = 0; i < P.Length; i++) V[i] = Convert.ChangeType(Campi[i], P[i].ParameterType);
				typeof(T).GetMethod("Add", new Type[] { D }).Invoke(Domande, new object[] { C.Invoke(V) });
			}
			return Domande;
		}

		/// <summary>
		/// Lines A (activity: id, name, description), R (risk: id, macro-area, category, name),
		/// P (prevention: id, name) and D (DPI: id, name), each under the one before it.
		/// </summary>
		private static TipologieAttività LeggiCatalogo(string[] Righe)
		{
			TipologieAttività T = new TipologieAttività();
			int i = 0;
			while (i < Righe.Length)
			{
				string[] a = Righe[i++].Split('\t');
				TipRischi R = new TipRischi(a[1]);
				while (i < Righe.Length && Righe[i].StartsWith("R\t"))
				{
					string[] r = Righe[i++].Split('\t');
					TipPrevenzioni P = new TipPrevenzioni();
					while (i < Righe.Length && Righe[i].StartsWith("P\t"))
					{
						string[] p = Righe[i++].Split('\t');
						TipologieDPI D = new TipologieDPI();
						while (i < Righe.Length && Righe[i].StartsWith("D\t"))
						{
							string[] d = Righe[i++].Split('\t');
							D.Add(new TipologiaDPI(d[1], d[2]));
						}
						P.Add(new TipPrevenzione(p[1], p[2], D));
					}
					R.Add(new TipRischio(r[1], r[2], r[3], r[4], P));
				}
				T.Add(new TipAttività(a[1], a[2], a[3], R));
			}
			return T;
		}

		public string Dati { get { return _Dati; } }
		public string Testi { get { return _Testi; } }
	}
}
