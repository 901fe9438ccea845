using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeO.GUI.GrigliaPreventivi
{
    /// <summary>
    /// Orders the project groups of the grid by the dates of their projects: by the latest date
    /// when sorting descending, else by the earliest. The project is found by the ids that end
    /// the group key (after the '|'); groups without a project come last.
    /// </summary>
    public class CategoryGroupComparer : IComparer<OLVGroup>
    {
        private readonly Dictionary<string, ProgettoDate> _dateProgetti;
        private readonly SortOrder _ordine;

        public CategoryGroupComparer(IEnumerable<ProgettoDate> dateProgetti, SortOrder ordine, OLVColumn colonna)
        {
            _dateProgetti = new Dictionary<string, ProgettoDate>();
            foreach (ProgettoDate data in dateProgetti ?? Enumerable.Empty<ProgettoDate>())
            {
                if (data != null && data.Chiave != null)
                    _dateProgetti[data.Chiave] = data;
            }
            _ordine = ordine;
        }

        public int Compare(OLVGroup x, OLVGroup y)
        {
            DateTime? dataX = DataGruppo(x);
            DateTime? dataY = DataGruppo(y);
            if (dataX == null || dataY == null)
                return dataX == null ? (dataY == null ? 0 : 1) : -1;
            int result = dataX.Value.CompareTo(dataY.Value);
            return _ordine == SortOrder.Descending ? -result : result;
        }

        private DateTime? DataGruppo(OLVGroup group)
        {
            string key = group == null || group.Key == null ? string.Empty : group.Key.ToString();
            int separatore = key.IndexOf('|');
            if (separatore < 0)
                return null;
            ProgettoDate data;
            if (!_dateProgetti.TryGetValue(key.Substring(separatore + 1), out data))
                return null;
            return _ordine == SortOrder.Descending ? data.DataMax : data.DataMin;
        }
    }
}
