/*
 * Holds a set of named colour settings, plus one string setting, as public fields. XmlSerializer
 * writes and reads each field as a child element named after it, and each colour element carries
 * the name and rgb attributes of DRADEREXColor. GetColorPropertyByString and
 * SetColorPropertyByString map a field name given as text to the matching field through a switch,
 * so callers can loop over names without reflection. Both switches list the same 33 colour fields,
 * and ReqdFieldAsterisk appears in neither. Get hands back the stored instance, while Set stores a
 * fresh copy of its argument, so changes made later reach this object only through what Get
 * returned.
 */
using System.Xml.Serialization;

namespace CyvoLin.Components.UserSettingsConstants
{
    /// <summary>
    /// This class defines the base class for the colors class.  The colors class
    /// represents the data that is stored/retrieved to/from the Options.Xml file, which
    /// is used to determine what colors are shown for various UI controls in the
    /// DRADEREX360(CloudRoad) mid-tier app.  The WinForm version of this class has a few
    /// additional properties.
    /// </summary>
    public class ColorsBase
    {
        /// <summary>
        /// [XmlElement] with no name makes the element name equal the field name, and the same text
        /// is the key in both switches. Renaming a field therefore changes the saved XML, and both
        /// switch cases must be changed with it. A field left null is left out of the output, and
        /// it stays null after loading when its element is absent.
        /// </summary>
        [XmlElement]
        public DRADEREXColor WebBanFG;
        /// <summary>
        /// Foreground and background of one element are separate fields, each a full DRADEREXColor,
        /// so setting one leaves the other as it was.
        /// </summary>
        [XmlElement]
        public DRADEREXColor WebBanBG;
        [XmlElement]
        public DRADEREXColor WebAccentBarBG;
        [XmlElement]
        public DRADEREXColor WebBtnBarFG;
        [XmlElement]
        public DRADEREXColor WebBtnBarBG;
        [XmlElement]
        public DRADEREXColor WebBtnBarSelectedFG;
        [XmlElement]
        public DRADEREXColor WebBtnBarSelectedBG;
        [XmlElement]
        public DRADEREXColor WebActionMenuFG;
        [XmlElement]
        public DRADEREXColor WebActionMenuBG;
        [XmlElement]
        public DRADEREXColor WebInfoViewFG;
        [XmlElement]
        public DRADEREXColor WebInfoViewBG;
        [XmlElement]
        public DRADEREXColor WebGridAlterRowBG;
        [XmlElement]
        public DRADEREXColor WebExpandGridHeaderBG;
        /// <summary>
        /// Assigning a field directly stores the caller's own object, unlike
        /// SetColorPropertyByString, which always stores a copy.
        /// </summary>
        [XmlElement]
        public DRADEREXColor WinFG;
        [XmlElement]
        public DRADEREXColor WinBG;
        [XmlElement]
        public DRADEREXColor WinBtnBarBG;
        [XmlElement]
        public DRADEREXColor WinExpandSctnBarActiveFG;
        [XmlElement]
        public DRADEREXColor WinExpandSctnBarActiveBG;
        [XmlElement]
        public DRADEREXColor WinExpandSctnBarInActiveFG;
        [XmlElement]
        public DRADEREXColor WinExpandSctnBarInActiveBG;
        [XmlElement]
        public DRADEREXColor WinCollSctnBarFG;
        [XmlElement]
        public DRADEREXColor ExpandCollSymData;
        [XmlElement]
        public DRADEREXColor ExpandCollSymNoData;
        [XmlElement]
        public DRADEREXColor LinkFG;
        [XmlElement]
        public DRADEREXColor ReqdField;
        [XmlElement]
        public DRADEREXColor FormDE;
        [XmlElement]
        public DRADEREXColor FormActive;
        /// <summary>
        /// ReqdFieldAsterisk is a plain string element, not a colour, and has no case in either
        /// switch. Get returns null for it and Set ignores it, so callers must read and write the
        /// field directly.
        /// </summary>
        [XmlElement]
        public string ReqdFieldAsterisk;
        [XmlElement]
        public DRADEREXColor StickyNotesCritFG;
        [XmlElement]
        public DRADEREXColor StickyNotesCritBG;
        [XmlElement]
        public DRADEREXColor StickyNotesNormFG;
        [XmlElement]
        public DRADEREXColor StickyNotesNormBG;
        [XmlElement]
        public DRADEREXColor StickyNotesLowFG;
        [XmlElement]
        public DRADEREXColor StickyNotesLowBG;
        /// <summary>
        /// The parameterless constructor leaves every field null, and XmlSerializer needs such a
        /// constructor to create the object before it fills the fields from XML.
        /// </summary>
        public ColorsBase()
        {
        }
        /// <summary>
        /// This method allows you to retrieve an DRADEREXColor property's value based
        /// upon the specified propety name, without using reflection.
        /// </summary>
        public DRADEREXColor GetColorPropertyByString(string strPropName)
        {
            // Names are compared by exact, case-sensitive string equality, so "linkfg" does not
            // match LinkFG.
            switch (strPropName)
            {
                // Each case label is the field name spelled exactly. A label that no longer
                // matches its field leaves that field unreachable by name, though it is still
                // serialised.
                case "WebBanFG":
                    // Each case returns the stored instance itself, so editing its Name or Rgb
                    // changes this object's setting directly; a field never set or loaded comes
                    // back null.
                    return this.WebBanFG;
                case "WebBanBG":
                    return this.WebBanBG;
                case "WebAccentBarBG":
                    return this.WebAccentBarBG;
                case "WebBtnBarFG":
                    return this.WebBtnBarFG;
                case "WebBtnBarBG":
                    return this.WebBtnBarBG;
                case "WebBtnBarSelectedFG":
                    return this.WebBtnBarSelectedFG;
                case "WebBtnBarSelectedBG":
                    return this.WebBtnBarSelectedBG;
                case "WebActionMenuFG":
                    return this.WebActionMenuFG;
                case "WebActionMenuBG":
                    return this.WebActionMenuBG;
                case "WebInfoViewFG":
                    return this.WebInfoViewFG;
                case "WebInfoViewBG":
                    return this.WebInfoViewBG;
                case "WebGridAlterRowBG":
                    return this.WebGridAlterRowBG;
                case "WebExpandGridHeaderBG":
                    return this.WebExpandGridHeaderBG;
                case "WinFG":
                    return this.WinFG;
                case "WinBG":
                    return this.WinBG;
                case "WinBtnBarBG":
                    return this.WinBtnBarBG;
                case "WinExpandSctnBarActiveFG":
                    return this.WinExpandSctnBarActiveFG;
                case "WinExpandSctnBarActiveBG":
                    return this.WinExpandSctnBarActiveBG;
                case "WinExpandSctnBarInActiveFG":
                    return this.WinExpandSctnBarInActiveFG;
                case "WinExpandSctnBarInActiveBG":
                    return this.WinExpandSctnBarInActiveBG;
                case "WinCollSctnBarFG":
                    return this.WinCollSctnBarFG;
                case "ExpandCollSymData":
                    return this.ExpandCollSymData;
                case "ExpandCollSymNoData":
                    return this.ExpandCollSymNoData;
                case "LinkFG":
                    return this.LinkFG;
                case "ReqdField":
                    return this.ReqdField;
                case "FormDE":
                    return this.FormDE;
                case "FormActive":
                    return this.FormActive;
                case "StickyNotesCritFG":
                    return this.StickyNotesCritFG;
                case "StickyNotesCritBG":
                    return this.StickyNotesCritBG;
                case "StickyNotesNormFG":
                    return this.StickyNotesNormFG;
                case "StickyNotesNormBG":
                    return this.StickyNotesNormBG;
                case "StickyNotesLowFG":
                    return this.StickyNotesLowFG;
                case "StickyNotesLowBG":
                    return this.StickyNotesLowBG;
                // Any other name yields null: ReqdFieldAsterisk, a null name or a differently
                // cased name. Callers must check the result before calling GetKnownColor on it.
                default:
                    return null;
            }
        }
        /// <summary>
        /// Sets the colour field chosen by name to a copy of oColorValue, built with the
        /// DRADEREXColor copy constructor; a name that matches no case leaves the object unchanged.
        /// Example: after Set("LinkFG", c), Get("LinkFG") returns a different object with c's Name
        /// and Rgb, and later edits to c do not reach it.
        /// </summary>
        public void SetColorPropertyByString(string strPropName, DRADEREXColor oColorValue)
        {
            switch (strPropName)
            {
                case "WebBanFG":
                    // The copy constructor reads oColorValue.Name and Rgb, so a null oColorValue
                    // throws NullReferenceException for any matched name instead of clearing the
                    // field.
                    this.WebBanFG = new DRADEREXColor(oColorValue);
                    break;
                case "WebBanBG":
                    this.WebBanBG = new DRADEREXColor(oColorValue);
                    break;
                case "WebAccentBarBG":
                    this.WebAccentBarBG = new DRADEREXColor(oColorValue);
                    break;
                case "WebBtnBarFG":
                    this.WebBtnBarFG = new DRADEREXColor(oColorValue);
                    break;
                case "WebBtnBarBG":
                    this.WebBtnBarBG = new DRADEREXColor(oColorValue);
                    break;
                case "WebBtnBarSelectedFG":
                    this.WebBtnBarSelectedFG = new DRADEREXColor(oColorValue);
                    break;
                case "WebBtnBarSelectedBG":
                    this.WebBtnBarSelectedBG = new DRADEREXColor(oColorValue);
                    break;
                case "WebActionMenuFG":
                    this.WebActionMenuFG = new DRADEREXColor(oColorValue);
                    break;
                case "WebActionMenuBG":
                    this.WebActionMenuBG = new DRADEREXColor(oColorValue);
                    break;
                case "WebInfoViewFG":
                    this.WebInfoViewFG = new DRADEREXColor(oColorValue);
                    break;
                case "WebInfoViewBG":
                    this.WebInfoViewBG = new DRADEREXColor(oColorValue);
                    break;
                case "WebGridAlterRowBG":
                    this.WebGridAlterRowBG = new DRADEREXColor(oColorValue);
                    break;
                case "WebExpandGridHeaderBG":
                    this.WebExpandGridHeaderBG = new DRADEREXColor(oColorValue);
                    break;
                case "WinFG":
                    this.WinFG = new DRADEREXColor(oColorValue);
                    break;
                case "WinBG":
                    this.WinBG = new DRADEREXColor(oColorValue);
                    break;
                case "WinBtnBarBG":
                    this.WinBtnBarBG = new DRADEREXColor(oColorValue);
                    break;
                case "WinExpandSctnBarActiveFG":
                    this.WinExpandSctnBarActiveFG = new DRADEREXColor(oColorValue);
                    break;
                case "WinExpandSctnBarActiveBG":
                    this.WinExpandSctnBarActiveBG = new DRADEREXColor(oColorValue);
                    break;
                case "WinExpandSctnBarInActiveFG":
                    this.WinExpandSctnBarInActiveFG = new DRADEREXColor(oColorValue);
                    break;
                case "WinExpandSctnBarInActiveBG":
                    this.WinExpandSctnBarInActiveBG = new DRADEREXColor(oColorValue);
                    break;
                case "WinCollSctnBarFG":
                    this.WinCollSctnBarFG = new DRADEREXColor(oColorValue);
                    break;
                case "ExpandCollSymData":
                    this.ExpandCollSymData = new DRADEREXColor(oColorValue);
                    break;
                case "ExpandCollSymNoData":
                    this.ExpandCollSymNoData = new DRADEREXColor(oColorValue);
                    break;
                case "LinkFG":
                    this.LinkFG = new DRADEREXColor(oColorValue);
                    break;
                case "ReqdField":
                    this.ReqdField = new DRADEREXColor(oColorValue);
                    break;
                case "FormDE":
                    this.FormDE = new DRADEREXColor(oColorValue);
                    break;
                case "FormActive":
                    this.FormActive = new DRADEREXColor(oColorValue);
                    break;
                case "StickyNotesCritFG":
                    this.StickyNotesCritFG = new DRADEREXColor(oColorValue);
                    break;
                case "StickyNotesCritBG":
                    this.StickyNotesCritBG = new DRADEREXColor(oColorValue);
                    break;
                case "StickyNotesNormFG":
                    this.StickyNotesNormFG = new DRADEREXColor(oColorValue);
                    break;
                case "StickyNotesNormBG":
                    this.StickyNotesNormBG = new DRADEREXColor(oColorValue);
                    break;
                case "StickyNotesLowFG":
                    this.StickyNotesLowFG = new DRADEREXColor(oColorValue);
                    break;
                case "StickyNotesLowBG":
                    this.StickyNotesLowBG = new DRADEREXColor(oColorValue);
                    // A new colour field needs a matching case both here and in
                    // GetColorPropertyByString, because a name missing from this switch is ignored
                    // without any error.
                    break;
            }
        }
    }
}
