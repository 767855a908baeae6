/*
 * Carries a list of paths as one separator-joined string, and that string is the only member
 * serialized.
 */
using System;
using System.Runtime.Serialization;
using NLog;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
  [DataContract]
  public class Paths
  {
    private Paths()
    {
    }
    
    public Paths(string[] value)
	  {
			stringValue = string.Join(TextSeparators.SemicolonString, value);
	  }

	  public string[] GetValue()
	  {
			// An empty string splits into one empty element, so an empty array does not
			// round-trip.
			return stringValue.Split(TextSeparators.SemicolonChar);
	  }

    [DataMember(IsRequired = true, Order = 0)]
		public string StringValue
		{
			get { return stringValue; }
			set { stringValue = value; }
		}
    
    private string stringValue;
  }
}
