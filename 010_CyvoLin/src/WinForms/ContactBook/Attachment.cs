using System;
using System.Data.Common;

namespace CyvoLin.WinForms.ContactBook
{
	/// <summary>
	/// This class defines an e-mail attachment.
	/// </summary>
	public class Attachment
	{
		/// <summary>
		/// No constructor checks its arguments, so the path and description may be null;
		/// AttachmentCollection's path lookups call ToLower on FilePath and throw on a null one.
		/// </summary>
		private string		m_strFilePath;
		private string		m_strFileDesc;
		/// <summary>
		/// Guid.Empty until set; the parameterless and shorter constructors leave it that way.
		/// </summary>
		private	Guid		m_gDocAId;

		#region Properties

		#region FilePath
		/// <summary>
		/// Gets or sets the path to the e-mail attachment.
		/// </summary>
		public string FilePath
		{
			get
			{
				return m_strFilePath;
			}
			set
			{
				m_strFilePath = value;
			}
		}
		#endregion

		#region FileDesc
		/// <summary>
		/// Gets or sets the description of the e-mail attachment.
		/// </summary>
		public string FileDesc
		{
			get
			{
				return m_strFileDesc;
			}
			set
			{
				m_strFileDesc = value;
			}
		}
		#endregion

		#region DocAId
		/// <summary>
		/// Gets or sets the DocAId, if the e-mail attachment is an archived form.
		/// </summary>
		public Guid DocAId
		{
			get
			{
				return m_gDocAId;
			}
			set
			{
				m_gDocAId = value;
			}
		}
		#endregion

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public Attachment()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="strFilePath"></param>
		public Attachment(string strFilePath)
		{
			// Description and DocAId keep their defaults here.
			m_strFilePath = strFilePath;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="strFilePath"></param>
		/// <param name="strFileDesc"></param>
		public Attachment(string strFilePath, string strFileDesc)
		{
			m_strFilePath = strFilePath;
			m_strFileDesc = strFileDesc;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="strFilePath"></param>
		/// <param name="strFileDesc"></param>
		/// <param name="gDocAId"></param>
		public Attachment(string strFilePath, string strFileDesc, Guid gDocAId)
		{
			m_strFilePath = strFilePath;
			m_strFileDesc = strFileDesc;
			m_gDocAId = gDocAId;
		}

	}
}
