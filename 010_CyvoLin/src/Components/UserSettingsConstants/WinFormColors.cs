using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace CyvoLin.Components.UserSettingsConstants
{
    /// <summary>
    /// This class is used to handle the colors used for grids and other
    /// custom controls for the win (our) client. This will store the
    /// colors for all users of the current system.
    /// </summary>
    [XmlRoot("Colors")]
    public class WinFormColors : ColorsBase
    {
        public WinFormColors()
        {
        }

        /// <summary>
        /// Creates and loads an WinFormColors object from an xml string.
        /// </summary>
        /// <param name="strTextXml">Xml text to load</param>
        /// <returns>New WinFormColor object, or null on failure</returns>
        public static WinFormColors Load(string strTextXml)
        {
            WinFormColors oOptions = new WinFormColors();

            try
            {
                StringReader oStringReader = new StringReader(strTextXml);
                XmlSerializer oXmlSerializer = new XmlSerializer(typeof(WinFormColors));
                // Elements missing from the XML leave their fields null, and unknown elements are
                // ignored.
                oOptions = (WinFormColors)oXmlSerializer.Deserialize(oStringReader);
            }
            catch
            {
                // Any parse error, including null input, gives null rather than an exception;
                // callers must check.
                return null;
            }

            return oOptions;
        }

        /// <summary>
        /// Saves the specified object to an xml string.
        /// </summary>
        /// <param name="options">Colors to save</param>
        /// <returns>The xml text</returns>
        public static string Save(WinFormColors options)
        {
            StringWriter oStringWriter = new StringWriter();
            XmlSerializer oXmlSerializer = new XmlSerializer(typeof(WinFormColors));
            // A null options argument throws here rather than returning empty text.
            oXmlSerializer.Serialize(oStringWriter, options);
            oStringWriter.Flush();
            return oStringWriter.ToString();
        }
    }
}
