/*
 * Holds a file path, a description and a DocAId for one attachment; each constructor fills a
 * longer prefix of these fields.
 */
using System;
using System.Windows.Forms;
namespace CyvoLin.WinForms.ContactBook
{
    public class Attachment
    {
        private string m_strFilePath;
	private string m_strFileDesc;
        private Guid   m_gDocAId;

        public string FilePath { get { return m_strFilePath; } set { m_strFilePath = value; } }
        public string FileDesc { get { return m_strFileDesc; } set { m_strFileDesc = value; } }
        public Guid   DocAId   { get { return m_gDocAId; } set { m_gDocAId = value; } }

        public Attachment()
        { }

        public Attachment(string strFilePath)
        { m_strFilePath = strFilePath; }

        public Attachment(string strFilePath, string strFileDesc)
        { m_strFilePath = strFilePath;
          m_strFileDesc = strFileDesc;
        }

        /// <summary>
        /// The fields that a shorter constructor leaves out stay null or Guid.Empty.
        /// </summary>
        public Attachment(string strFilePath, string strFileDesc, Guid gDocAId)
        { m_strFilePath = strFilePath;
          m_strFileDesc = strFileDesc;
	  m_gDocAId = gDocAId;
        }
    }
}
