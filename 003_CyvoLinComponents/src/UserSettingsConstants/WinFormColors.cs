/*
 * Reads and writes the inherited colour fields as XML under a root element named "Colors".
 */
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace CyvoLin.Components.UserSettingsConstants
{
    [XmlRoot("Colors")]
    public class WinFormColors : ColorsBase
    {
        public WinFormColors()
        { }

        /// <summary>
        /// Any failure while reading or deserializing returns null rather than an empty object, so
        /// callers must check for null.
        /// </summary>
        public static WinFormColors Load(string strTextXml)
        {
            WinFormColors oColors = new WinFormColors();
            try
            {
                StringReader oSr = new StringReader(strTextXml);
                XmlSerializer xser = new XmlSerializer(typeof(WinFormColors));
                oColors = (WinFormColors)xser.Deserialize(oSr);

            }
            catch
            {
                return null;
            }
            return oColors;
        }

        /// <summary>
        /// Serializes every inherited public field, including ReqdFieldAsterisk, and returns the
        /// XML as a string.
        /// </summary>
        public static string Save(WinFormColors options)
        {
            StringWriter oSw = new StringWriter();
            XmlSerializer xser = new XmlSerializer(typeof(WinFormColors));
            xser.Serialize(oSw, options);
            oSw.Flush();

            return oSw.ToString();
        }
    }
}
