/*
 * Keeps an ordered list of Attachment objects and converts it to and from XML text. Deserialize
 * clears the list and refills it from an XML array of attachments, logging any failure instead of
 * throwing. Serialize writes the whole collection as indented XML. The path-based lookups compare
 * file paths without regard to case.
 */
using System;
using System.Collections;

namespace CyvoLin.WinForms.ContactBook
{
	/// <summary>
	/// Strongly typed collection of Attachment objects
	/// </summary>
	public class AttachmentCollection : CollectionBase
	{
		public AttachmentCollection()
		{
		}

		/// <summary>
		/// Because this goes through Deserialize, bad XML leaves an empty collection rather than
		/// throwing from the constructor.
		/// </summary>
		public AttachmentCollection(string strXmlSource)
		{
			Deserialize(strXmlSource);
		}

		public AttachmentCollection(Attachment[] aoAttachments)
		{
			InnerList.AddRange(aoAttachments);
		}

		public Attachment this[int index] { get { return (Attachment)InnerList[index]; } }

		public void Add(Attachment oAtt) { InnerList.Add(oAtt); }

		public void AddRange(Attachment[] aoAttachments)
		{
			InnerList.AddRange(aoAttachments);
		}

		public static implicit operator Attachment[] (AttachmentCollection theCollection)
		{
			return theCollection.ToArray();
		}

		public bool Contains(Attachment oAtt) { return InnerList.Contains(oAtt); }

		public bool Contains(string strFilePath)
		{
			foreach (Attachment oAtt in InnerList)
			{
				// Both sides are lowercased, so "C:\A.txt" matches "c:\a.txt"; a null argument or
				// FilePath throws.
				if (oAtt.FilePath.ToLower() == strFilePath.ToLower()) return true;
			}
			return false;
		}

		public void Deserialize(string strXmlSource)
		{
			// Clearing first means any failure below leaves the collection empty, not holding its
			// previous items.
			InnerList.Clear();
			try
			{
				System.Xml.Serialization.XmlSerializer oAttSerializer = new System.Xml.Serialization.XmlSerializer(typeof(Attachment[]));
				object o = oAttSerializer.Deserialize(new System.IO.StringReader(strXmlSource));
				AddRange(o as Attachment[]);
			}
			catch (Exception e)
			{
				// The exception is written to the Windows event log and swallowed, so callers
				// cannot detect the failure.
				System.Diagnostics.EventLog oErr = new System.Diagnostics.EventLog();
				oErr.Source = "DRADEREX 360";
				oErr.WriteEntry("Source: ContactBook.AttachmentCollection\r\n" + e.Message, System.Diagnostics.EventLogEntryType.Error);
				oErr.Close();
			}
		}

		public int IndexOf(Attachment oAtt) { return InnerList.IndexOf(oAtt); }

		public int IndexOf(string strPath)
		{
			foreach (Attachment att in InnerList)
			{
				// Returns the position of the first case-insensitive path match.
				if (att.FilePath.ToLower() == strPath.ToLower()) return InnerList.IndexOf(att);
			}
			return -1;
		}

		public void Remove(Attachment oAtt) { InnerList.Remove(oAtt); }

		public string Serialize()
		{
			System.Text.StringBuilder theBuilder = new System.Text.StringBuilder();
			System.IO.StringWriter sw = new System.IO.StringWriter(theBuilder);
			System.Xml.XmlTextWriter tw = new System.Xml.XmlTextWriter(sw);
			tw.Formatting = System.Xml.Formatting.Indented;
			tw.Indentation = 4;
			// Serializes the collection itself, indented four spaces, into the StringBuilder
			// behind the writer.
			System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(AttachmentCollection));
			xs.Serialize(tw, this);
			return theBuilder.ToString();
		}

		public Attachment[] ToArray() { return (Attachment[])InnerList.ToArray(typeof(Attachment)); }
	} //class
} //namespace
