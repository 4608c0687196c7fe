/*
 * Keeps two parallel lists in step: _Registro holds each distinct value in the order it was first
 * added, and _Conteggi holds that value's count at the same index. For example, Add("A"),
 * Add("B"), Add("A") gives A:2 and B:1. Remove("A") then leaves A:1. A second Remove("A") drops A,
 * and B moves to index 0.
 */
using System;
using System.Collections;

namespace Package626
{
    /// <summary>
    /// Per-value counters: Add counts a value once more, Remove once less and drops it at zero.
    /// </summary>
    [Serializable]
    public class VociStatistica
    {
        private ArrayList _Registro;
        private ArrayList _Conteggi;
        public VociStatistica()
        {
            _Registro = new ArrayList();
            _Conteggi = new ArrayList();
        }
        public string Extract(int i)
        {
            return (string)_Registro[i];
        }
        public int Conteggio(int i)
        {
            return (int)_Conteggi[i];
        }
        public void Add(string V)
        {
            // IndexOf uses Equals, so values that differ only in case are counted separately.
            int i = _Registro.IndexOf(V);
            if (i < 0) { _Registro.Add(V); _Conteggi.Add(1); }
            else _Conteggi[i] = Conteggio(i) + 1;
        }
        public void Remove(string V)
        {
            int i = _Registro.IndexOf(V);
            // Removing a value that is not present does nothing.
            if (i < 0) return;
            if (Conteggio(i) > 1) _Conteggi[i] = Conteggio(i) - 1;
            else { _Registro.RemoveAt(i); _Conteggi.RemoveAt(i); }
        }
        public int Count
        {
            get
            {
                return _Registro.Count;
            }
        }
    }
}
