using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace CyvoLin.WinForms.ContactBook
{
	/// <summary>
	/// This class defines a collection of e-mail attachments.
	/// </summary>
	public class AttachmentCollection : CollectionBase
	{
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public AttachmentCollection()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="strXmlSource"></param>
		public AttachmentCollection(string strXmlSource)
			:this()
		{
			// Deserialize clears first and swallows errors, so bad XML leaves this collection
			// empty rather than throwing.
			Deserialize(strXmlSource);
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aoAttachments"></param>
		public AttachmentCollection(Attachment[] aoAttachments)
			:this()
		{
			// A null array throws from AddRange; null elements are accepted and stored.
			InnerList.AddRange(aoAttachments);
		}
		#endregion

		#region Accessor
		/// <summary>
		/// Gets the Attachment in the collection, for the specified index.
		/// </summary>
		public Attachment this[int index]
		{
			get
			{
				return ((Attachment)InnerList[index]);
			}
		}
		#endregion

		/// <summary>
		/// Adds a new Attachment to the collection.
		/// </summary>
		/// <param name="oAtt"></param>
		public void Add( Attachment oAtt )
		{
			InnerList.Add( oAtt );
		}

		/// <summary>
		/// Adds a new range of Attachments to the collection.
		/// </summary>
		/// <param name="aoAttachments"></param>
		public void AddRange( Attachment[] aoAttachments )
		{
			InnerList.AddRange( aoAttachments );
		}

		/// <summary>
		/// Converts the collection to an Attachment array.
		/// </summary>
		public static implicit operator Attachment[](AttachmentCollection theCollection)
		{
			return theCollection.ToArray();
		}

		/// <summary>
		/// Determines whether or not the specified Attachment is in the collection.
		/// </summary>
		public bool Contains( Attachment oAtt )
		{
			return InnerList.Contains( oAtt );
		}

		/// <summary>
		/// Determines whether or not the specified Attachment is in the collection.
		/// </summary>
		public bool Contains( string strFilePath )
		{
			foreach( Attachment oAtt in InnerList )
			{
				// Case-insensitive match using the current culture; a null FilePath on any stored
				// item, or a null argument, throws here.
				if( oAtt.FilePath.ToLower() == strFilePath.ToLower() )
					return true;
			}
			return false;
		}

		/// <summary>
		/// Deserializes an Xml string to Attachments and adds the attachments to the
		/// collection.  The xml string should be identical to the string output from
		/// the Serialize method.
		/// </summary>
		public void Deserialize( string strXmlSource )
		{
			// Cleared before parsing, so a failed parse leaves the collection empty, not holding
			// its previous items.
			InnerList.Clear();
			try
			{
				XmlSerializer oXs = new XmlSerializer(typeof(Attachment[]));
				StringReader o_sr = new StringReader(strXmlSource);
				object	oResult = oXs.Deserialize(o_sr);
				// If the result is not an Attachment array, the as-cast yields null and AddRange
				// throws, which the catch below logs.
				AddRange(oResult as Attachment[]);
			}
			catch( Exception e )
			{
				// Failures are only written to the Windows event log under this source; callers
				// get no exception. Writing needs the source to be registered, and an error from
				// it here is not caught.
				EventLog o_el= new EventLog();
				o_el.Source = "DRADEREX 360";
				o_el.WriteEntry("Source: ContactBook.AttachmentCollection\r\n" + e.Message, EventLogEntryType.Error);
				o_el.Close();
			}
		}

		/// <summary>
		/// Returns the zero-based index of the Attachment in the collection.
		/// </summary>
		public int IndexOf( Attachment oAtt )
		{
			return InnerList.IndexOf( oAtt );
		}

		/// <summary>
		/// Returns the zero-based index of the Attachment in the collection,
		/// for the matching file path.
		/// </summary>
		public int IndexOf( string strPath )
		{
			foreach( Attachment oAtt in InnerList )
			{
				if( oAtt.FilePath.ToLower() == strPath.ToLower() )
					return InnerList.IndexOf( oAtt );
			}
			return -1;
		}

		/// <summary>
		/// Removes the specified Attachment from the collection.
		/// </summary>
		public void Remove(Attachment oAtt)
		{
			InnerList.Remove( oAtt );
		}
 
		/// <summary>
		/// Serializes the Attachments in the collection into xml.
		/// Returns the xml value as a string.
		/// </summary>
		public string Serialize( )
		{
			StringBuilder sb = new StringBuilder();
			StringWriter output = new StringWriter(sb);
			XmlTextWriter writer = new XmlTextWriter(output);
			writer.Formatting = Formatting.Indented;
			writer.Indentation = 4;
			// Serializes the collection type, while Deserialize reads an Attachment array; the two
			// root element names must match for output to load back.
			XmlSerializer oXs = new XmlSerializer(typeof(AttachmentCollection));
			oXs.Serialize(writer, this);
			return (sb.ToString());
		}

		/// <summary>
		/// Converts the collection to an Attachment array.
		/// </summary>
		public Attachment[] ToArray()
		{
			// Throws InvalidCastException if a non-Attachment ever got into InnerList.
			return (Attachment[])InnerList.ToArray( typeof(Attachment) );
		}
	}
}
