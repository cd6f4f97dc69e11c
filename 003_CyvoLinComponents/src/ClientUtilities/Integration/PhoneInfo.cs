/*
 * Splits a phone string into area code, seven-character number and extension by dropping spaces
 * and hyphens and slicing by position; the parts stay settable afterwards.
 */
using System;
using System.Linq;

namespace CyvoLin.Components.ClientUtilities.Integration
{
  public class PhoneInfo
  {
    private String m_strExt;
    private String m_strPhone;
    private String m_strAreaCode;

    public PhoneInfo(String strAL3Phone)
    {
      Parse(strAL3Phone);
    }

    public void Parse(String strAL3Phone)
    {
      // Example: "555-123-4567 89" joins to "555123456789", giving 555, 1234567 and 89; under ten
      // characters the number part stays empty.
      String strNum = String.Join("", strAL3Phone.Split(' ', '-'));
      m_strAreaCode = (strNum.Length > 3) ? strNum.Substring(0, 3) : strNum;
      m_strPhone = (strNum.Length >= 10) ? strNum.Substring(3, 7) : String.Empty;
      m_strExt = (strNum.Length > 10) ? strNum.Substring(10) : String.Empty;
    }

    public String AreaCode
    {
      get { return m_strAreaCode; }
      set { m_strAreaCode = value; }
    }

    public String Phone
    {
      get { return m_strPhone; }
      set { m_strPhone = value; }
    }

    public String Ext
    {
      get { return m_strExt; }
      set { m_strExt = value; }
    }

  }
}
