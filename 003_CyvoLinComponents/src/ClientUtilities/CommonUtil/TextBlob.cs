using System;
using System.Xml.Serialization;
using System.Drawing;

namespace CyvoLin.Components.ClientUtilities.CommonUtil {
	/// <summary>
	/// Holds one block of text plus a read cursor, so lines are pulled out one at a time with
	/// NextLine or NextLineByFont until they return null.
	/// </summary>
	[Serializable]
	public class TextBlob {
		private int m_iCurrentPos;
		private string m_strText;

		public TextBlob() {
		}

		public TextBlob(string strText) {
			m_strText = strText;
		}

		/// <summary>
		/// Gets text the size of the width font parameter passed in.  Takes a lot longer since it has
		/// to check the width of each text
		/// </summary>
		/// <param name="font"></param>
		/// <param name="width"></param>
		/// <returns></returns>
		public string NextLineByFont(Font font, int width) {
			float fWidth = 0;
			string strText;

			if (m_iCurrentPos >= m_strText.Length)
				return null;

			int iSavedCurrentPos = m_iCurrentPos;
			int iLastWhiteSpace = -1;
			int iLastWhiteSpaceCharPos = -1;
			int iCount = 0;

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			// A 1x1 bitmap gives a Graphics object to measure with. It is never drawn on, and both
			// objects are disposed when the loop ends.
			using (Bitmap bitmap = new Bitmap(1, 1)) {
				using (Graphics g = Graphics.FromImage(bitmap)) {
					// The loop stops on the first character that makes the measured width reach
					// the limit. That character has already been appended, so iCount includes it.
					while (iSavedCurrentPos < m_strText.Length && fWidth < width) {
						char ch = m_strText[iSavedCurrentPos];
						if (ch == '\t') {
							iLastWhiteSpace = iSavedCurrentPos;
							iLastWhiteSpaceCharPos = iCount;
							stringBuilder.Append(' ');
							iCount++;
						} else if (ch == '\n') {
							//Do not include newline character and control characters in actual line
							break;
						} else if (ch == ' ') {
							iLastWhiteSpace = iSavedCurrentPos;
							iLastWhiteSpaceCharPos = iCount;
							stringBuilder.Append(ch);
							iCount++;
						} else if (!Char.IsControl(ch)) {
							stringBuilder.Append(ch);
							iCount++;
						}
						iSavedCurrentPos++;
						// The layout width is set to twice the target so MeasureString does not
						// wrap the text and reports its full width.
						fWidth = g.MeasureString(stringBuilder.ToString(), font, width * 2).Width;
					}
				}
			}
			// Still under the width means the loop ended on a newline or at the end of the text.
			// The newline is skipped, and so are any control characters that follow it, such as a
			// trailing carriage return.
			if (fWidth < width) {
				strText = stringBuilder.ToString(0, iCount);
				// End = end of text blob
				if (iSavedCurrentPos < m_strText.Length)
					iSavedCurrentPos++;
				//Remove any control characters after newline character
				while (iSavedCurrentPos < m_strText.Length && m_strText[iSavedCurrentPos] != '\n' && Char.IsControl(m_strText[iSavedCurrentPos]))
					iSavedCurrentPos++;

				m_iCurrentPos = iSavedCurrentPos;
			} else {
				if (iSavedCurrentPos >= m_strText.Length) {
					// All text has been consumed, text is > width
					if (iCount > 0) {
						strText = stringBuilder.ToString(0, iCount);
						m_iCurrentPos = iSavedCurrentPos;
					} else {
						strText = null;
					}
				} else {
					char ch = m_strText[iSavedCurrentPos];
					if (ch == ' ' || ch == '\t' || ch == '\n') {
						// current position is a whitespace
						strText = stringBuilder.ToString(0, iCount);
						// End = end of text blob
						if (iSavedCurrentPos < m_strText.Length)
							iSavedCurrentPos++;
						//Remove any control characters after newline character
						while (iSavedCurrentPos < m_strText.Length && m_strText[iSavedCurrentPos] != '\n' && Char.IsControl(m_strText[iSavedCurrentPos]))
							iSavedCurrentPos++;
						m_iCurrentPos = iSavedCurrentPos;
					} else if (iLastWhiteSpace > 0) {
						// Not a whitespace, but there is a previous whitespace within width
						strText = stringBuilder.ToString(0, iLastWhiteSpaceCharPos);
						// The cursor resumes just after the break whitespace, and the word that
						// overflowed is reread on the next call.
						m_iCurrentPos = iLastWhiteSpace + 1;
					} else {
						// Just break up the text at the max width, leaving out the character that
						// crossed it unless it is the only one
						int iKeep = iCount > 1 ? iCount - 1 : iCount;
						strText = stringBuilder.ToString(0, iKeep);
						m_iCurrentPos = iSavedCurrentPos - (iCount - iKeep);
					}
				}
			}

			return strText;
		}


		/// <summary>
		/// Wraps by character count. For example, "ab cd" with iMaxChars 4 returns "ab", then "cd".
		/// Tabs become single spaces. iMaxChars must be at least 1, because the buffer is sized by
		/// it.
		/// </summary>
		public string NextLine(int iMaxChars) {
			if (m_iCurrentPos >= m_strText.Length)
				return null;

			string strText;

			int iSavedCurrentPos = m_iCurrentPos;
			int iLastWhiteSpace = -1;
			int iLastWhiteSpaceCharPos = -1;
			int iCount = 0;

			char[] achText = new char[iMaxChars];

			while (iSavedCurrentPos < m_strText.Length && iCount < iMaxChars) {
				char ch = m_strText[iSavedCurrentPos];
				if (ch == '\t') {
					iLastWhiteSpace = iSavedCurrentPos;
					iLastWhiteSpaceCharPos = iCount;
					achText[iCount++] = ' ';
				} else if (ch == '\n') {
					//Do not include newline character and control characters in actual line
					break;
				} else if (ch == ' ') {
					iLastWhiteSpace = iSavedCurrentPos;
					iLastWhiteSpaceCharPos = iCount;
					achText[iCount++] = ch;
				} else if (!Char.IsControl(ch)) {
					achText[iCount++] = ch;
				}
				iSavedCurrentPos++;
			}
			// Fewer than iMaxChars collected means the loop ended on a newline or at the end of
			// the text, so the line fits as it is.
			if (iCount < iMaxChars) {
				strText = new string(achText, 0, iCount);
				// End = end of text blob
				if (iSavedCurrentPos < m_strText.Length)
					iSavedCurrentPos++;
				//Remove any control characters after newline character
				while (iSavedCurrentPos < m_strText.Length && m_strText[iSavedCurrentPos] != '\n' && Char.IsControl(m_strText[iSavedCurrentPos]))
					iSavedCurrentPos++;

				m_iCurrentPos = iSavedCurrentPos;
			} else {
				if (iSavedCurrentPos >= m_strText.Length) {
					// All text has been consumed, text is > iMaxChars
					if (iCount > 0) {
						strText = new string(achText, 0, iCount);
						m_iCurrentPos = iSavedCurrentPos;
					} else {
						strText = null;
					}
				} else {
					char ch = m_strText[iSavedCurrentPos];
					if (ch == ' ' || ch == '\t' || ch == '\n') {
						// current position is a whitespace
						strText = new string(achText, 0, iCount);
						// End = end of text blob
						if (iSavedCurrentPos < m_strText.Length)
							iSavedCurrentPos++;
						//Remove any control characters after newline character
						while (iSavedCurrentPos < m_strText.Length && m_strText[iSavedCurrentPos] != '\n' && Char.IsControl(m_strText[iSavedCurrentPos]))
							iSavedCurrentPos++;
						m_iCurrentPos = iSavedCurrentPos;
					} else if (iLastWhiteSpace > 0) {
						// Not a whitespace, but there is a previous whitespace within iMaxChars
						strText = new string(achText, 0, iLastWhiteSpaceCharPos);
						m_iCurrentPos = iLastWhiteSpace + 1;
					} else {
						// Just break up the text at iMaxChars
						strText = new string(achText, 0, iMaxChars);
						m_iCurrentPos = iSavedCurrentPos;
					}
				}
			}

			return strText;
		}

		public string Text {
			get { return m_strText; }
			set { m_strText = value; }
		}

		public int CurrentPos {
			get { return m_iCurrentPos; }
			set { m_iCurrentPos = value; }
		}

		[XmlIgnore, SoapIgnore]
		public bool IsMoreText {
			// Throws if Text was never set, because the default constructor leaves it null.
			get { return (m_iCurrentPos < m_strText.Length); }
		}

		/// <summary>
		/// The ampersand must be replaced first. Otherwise the entities added by the later
		/// replacements would be escaped a second time.
		/// </summary>
		public static string EscapeXmlText(string strText) {
			if (strText == null)
				return string.Empty;
			return strText
				.Replace("&", "&amp;")
				.Replace("<", "&lt;")
				.Replace(">", "&gt;")
				.Replace("'", "&apos;")
				.Replace("\"", "&quot;");
		}
	}
}
