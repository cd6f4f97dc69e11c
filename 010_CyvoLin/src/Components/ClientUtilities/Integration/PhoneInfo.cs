/*
 * Splits a phone string by position into area code, seven-digit number and extension after
 * removing spaces and dashes; the setters change parts without reparsing.
 */
using System;
namespace CyvoLin.Components.ClientUtilities.Integration
{
    public class PhoneInfo
    {
        private string m_strExt ;
        private string m_strPhone ;
        private string m_strAreaCode ;
        public PhoneInfo(string strAL3Phone)
        {
            this.Parse(strAL3Phone);
        }
        public void Parse(string strAL3Phone)
        {
            // remove padded space & dash
            string strAL3Phone1 = string.Join("", strAL3Phone.Split( new char[] {' ', '-'} ));
            
            // Example: "123 456-7890 12" becomes "123456789012", giving area "123", phone
            // "4567890" and extension "12"; under 10 characters, phone and extension stay empty.
            m_strAreaCode = strAL3Phone1.Length > 3 ? strAL3Phone1.Substring(0, 3) : strAL3Phone1;
            m_strPhone = strAL3Phone1.Length >= 10 ? strAL3Phone1.Substring(3, 7) : string.Empty;
            m_strExt = strAL3Phone1.Length > 10 ? strAL3Phone1.Substring(10) : string.Empty;
        }
        public string AreaCode
        {
            get { return m_strAreaCode ; }
            set { m_strAreaCode = value ; }
        }
        public string Phone
        {
            get { return m_strPhone ; }
            set { m_strPhone = value ; }
        }
        public string Ext
        {
            get { return m_strExt; }
            set { m_strExt = value ; }
        }
    }
}
