using System;
using System.Windows.Forms;

namespace CyvoLin.Components.ClientUtilities.CommonUtil
{
	public class CommonUtilFunc
	{
		public CommonUtilFunc()
		{
			
		}

		/// <summary>
		/// Removes every occurrence of each given character, e.g. StripChars("12-34-5", '-') gives
		/// "12345". A null strValue throws, and with no characters the input comes back unchanged.
		/// </summary>
		public static string StripChars(string strValue, params Char[] achChars)
		{
			foreach (Char oChar in achChars)
			{
				strValue = strValue.Replace((string)(Convert.ChangeType(oChar, typeof(string))), "");
			}
			return strValue; 
		}

        /// <summary>
        /// This method builds the relation name off of the parent and child parameters' data set
        /// relation names. This method assumes that strParent and strChild are relation names containing
        /// and not containing the '.' relation name hierarchy seperator.
        /// </summary>
        public static string BuildRelationName(string strParent, string strChild)
        {
            // split out the parent and child
            string[] strParents = strParent.Split('.');
            string[] strChildren = strChild.Split('.');

            // Only the last segment of each name is kept: "A.B" with "C.D" gives "B.D".
            return String.Format("{0}.{1}", strParents[strParents.Length -1], strChildren[strChildren.Length -1]);
        }

        public static string GetParentPartofRelationName(string strRelationName)
        {
            return strRelationName.Split('.')[0];
        }

        public static string GetChildPartofRelationName(string strRelationName)
        {
            // Throws IndexOutOfRangeException when the name contains no '.'.
            return strRelationName.Split('.')[1];
        }
    }
}
