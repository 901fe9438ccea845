/*
 * Describes one grid column: its name, value type, display position and label.
 */
using System;

namespace JaldaTor.TGeO.GUI.GrigliaPreventivi
{
    public class ColonnaDTO
    {
        public string Nome { get; set; }
        public Type Tipo { get; set; }
        public int DisplayIndex { get; set; }
        public string DisplayName { get; set; }
    }
}
