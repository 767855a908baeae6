/*
 * Extracts the file specifications for one writer component from a text report. FromString splits
 * the text into non-empty lines. GetComponentFiles then finds the component header, moves to the
 * next file list line and collects the following file list lines as paths.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Pelridor.Client.Common
{
  public class VSSResultParser
  {
    /// <summary>
    /// Matches a header such as Component "Writer:\Name", with a backslash between writer and
    /// component.
    /// </summary>
    static readonly String componentHeaderFormat = @"Component ""{0}:\{1}""";
    static readonly String fileItemPrefix = "File List: Path = ";
    static readonly String fileItemNamePrefix = ", Filespec = ";

    private List<String> lines;

    // -------------------------------------------------------------------------
    private VSSResultParser() { }

    // -------------------------------------------------------------------------
    public String[] GetComponentFiles(String writerName, String componentName)
    {
      List<String> Result = new List<string>();
      int index = lines.FindIndex(s => s.Contains(String.Format(componentHeaderFormat, writerName, componentName)));
      if(0 < index)
      {
        index = lines.FindIndex(index, s => s.Contains(fileItemPrefix));
        if (0 < index)
        {
          for (Int32 i = index; i < lines.Count; ++i)
          {
            Int32 indexOfItem = lines[i].IndexOf(fileItemPrefix);
            if (0 >= indexOfItem)
              break;

            // Example: 'File List: Path = C:\Data, Filespec = *' becomes 'C:\Data*' after both
            // removals. It then becomes 'C:\Data\*' once the separator is inserted before the
            // trailing asterisk.
            String path = lines[i].Remove(0, indexOfItem + fileItemPrefix.Length);
            path = path.Replace(fileItemNamePrefix, String.Empty);
            if (!String.IsNullOrEmpty(path))
            {
              if (path[path.Length - 1].Equals('*'))
              {
                //add only directory separator   
                path = path.Insert(path.Length-1, Path.DirectorySeparatorChar.ToString()); 
              }

              Result.Add(path);
            }
          }
        }
      }
      return Result.ToArray();
    }

    // -------------------------------------------------------------------------
    public static VSSResultParser FromString(String text)
    {
      // Splits on each newline character separately and drops empty entries, so CRLF line ends
      // leave no blank lines between entries.
      return new VSSResultParser() { lines = new List<string>(text.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries)) };
    }

    // -------------------------------------------------------------------------
    public static VSSResultParser FromFile(String filePath)
    {
      return FromString(File.ReadAllText(filePath));
    }
  }
}
