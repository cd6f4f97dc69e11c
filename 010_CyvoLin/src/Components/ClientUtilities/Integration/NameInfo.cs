/*
 * Splits a coded name record into its parts: the first character selects the name type and the
 * rest is stored as the name. The Name setter sets the type and text. ParseName then fills prefix,
 * first, middle, last and suffix, using fixed columns for personal and family names and '*', space
 * or comma separators for commercial and generic names. ConcatFields rebuilds one display string
 * from those parts. The constructor runs the setter and the parse in that order; after setting
 * Name directly, ParseName must be called again.
 */
using System;
using System.Text.RegularExpressions;
using System.Text;


namespace CyvoLin.Components.ClientUtilities.Integration
{
    /// <summary>
    /// Provides method/property for parsing 
    /// SUB-NM-LAST, SUB-NM-SUFFIX, SUB-NM-MED, 
    /// SUB-NM-FIRST, SUB-NM-PREFIX, SUB-NM-TYPE, NM-TP-COMMERCIAL
    /// </summary>
    public class NameInfo
    {
        /// <summary>
        /// possible NameType
        /// </summary>
        public enum eNameType
        {
            Personal,
            Commercial,
            Family,
            Generic
        };
        private string m_strSuffix;
        private string m_strLastName;
        private string m_strMidName;
        private string m_strFirstName;
        private string m_strPrefix;
        private string m_strCommercialName;
        /// <summary>
        /// Stays Personal, the first enum member, until the Name setter reads another known type
        /// code.
        /// </summary>
        private eNameType m_eNameType;
        private string m_strName = string.Empty;

        /// <summary>
        /// initialized the name field and parse
        /// </summary>
        /// <param name="strName">name type code followed by the name fields</param>
        public NameInfo(string strName)
        {
            this.Name = strName;
            this.ParseName();
        }

        /// <summary>
        /// Gets or sets Last Name
        /// </summary>
        public string LastName
        {
            get { return m_strLastName; }
            set { m_strLastName = value; }
        }

        /// <summary>
        /// Gets or sets Suffix
        /// </summary>
        public string Suffix
        {
            get { return m_strSuffix; }
            set { m_strSuffix = value; }
        }

        /// <summary>
        /// Gets or sets Middle Name
        /// </summary>
        public string MidName
        {
            get { return m_strMidName; }
            set { m_strMidName = value; }
        }

        /// <summary>
        /// Gets or sets First Name
        /// </summary>
        public string FirstName
        {
            get { return m_strFirstName; }
            set { m_strFirstName = value; }
        }

        /// <summary>
        /// Gets or sets Prefix
        /// </summary>
        public string Prefix
        {
            get { return m_strPrefix; }
            set { m_strPrefix = value; }
        }

        /// <summary>
        /// Gets or sets NameType
        /// </summary>
        public eNameType NameType
        {
            get { return m_eNameType; }
            set { m_eNameType = value; }
        }

        /// <summary>
        /// Gets or sets Commercial Name
        /// </summary>
        public string CommercialName
        {
            get { return m_strCommercialName; }
            set { m_strCommercialName = value; }
        }

        /// <summary>
        /// Gets or sets Name, the setter takes the NameType from the first character
        /// and keeps the rest as the name
        /// </summary>
        public string Name
        {
            get { return m_strName; }


            set
            {

                // Null or empty input leaves both the name and the type as they were.
                if (value == null || value.Length == 0)
                    return;

                // For "PSMITH" the name becomes "SMITH" and the type Personal; an unknown code
                // such as 'X' empties the name but keeps the earlier type.
                m_strName = value.Substring(1);
                switch (value[0])
                {
                    case 'P':
                        this.NameType = eNameType.Personal;
                        break;
                    case 'F':
                        this.NameType = eNameType.Family;
                        break;
                    case 'C':
                        this.NameType = eNameType.Commercial;
                        break;
                    case 'G':
                        this.NameType = eNameType.Generic;
                        break;
                    default:
                        m_strName = string.Empty;
                        break;
                }
            }
        }

        /// <summary>
        /// Parse Name into Prefix, Last Name, Middle Name (optional), First Name, Suffix (optional)
        /// </summary>
        public void ParseName()
        {
            if (m_strName == null)
                return;

            // The pattern matches an empty name, only spaces, only question marks, or one question
            // mark followed by spaces; such names are not parsed and the parts keep their earlier
            // values.
            bool allQm = Regex.IsMatch(m_strName, @"^(( *)|(\?*)|(\? *))$");
            if (allQm || m_strName == null || m_strName.Length == 0)
                return;

            // Parts are reset so none carries over from a previous name; the commercial name is
            // not reset here.
            m_strPrefix = string.Empty;
            m_strFirstName = string.Empty;
            m_strMidName = string.Empty;
            m_strLastName = string.Empty;
            m_strSuffix = string.Empty;

            switch (NameType)
            {
                // Family names use fixed columns: prefix 0-7, first name 8-34, last name 35-54,
                // suffix from 55 on. A column past the end of a short name is null, and a name
                // ending inside a column gets that column's remaining text.
                case eNameType.Family:
                    m_strPrefix = m_strName.Length > 8 ? m_strName.Substring(0, 8).Trim() : m_strName.Trim();
                    m_strFirstName = m_strName.Length > 35 ? m_strName.Substring(8, 27).Trim() : m_strName.Length > 8 ? m_strName.Substring(8).Trim() : null;
                    m_strLastName = m_strName.Length >= 55 ? m_strName.Substring(35, 20).Trim() : m_strName.Length > 35 ? m_strName.Substring(35).Trim() : null;
                    m_strSuffix = m_strName.Length > 55 ? m_strName.Substring(55).Trim() : null;
                    break;
                // Personal names split the first-name column into first 8-23 and middle 24-34.
                // Example: a 40-character name gives last name chars 35-39 and a null suffix.
                case eNameType.Personal:
                    m_strPrefix = m_strName.Length > 8 ? m_strName.Substring(0, 8).Trim() : m_strName.Trim();
                    m_strFirstName = m_strName.Length > 24 ? m_strName.Substring(8, 16).Trim() : m_strName.Length > 8 ? m_strName.Substring(8).Trim() : null;
                    m_strMidName = m_strName.Length > 35 ? m_strName.Substring(24, 11).Trim() : m_strName.Length > 24 ? m_strName.Substring(24).Trim() : null;
                    m_strLastName = m_strName.Length >= 55 ? m_strName.Substring(35, 20).Trim() : m_strName.Length > 35 ? m_strName.Substring(35).Trim() : null;
                    m_strSuffix = m_strName.Length > 55 ? m_strName.Substring(55).Trim() : null;
                    break;
                case eNameType.Commercial:
                case eNameType.Generic:
                    // The whole text, with each '*' turned into a space, cut to 51 characters and
                    // trimmed.
                    m_strCommercialName = m_strName.Length > 51 ? m_strName.Replace("*", " ").Substring(0, 51).Trim() : m_strName.Replace("*", " ").Trim();
                    // "ACME*SUPPLY" gives first "ACME" and last "SUPPLY"; text after a second '*'
                    // is dropped and neither part is trimmed.
                    if (m_strName.IndexOf('*') >= 0)
                    {
                        string[] split0 = m_strName.Split(new char[] { '*' });
                        m_strFirstName = split0[0];
                        m_strLastName = split0[1];
                    }
                    else
                    {
                        // Adjacent separators produce empty words that still count: "DOE, JOHN"
                        // splits into "DOE", "" and "JOHN", so it takes the three-word case with
                        // middle "" and last "JOHN".
                        string[] split1 = m_strName.Split(new char[] { ' ', ',' });
                        switch (split1.Length)
                        {
                            case 2:
                                m_strLastName = split1[1];
                                m_strFirstName = split1[0];
                                break;
                            // The third word is a suffix only if it exactly matches one of the
                            // listed upper-case forms; otherwise the words are read as first,
                            // middle and last.
                            case 3:
                                m_strLastName = split1[1];
                                m_strFirstName = split1[0];
                                if (split1[2] == "JR." || split1[2] == "SR." || split1[2] == "III" || split1[2] == "IV" || split1[2] == "MD." || split1[2] == "DDS." || split1[2] == "PHD.")
                                {
                                    m_strSuffix = split1[2];
                                }
                                else
                                {
                                    m_strMidName = m_strLastName;
                                    m_strLastName = split1[2];
                                }
                                break;
                            // One word, or four or more words, set only the last name, from the
                            // first word.
                            default:
                                m_strLastName = split1[0];
                                break;
                        }
                    }
                    break;
                default:
                    break;
            }
        }



        /// <summary>
        /// fields as prefix, firstname, middlename, lastname, suffix
        /// </summary>
        /// <returns></returns>
        public string ConcatFields()
        {
            StringBuilder sb;
            // Personal and family parts are joined by single spaces, with first, middle and last
            // always included, so an empty middle name leaves two spaces, as in "JOHN  DOE";
            // prefix and suffix are skipped only when they equal the empty string.
            switch (NameType)
            {
                case eNameType.Personal:
                case eNameType.Family:
                    sb = new StringBuilder();
                    if (m_strPrefix != string.Empty)
                    {
                        sb.Append(m_strPrefix);
                        sb.Append(" ");
                    }
                    sb.Append(m_strFirstName);
                    sb.Append(" ");
                    sb.Append(m_strMidName);
                    sb.Append(" ");
                    sb.Append(m_strLastName);
                    if (m_strSuffix != string.Empty)
                    {
                        sb.Append(" ");
                        sb.Append(m_strSuffix);
                    }

                    return sb.ToString();
                // This stays null unless ParseName ran on a commercial or generic name.
                default:
                    return m_strCommercialName;
            }
        }
    }
}
