using System;
using System.Xml.Serialization;
using System.Drawing;

namespace CyvoLin.Components.UserSettingsConstants
{
    /// <summary>
    /// This class defines an DRADEREX color.  DRADEREX has specific color names that
    /// won't match up to their corresponding XAML color values.  When we
    /// save the color name to xml and then load it, the 
    /// system.drawing.color.fromname method will not create the correct
    /// corresponding system.drawing color.  So, we have to store the color
    /// name and the hex value.  On load, the color is first resolved by
    /// name; if that does not give a known color, the hex value that was
    /// also saved in the xml file is used.
    /// </summary>
    public class DRADEREXColor : System.ICloneable
    {
        /// <summary>
        /// DRADEREX also has a weird naming convention for their color names.  They
        /// are not the same as the color names used in DRADEREX360's Options.xml file, which
        /// mainly corresponds to WPF naming scheme
        /// </summary>
        [XmlAttribute(AttributeName = "name")]
        public string Name;
 
        /// <summary>
        /// Hex colour such as "#1A2B3C"; GetKnownColor drops the first character and parses the
        /// remaining six digits.
        /// </summary>
        [XmlAttribute(AttributeName = "rgb")]
        public string Rgb;
        public DRADEREXColor()
        {
        }
        public DRADEREXColor(string strName, string strRgb)
        {
            Name = strName;
            Rgb = strRgb;
        }
        /// <summary>
        /// A null source throws NullReferenceException; SetColorPropertyByString relies on this
        /// copy so the stored colour is not shared with the caller.
        /// </summary>
        public DRADEREXColor(DRADEREXColor oColor)
        {
            Name = oColor.Name;
            Rgb = oColor.Rgb;
        }
        public object Clone()
        {
            return new DRADEREXColor(Name, Rgb);
        }
        /// <summary>
        /// Returns the system.drawing.color that corresponds to the color 
        /// name stored in this class.
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Color GetKnownColor()
        {
            // FromName with a null Name throws; an unrecognised name gives a colour whose
            // IsKnownColor is false.
            System.Drawing.Color knownColor = System.Drawing.Color.FromName(Name);
            if (!knownColor.IsKnownColor)
            {
                // "ff" prefix makes it fully opaque, e.g. "#336699" becomes 0xff336699. Parsed as
                // Int32, so alpha ff gives a negative value, which FromArgb accepts. A null or
                // empty Rgb throws here.
                return (System.Drawing.Color.FromArgb(System.Convert.ToInt32("ff" + Rgb.Substring(1), 16)));
            }
            else
                return knownColor;
        }
    }
}
