/*
 * Splits a name string, whose first character gives its kind, into prefix, first, middle, last and
 * suffix parts, and joins them back for display. The constructor sets Name, which strips and
 * decodes the kind character, and then calls ParseName. Personal and family names are cut from
 * fixed columns, while commercial and generic names are split on '*', spaces or commas.
 * ConcatFields rebuilds a display string from those parts or returns the commercial name.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace CyvoLin.Components.ClientUtilities.Integration
{
	public class NameInfo
	{
		public enum eNameType : int
		{
			Personal = 0,
			Commercial = 1,
			Family = 2,
			Generic = 3                            //the name typed in is not commonplace
		};

		#region Declarations
		private string m_strName = string.Empty;
		private string m_strSuffix;
		private string m_strLastName;
		private string m_strMidName;
		private string m_strFirstName;
		private string m_strPrefix;
		private string m_strCommercialName;
		private eNameType m_eNameType;
		#endregion

		public NameInfo(string strName)
		{
			Name = strName;
			ParseName()	;
		}

		#region Properties

		public string LastName
		{
			get { return m_strLastName; }
			set { m_strLastName = value; }
		}

		public string Suffix
		{
			get { return m_strSuffix; }
			set { m_strSuffix = value; }
		}

		public string MidName
		{
			get { return m_strMidName; }
			set { m_strMidName = value; }
		}

		public string FirstName
		{
			get { return m_strFirstName; }
			set { m_strFirstName = value; }
		}

		public string Prefix
		{
			get { return m_strPrefix; }
			set { m_strPrefix = value; }
		}

		public eNameType NameType
		{
			get { return m_eNameType; }
			set { m_eNameType=value;}
		}
		
		public string CommercialName
		{
			get {return m_strCommercialName;}
			set{m_strCommercialName=value;}
		}

		public string Name 
		{
			get 
			{ 
				return m_strName; 
			}
			set
			{
				// Null or empty input leaves Name as string.Empty and NameType unchanged.
				string name = value;
				if (name != null && name.Length !=0)
				{
					m_strName = name.Substring(1);
					char nametype = name[0];
					switch(nametype)
					{
						case 'P': NameType=eNameType.Personal;break;
						case 'C': NameType=eNameType.Commercial;break;
						case 'F': NameType=eNameType.Family;break;
						case 'G': NameType=eNameType.Generic;break;
						// NameType keeps its previous value, which is Personal for a new instance.
						default:  m_strName =string.Empty;         //unknown name type, set to empty string
								break;
					}
				}
				else
					return;
			}
		}
		#endregion

		/**
		 *This method parses the combined Name field from IA4 db to its subs
		 *Name among IA2K4 and IA4
		 */
		public void ParseName()
		{
			if (m_strName == null)
				return;


			// Matches empty text, only spaces, only question marks, or one '?' followed by spaces;
			// in these cases every part stays as it was, which is null for a new instance.
			bool isQuestionAndSpaceOrEmptyStringOnly = Regex.IsMatch(m_strName, "^(( *)|(\\?*)|(\\? *))$");

			if (!isQuestionAndSpaceOrEmptyStringOnly && m_strName != null && m_strName.Length > 0)
			{
				m_strPrefix = string.Empty;
				m_strFirstName = string.Empty;
				m_strMidName = string.Empty;
				m_strLastName = string.Empty;
				m_strSuffix = string.Empty;

				switch(NameType)
				{
					case eNameType.Family:
						{
							// Family columns are prefix 0-7, first 8-34, last 35-54 and suffix
							// from 55; a part whose start lies past the end is null.
							m_strPrefix = (m_strName.Length > 8)? m_strName.Substring(0,8).Trim() : m_strName.Trim();
							m_strFirstName = (m_strName.Length > 35)? m_strName.Substring(8,27).Trim() : 
								((m_strName.Length > 8)? m_strName.Substring(8).Trim() : null);
											
							m_strLastName = (m_strName.Length >= 55)? m_strName.Substring(35,20).Trim() : 
								((m_strName.Length > 35)? m_strName.Substring(35).Trim() : null);
											
							m_strSuffix = (m_strName.Length > 55)? m_strName.Substring(55).Trim() : null;
							break;
						}

					case eNameType.Personal:
						{
							// Personal columns are prefix 0-7, first 8-23, middle 24-34, last
							// 35-54 and suffix from 55. For a 40-character name, last is the 5
							// characters from 35 and suffix is null.
							m_strPrefix = (m_strName.Length > 8)? m_strName.Substring(0,8).Trim() : m_strName.Trim();
							m_strFirstName = (m_strName.Length > 24)? m_strName.Substring(8,16).Trim() : 
								((m_strName.Length > 8)? m_strName.Substring(8).Trim() : null);
											
							m_strMidName = (m_strName.Length > 35)? m_strName.Substring(24,11).Trim() : 
								((m_strName.Length > 24)? m_strName.Substring(24).Trim() : null);

							m_strLastName = (m_strName.Length >= 55)? m_strName.Substring(35,20).Trim() : 
								((m_strName.Length > 35)? m_strName.Substring(35).Trim() : null);

							m_strSuffix = (m_strName.Length > 55)? m_strName.Substring(55).Trim() : null;
							break;
						}

					case eNameType.Generic:
					case eNameType.Commercial:
						{
							// The commercial name is at most 51 characters, with each '*' shown as
							// a space.
							m_strCommercialName = (m_strName.Length > 51) ? m_strName.Replace("*", " ").Substring(0,51).Trim() : m_strName.Replace("*", " ").Trim();
							if(m_strName.IndexOf('*')>=0)
							{
								string[] aryStringsFromStar;
								aryStringsFromStar = m_strName.Split('*');

								// Only the first two '*'-separated pieces are used.
								m_strFirstName = aryStringsFromStar[0];
								m_strLastName = aryStringsFromStar[1];
							}
							else
							{
								string[] aryStrings;
								string tmpSuffix;
								// Adjacent separators give empty tokens: "SMITH, JOHN" splits into
								// SMITH, empty and JOHN, the three-token case, so first is SMITH,
								// middle is empty and last is JOHN.
								aryStrings = m_strName.Split(' ', ',');
								switch(aryStrings.Length)
								{
									case 2://there are two name strings separated by space
										m_strLastName = aryStrings[1];
										m_strFirstName = aryStrings[0];
										break;
									case 3://there are three name strings separated by space
										m_strLastName = aryStrings[1];
										m_strFirstName = aryStrings[0];
										//however the third string (suffix) is not necessary
										tmpSuffix = aryStrings[2];

										// "JOHN SMITH JR." gives suffix JR., while "JOHN A SMITH"
										// moves A to the middle name and makes SMITH the last
										// name.
										if(
											(tmpSuffix == "JR.") ||
											(tmpSuffix == "SR.") ||
											(tmpSuffix == "III") ||
											(tmpSuffix == "IV") ||
											(tmpSuffix == "MD.") ||
											(tmpSuffix == "DDS.") ||
											(tmpSuffix == "PHD.")
											)
											m_strSuffix = aryStrings[2];
										else
										{
											m_strMidName = m_strLastName;
											m_strLastName = aryStrings[2];
										}

										break;
									default:
										// One token, or four or more, puts the first token in the
										// last name.
										m_strLastName = aryStrings[0];
										break;
								}
							}
							break;
						}
				}
			}
		}


		public string ConcatFields()
		{
			// Generic falls to the default and returns the commercial name, as Commercial does.
			switch(NameType)
			{
				case eNameType.Personal:
					return ConcatNameFields();
				case eNameType.Commercial:
					return m_strCommercialName;
				case eNameType.Family:
					return ConcatNameFields();
				default:
					return m_strCommercialName;
			}
		}


        private string ConcatNameFields()
        {
            var concatStr = new StringBuilder();
            var prefixStr = GetPrefixStr(m_strPrefix);
            var suffixStr = GetSuffixStr(m_strSuffix);

            // Null parts print as empty, so a missing middle name leaves two spaces, as in "JOHN
            // SMITH".
            concatStr.Append($"{prefixStr}{m_strFirstName} {m_strMidName} {m_strLastName}");
            concatStr.Append(suffixStr);

            return concatStr.ToString();
        }

        private string GetPrefixStr(string prefix)
        {
            // A prefix gets a trailing space and a suffix a leading one only when they are not
            // empty.
            return string.IsNullOrEmpty(prefix) ? string.Empty : prefix + " ";
        }

        private string GetSuffixStr(string suffix)
        {
            return string.IsNullOrEmpty(suffix) ? string.Empty : " " + suffix;
        }
	}
}
