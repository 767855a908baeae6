/*
 * Carries a numeric SQLite error code alongside the message of a PelridorException, defaulting to
 * SQLiteErrorCodes.Unknown (-1) when the caller supplies none. The code survives serialization
 * under the key SQLiteErrorCode, which GetObjectData writes and the protected constructor reads
 * back, so both must use the same key.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.SQLite {
  [Serializable]
  public class PelridorSQLiteException : PelridorException {
    private int errorCode;

    public PelridorSQLiteException(string message) : base(message) {
      errorCode = SQLiteErrorCodes.Unknown;
    }

    public PelridorSQLiteException(string message, Exception innerException) : base (message, innerException) {
      errorCode = SQLiteErrorCodes.Unknown;
    }

    /// <summary>
    /// SQLiteDatabase uses this overload to wrap provider exceptions with the code read from them.
    /// </summary>
    public PelridorSQLiteException(string message, int errorCode, Exception innerException) : base(message, innerException) {
      this.errorCode = errorCode;
    }

    protected PelridorSQLiteException(SerializationInfo info, StreamingContext context) : base(info, context) {
      errorCode = info.GetInt32("SQLiteErrorCode");
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context) {
      base.GetObjectData(info, context);
      info.AddValue("SQLiteErrorCode", errorCode);
    }

    public int ErrorCode {
      get {
        return errorCode;
      }
      set {
        errorCode = value;
      }
    }
  }
}
