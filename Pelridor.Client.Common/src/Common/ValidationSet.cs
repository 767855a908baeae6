/*
 * Holds at most one error message per parameter name; the set is valid only while no errors are
 * recorded.
 */
using System;
using System.Collections.Generic;

namespace Pelridor.Client.Common
{
  [Serializable]
  public class ValidationSet
  {
    private Dictionary<String, String> paramErrors = new Dictionary<String, String>();

    // -------------------------------------------------------------------------
    public Dictionary<String, String> ParamErrors
    {
      // Returns the live dictionary, so callers can change entries directly and affect IsValid.
      get { return paramErrors; }
    }

    // -------------------------------------------------------------------------
    public Boolean IsValid
    {
      get { return paramErrors.Count == 0; }
    }

    // -------------------------------------------------------------------------
    public void AddParamError(String paramName, String errorMessage)
    {
      // A repeated parameter name replaces the earlier message instead of throwing.
      if (paramErrors.ContainsKey(paramName))
      {
        paramErrors[paramName] = errorMessage;
        return;
      }
      paramErrors.Add(paramName, errorMessage);
    }

    // -------------------------------------------------------------------------
    public Boolean ParamIsValid(String paramName)
    {
      return !paramErrors.ContainsKey(paramName);
    }

    // -------------------------------------------------------------------------
    public String GetParamError(String paramName)
    {
      // Throws KeyNotFoundException for a parameter without an error, so check ParamIsValid first.
      return paramErrors[paramName];
    }
  }
}
