/*
 * Describes a web method call for XML serialization: a WebMethod root with a name attribute and a
 * Parameters list of Parameter elements, each with a name, type and value. The collection wraps an
 * ArrayList but exposes a typed Add and indexer, which XmlSerializer needs to read and write an
 * ICollection member.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
namespace RallaTec.TGeo.Objects
{
        /// <summary>
        /// Questa classe viene usata per passare i parametri delle chiamate a metron
        /// </summary>
        [XmlRoot("WebMethod")]
        public class MetronWsCallParameters
        {
                [XmlArray("Parameters")]
                [XmlArrayItem("Parameter", typeof(WSCallParametro))]
                public MetronWsCallParametersCollection parametri; 
                [XmlAttribute("name")]
                public string Name;
                public MetronWsCallParameters()
                { parametri = new MetronWsCallParametersCollection(); }
        }
        public class MetronWsCallParametersCollection : ICollection
        {
                private ArrayList _parametri;
                public MetronWsCallParametersCollection()
                {
                        _parametri = new ArrayList();
                }
                public WSCallParametro this[int i]
                {
                        get
                        {
                                // An index outside 0..Count-1 throws ArgumentOutOfRangeException
                                // from the ArrayList.
                                return (WSCallParametro)_parametri[i];
                        }
                }
                public void Add(WSCallParametro f)
                {
                        _parametri.Add(f);
                }
                public void CopyTo(Array array, int index)
                {
                        _parametri.CopyTo(array, index);
                }
                public bool IsSynchronized
                {
                        get { return _parametri.IsSynchronized; }
                }
                public int Count
                {
                        get { return _parametri.Count; }
                }
                public object SyncRoot
                {
                        get { return _parametri.SyncRoot; }
                }
                public IEnumerator GetEnumerator()
                {
                        return _parametri.GetEnumerator();
                }
        }
        /// <summary>
        /// Un elemento da passare a metron, nella chiamata a un WS
        /// </summary>
        public class WSCallParametro
        {
                [XmlAttribute("name")]
                public string Nome { get; set; }
                [XmlIgnore]
                public Type Tipo { get; set; }
                [XmlAttribute("type")]
                public string TipoSurrogato { get { return Tipo == null ? null : Tipo.FullName; } set { Tipo = Type.GetType(value, false, true); } }
                [XmlElement]
                public string Valore { get; set; }
        }
}
