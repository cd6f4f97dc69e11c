using System;
using System.IO;

namespace CyvoLin.Components.WorkstationCoordinator.Common
{
	public static class Utils
	{
	  private static string SYSTEMROOT;
	  
	  static Utils()
	  {
	    // Both sides are upper-cased and end in a separator, so "C:\WINDOWS" does not match a
	    // folder such as "C:\WINDOWSOLD". Startup throws if SystemRoot is unset.
	    string systemRoot = Environment.GetEnvironmentVariable("SystemRoot").ToUpperInvariant();
	    SYSTEMROOT = (systemRoot + Path.DirectorySeparatorChar);
	  }
	  
	  // Determines if the File or Directory is located in a special system folder
	  public static bool Restricted(this FileSystemInfo fsInfo)
	  {
	    var fullPath = (fsInfo.FullName.ToUpperInvariant() + Path.DirectorySeparatorChar);
	    // This is a substring test, so a matching path is restricted wherever the system root
	    // appears in it, not only at the start.
	    return fullPath.Contains(SYSTEMROOT);
	  }
	
	  /// <summary>
	  /// Checks to see if a path is secure. Secure by our definition means that the path
	  /// is not relative. An example of a not secure path would be ..\..\artifact.txt
	  /// </summary>
	  /// <param name="path"></param>
	  /// <returns></returns>
	  public static bool ContainsInSecurePath(string path)
	  {
	    if (null == path)
	    {
	      throw new ArgumentNullException("path");
	    }
	
	    // A relative path always counts as insecure, whether or not it contains "..".
	    if (!Path.IsPathRooted(path))
	    {
	      return true;
	    }
	    // let's also reject everything that has "..\\" or "../" inside
	    return (path.IndexOf("..\\", StringComparison.InvariantCulture) >= 0 ||
	            path.IndexOf("../", StringComparison.InvariantCulture) >= 0);
	  }
	  
	  /// <summary>
	  /// Response headers can't contain CR, LF, FF, or VT characters
	  /// </summary>
	  /// <param name="headerItem"></param>
	  /// <returns></returns>
	  public static bool ContainsHeaderSplittingChars(string headerItem)
	  {
	    // One matching character is enough. A null headerItem throws ArgumentNullException from
	    // Regex.
	    return System.Text.RegularExpressions.Regex.IsMatch(headerItem, @"[\r\n\f\v]+");  
	  }
	}
}
