using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Helpers
{
    /// <summary>
    /// Handles the quote events that TGeOEventSource raises.
    /// </summary>
    public delegate void TGeoPreventivoEventHandler(object sender, TGeoPreventivoEvent e);

    /// <summary>
    /// An integration that can hand the wall file of a quote to the configurator; registered with
    /// TGeOEventSource.addOverrider.
    /// </summary>
    public interface TGeoPreventiviOverrider
    {
        /// <summary>
        /// The wall file for the quote of the event, or null/empty when this overrider has none.
        /// </summary>
        string getWallFile(TGeoPreventivoEvent arg);
    }
}
