/*
 * Defines a named colour with a hex RGB fallback, and a set of such colours that XmlSerializer
 * maps to child elements. DRADEREXColor becomes a System.Drawing.Color by trying its name as a
 * known colour first and parsing Rgb only when that fails. ColorsBase exposes each colour as a
 * public field and through a string-keyed get and set pair. The getter returns the stored object
 * while the setter stores a copy. Adding a colour therefore needs a field, a case in
 * GetColorPropertyByString and a case in SetColorPropertyByString.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;

namespace CyvoLin.Components.UserSettingsConstants
{
    /// <summary>
    /// Both values are kept as strings and are only interpreted when GetKnownColor is called.
    /// </summary>
    public class DRADEREXColor : ICloneable
    {
        /// <summary>
        /// XmlSerializer writes these two fields as the attributes "name" and "rgb" on the colour's
        /// element rather than as child elements.
        /// </summary>
        [XmlAttribute (AttributeName="name")]
        public string Name;
        [XmlAttribute(AttributeName = "rgb")]
        public string Rgb;
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create instances while reading.
        /// </summary>
        public DRADEREXColor() { }

        public DRADEREXColor(string strName, string strRgb)
        {
            Name = strName;
            Rgb = strRgb;
        }

        /// <summary>
        /// This constructor copies both string fields into a new, separate object, which is how
        /// SetColorPropertyByString keeps the caller's instance apart from the stored one.
        /// </summary>
        public DRADEREXColor(DRADEREXColor oColor)
        {
            Name = oColor.Name;
            Rgb = oColor.Rgb;
        }
        /// <summary>
        /// Clone gives the same result as the copy constructor, but typed as Object to satisfy
        /// ICloneable.
        /// </summary>
        public Object Clone()
        {
            return new DRADEREXColor (Name, Rgb);
        }

        /// <summary>
        /// A recognised Name takes precedence, so Rgb is ignored whenever the name is a known
        /// colour.
        /// </summary>
        public Color GetKnownColor()
        {
            Color oten;

            // For a name it does not recognise, Color.FromName returns a colour whose IsKnownColor
            // is false, which triggers the fallback below.
            oten = Color.FromName(Name);

            // If not a known color, see if it's a valid hex RGB code
            if (!oten.IsKnownColor)
            {
                // Substring(1) drops the first character of Rgb, and "ff" adds full opacity. For
                // example, "#1A2B3C" becomes "ff1A2B3C". Convert.ToInt32 with base 16 reads that
                // as 0xFF1A2B3C, a negative int, and FromArgb takes its bytes as alpha 255, red
                // 0x1A, green 0x2B and blue 0x3C.
                oten = Color.FromArgb ( Convert.ToInt32( "ff" + Rgb.Substring(1),16 ) );
            }
           
            return oten;
        }
    }

    /// <summary>
    /// Each colour is a public field, and XmlElementAttribute gives its XML child element the same
    /// name as the field. A field whose element is absent in the XML stays null.
    /// </summary>
    public class ColorsBase
    {
        [XmlElementAttribute("WebBanFG")]
        public DRADEREXColor WebBanFG;


        [XmlElementAttribute("WebBanBG")]
        public DRADEREXColor WebBanBG;

        [XmlElementAttribute("WebAccentBarBG")]
        public DRADEREXColor WebAccentBarBG;

        [XmlElementAttribute("WebBtnBarFG")]
        public DRADEREXColor WebBtnBarFG;

        [XmlElementAttribute("WebBtnBarBG")]
        public DRADEREXColor WebBtnBarBG;

        [XmlElementAttribute("WebBtnBarSelectedFG")]
        public DRADEREXColor WebBtnBarSelectedFG;

        [XmlElementAttribute("WebBtnBarSelectedBG")]
        public DRADEREXColor WebBtnBarSelectedBG;

        [XmlElementAttribute("WebActionMenuFG")]
        public DRADEREXColor WebActionMenuFG;

        [XmlElementAttribute("WebActionMenuBG")]
        public DRADEREXColor WebActionMenuBG;

        [XmlElementAttribute("WebInfoViewFG")]
        public DRADEREXColor WebInfoViewFG;

        [XmlElementAttribute("WebInfoViewBG")]
        public DRADEREXColor WebInfoViewBG;
        

        [XmlElementAttribute("WebGridAlterRowBG")]
        public DRADEREXColor WebGridAlterRowBG;

        [XmlElementAttribute("WebExpandGridHeaderBG")]
        public DRADEREXColor WebExpandGridHeaderBG;

        [XmlElementAttribute("WinFG")]
        public DRADEREXColor WinFG;

        [XmlElementAttribute("WinBG")]
        public DRADEREXColor WinBG;

        [XmlElementAttribute("WinBtnBarBG")]
        public DRADEREXColor WinBtnBarBG;

        [XmlElementAttribute("WinExpandSctnBarActiveFG")]
        public DRADEREXColor WinExpandSctnBarActiveFG;

        [XmlElementAttribute("WinExpandSctnBarActiveBG")]
        public DRADEREXColor WinExpandSctnBarActiveBG;

        [XmlElementAttribute("WinExpandSctnBarInActiveFG")]
        public DRADEREXColor WinExpandSctnBarInActiveFG;

        [XmlElementAttribute("WinExpandSctnBarInActiveBG")]
        public DRADEREXColor WinExpandSctnBarInActiveBG;

        [XmlElementAttribute("WinCollSctnBarFG")]
        public DRADEREXColor WinCollSctnBarFG;

        [XmlElementAttribute("ExpandCollSymData")]
        public DRADEREXColor ExpandCollSymData;

        [XmlElementAttribute("ExpandCollSymNoData")]
        public DRADEREXColor ExpandCollSymNoData;

        [XmlElementAttribute("LinkFG")]
        public DRADEREXColor LinkFG;

        [XmlElementAttribute("ReqdField")]
        public DRADEREXColor ReqdField;

        [XmlElementAttribute("FormDE")]
        public DRADEREXColor FormDE;

        [XmlElementAttribute("FormActive")]
        public DRADEREXColor FormActive;

        /// <summary>
        /// This is a plain string, not an DRADEREXColor, so the by-name accessors below cannot reach it.
        /// </summary>
        [XmlElementAttribute("ReqdFieldAsterisk")]
        public String ReqdFieldAsterisk;
 
        #region StickyNote Colors
        /// <summary>
        /// The sticky-note colours are reachable by name in both switches like the rest.
        /// </summary>
        [XmlElementAttribute("StickyNotesCritFG")]
        public DRADEREXColor StickyNotesCritFG;

        [XmlElementAttribute("StickyNotesCritBG")]
        public DRADEREXColor StickyNotesCritBG;

        [XmlElementAttribute("StickyNotesNormFG")]
        public DRADEREXColor StickyNotesNormFG;

        [XmlElementAttribute("StickyNotesNormBG")]
        public DRADEREXColor StickyNotesNormBG;

        [XmlElementAttribute("StickyNotesLowFG")]
        public DRADEREXColor StickyNotesLowFG;

        [XmlElementAttribute("StickyNotesLowBG")]
        public DRADEREXColor StickyNotesLowBG;
        #endregion

        public ColorsBase()
        { }

        /// <summary>
        /// Return a Color property object (WebBanFG) with the value stored in the property.
        /// </summary>
        /// <param name="strPropName">Property name as a string</param>
        public DRADEREXColor GetColorPropertyByString(string strPropName)
        {
            // Names are matched exactly and case-sensitively. The returned object is the stored
            // instance itself, so changing it changes this settings object.
            switch (strPropName)
            {
                case "WebBanFG":
                    return WebBanFG;

                case "WebBanBG":
                    return WebBanBG;

                case "WebAccentBarBG":
                    return WebAccentBarBG;

                case "WebBtnBarFG":
                    return WebBtnBarFG;

                case "WebBtnBarBG":
                    return WebBtnBarBG;

                case "WebBtnBarSelectedFG":
                    return WebBtnBarSelectedFG;

                case "WebBtnBarSelectedBG":
                    return WebBtnBarSelectedBG;

                case "WebActionMenuFG":
                    return WebActionMenuFG;

                case "WebActionMenuBG":
                    return WebActionMenuBG;

                case "WebInfoViewFG":
                    return WebInfoViewFG;

                case "WebInfoViewBG":
                    return WebInfoViewBG;

                case "WebGridAlterRowBG":
                    return WebGridAlterRowBG;

                case "WebExpandGridHeaderBG":
                    return WebExpandGridHeaderBG;

                case "WinFG":
                    return WinFG;

                case "WinBG":
                    return WinBG;

                case "WinBtnBarBG":
                    return WinBtnBarBG;

                case "WinExpandSctnBarActiveFG":
                    return WinExpandSctnBarActiveFG;

                case "WinExpandSctnBarActiveBG":
                    return WinExpandSctnBarActiveBG;

                case "WinExpandSctnBarInActiveFG":
                    return WinExpandSctnBarInActiveFG;

                case "WinExpandSctnBarInActiveBG":
                    return WinExpandSctnBarInActiveBG;

                case "WinCollSctnBarFG":
                    return WinCollSctnBarFG;

                case "ExpandCollSymData":
                    return ExpandCollSymData;

                case "ExpandCollSymNoData":
                    return ExpandCollSymNoData;

                case "LinkFG":
                    return LinkFG;

                case "ReqdField":
                    return ReqdField;

                case "FormDE":
                    return FormDE;

                case "FormActive":
                    return FormActive;

                case "StickyNotesCritFG":
                    return StickyNotesCritFG;

                case "StickyNotesCritBG":
                    return StickyNotesCritBG;

                case "StickyNotesNormFG":
                    return StickyNotesNormFG;

                case "StickyNotesNormBG":
                    return StickyNotesNormBG;

                case "StickyNotesLowFG":
                    return StickyNotesLowFG;

                case "StickyNotesLowBG":
                    return StickyNotesLowBG;

                // An unrecognised name returns null, and so does a recognised colour whose field
                // was never set; callers cannot tell these two cases apart.
                default:
                    return null;
            }
        }

        public void SetColorPropertyByString(string strPropName, DRADEREXColor oColorValue)
        {
            // Each case stores a new DRADEREXColor built from oColorValue, so later edits to the
            // caller's object leave this one unchanged.
            switch (strPropName)
            {
                case "WebBanFG":
                    // An unrecognised name matches no case, so the call leaves every field as it
                    // was.
                    WebBanFG = new DRADEREXColor(oColorValue);
                    break;

                case "WebBanBG":
                    WebBanBG = new DRADEREXColor(oColorValue);
                    break;

                case "WebAccentBarBG":
                    WebAccentBarBG = new DRADEREXColor(oColorValue);
                    break;

                case "WebBtnBarFG":
                    WebBtnBarFG = new DRADEREXColor(oColorValue);
                    break;

                case "WebBtnBarBG":
                    WebBtnBarBG = new DRADEREXColor(oColorValue);
                    break;

                case "WebBtnBarSelectedFG":
                    WebBtnBarSelectedFG = new DRADEREXColor(oColorValue);
                    break;

                case "WebBtnBarSelectedBG":
                    WebBtnBarSelectedBG = new DRADEREXColor(oColorValue);
                    break;

                case "WebActionMenuFG":
                    WebActionMenuFG = new DRADEREXColor(oColorValue);
                    break;

                case "WebActionMenuBG":
                    WebActionMenuBG = new DRADEREXColor(oColorValue);
                    break;

                case "WebInfoViewFG":
                    WebInfoViewFG = new DRADEREXColor(oColorValue);
                    break;

                case "WebInfoViewBG":
                    WebInfoViewBG = new DRADEREXColor(oColorValue);
                    break;

                case "WebGridAlterRowBG":
                    WebGridAlterRowBG = new DRADEREXColor(oColorValue);
                    break;

                case "WebExpandGridHeaderBG":
                    WebExpandGridHeaderBG = new DRADEREXColor(oColorValue);
                    break;

                case "WinFG":
                    WinFG = new DRADEREXColor(oColorValue);
                    break;

                case "WinBG":
                    WinBG = new DRADEREXColor(oColorValue);
                    break;

                case "WinBtnBarBG":
                    WinBtnBarBG = new DRADEREXColor(oColorValue);
                    break;

                case "WinExpandSctnBarActiveFG":
                    WinExpandSctnBarActiveFG = new DRADEREXColor(oColorValue);
                    break;

                case "WinExpandSctnBarActiveBG":
                    WinExpandSctnBarActiveBG = new DRADEREXColor(oColorValue);
                    break;

                case "WinExpandSctnBarInActiveFG":
                    WinExpandSctnBarInActiveFG = new DRADEREXColor(oColorValue);
                    break;

                case "WinExpandSctnBarInActiveBG":
                    WinExpandSctnBarInActiveBG = new DRADEREXColor(oColorValue);
                    break;

                case "WinCollSctnBarFG":
                    WinCollSctnBarFG = new DRADEREXColor(oColorValue);
                    break;

                case "ExpandCollSymData":
                    ExpandCollSymData = new DRADEREXColor(oColorValue);
                    break;

                case "ExpandCollSymNoData":
                    ExpandCollSymNoData = new DRADEREXColor(oColorValue);
                    break;

                case "LinkFG":
                    LinkFG = new DRADEREXColor(oColorValue);
                    break;

                case "ReqdField":
                    ReqdField = new DRADEREXColor(oColorValue);
                    break;

                case "FormDE":
                    FormDE = new DRADEREXColor(oColorValue);
                    break;

                case "FormActive":
                    FormActive = new DRADEREXColor(oColorValue);
                    break;

                case "StickyNotesCritFG":
                    StickyNotesCritFG = new DRADEREXColor(oColorValue);
                    break;

                case "StickyNotesCritBG":
                    StickyNotesCritBG = new DRADEREXColor(oColorValue);
                    break;

                case "StickyNotesNormFG":
                    StickyNotesNormFG = new DRADEREXColor(oColorValue);
                    break;

                case "StickyNotesNormBG":
                    StickyNotesNormBG = new DRADEREXColor(oColorValue);
                    break;

                case "StickyNotesLowFG":
                    StickyNotesLowFG = new DRADEREXColor(oColorValue);
                    break;

                case "StickyNotesLowBG":
                    StickyNotesLowBG = new DRADEREXColor(oColorValue);
                    break;
            }
        }
    }
}
