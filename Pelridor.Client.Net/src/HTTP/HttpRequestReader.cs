using System.Diagnostics;
using System.IO;
using Pelridor.Common.IO;

namespace Pelridor.Client.Net.HTTP {
  /// <summary>
  /// Specifies an HTTP reader through a source reader which provides request transformation when necessary.
  /// </summary>
  public class HttpRequestReader : TransformationReader {
    private Stream reader;

    private ISourceInfo sourceInfo;

    private HttpCallback callback;

    private int speedLimit;

    private Stream stream;

    private Stopwatch callbackTimer;

    private bool isReadingAborted;

    protected override void Dispose(bool disposing) {
      try {
        if (disposing && (stream != null)) {
          stream.Close();
        }
      } finally {
        reader = null;
        stream = null;
        sourceInfo = null;
        callback = null;
        callbackTimer = null;
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Initializes a new instance of Pelridor HTTP Reader class with binary contents.
    /// </summary>
    /// <param name="contents">Specifies the binary contents.</param>
    public HttpRequestReader(byte[] contents) {
      reader = new MemoryStream(contents);
      sourceInfo = null;
      callback = null;
      stream = reader;
      callbackTimer = null;
    }

    /// <summary>
    /// Initializes a new instance of Pelridor HTTP Reader class with a source reader, a source info, a callback, and a speed limit.
    /// </summary>
    /// <param name="reader">Specifies the source reader.</param>
    /// <param name="sourceInfo">Specifies the source info.</param>
    /// <param name="callback">Specifies the callback.</param>
    /// <param name="speedLimit">Specifies the speed limit.</param>
    public HttpRequestReader(Stream reader, ISourceInfo sourceInfo, HttpCallback callback, int speedLimit) {
      this.reader = reader;
      this.sourceInfo = sourceInfo;
      this.callback = callback;
      this.speedLimit = speedLimit;
      this.stream = new ThrottledReader(reader, speedLimit, true);
      this.callbackTimer = HttpUtil.CreateCallbackTimer(callback);
    }

    /// <summary>
    /// Reads bytes from the current TransformationReader and advances the position within the TransformationReader by the number of bytes read.
    /// </summary>
    /// <param name="buffer">When this method returns, contains the specified byte array with the values between offset and (offset + count - 1) replaced by the characters read from the current source.</param>
    /// <param name="offset">Specifies the zero-based byte offset in buffer at which to begin storing the data read from the current TransformationReader.</param>
    /// <param name="count">Specifies the maximum number of bytes to be read from the current TransformationReader.</param>
    /// <returns>
    /// The number of bytes that have been read.
    /// </returns>
    public override int Read(byte[] buffer, int offset, int count) {
      var result = stream.Read(buffer, offset, count);

      if ((callback != null) && (sourceInfo != null) && (stream is ThrottledReader) && (HttpUtil.HandleCallback(callback, callbackTimer, sourceInfo, reader.Position, reader.Length, ((ThrottledReader)stream).BytesPerSecond) == HttpCallbackResult.Abort)) {
        isReadingAborted = true;
        throw new PelridorHttpClientAbortException(string.Empty);
      }

      return result;
    }

    /// <summary>
    /// Reads all transformations and dumps them to the destination.
    /// </summary>
    /// <param name="destination">Specifies the read destination stream.</param>
    public void ReadAllTo(Stream destination) {
      byte[] block = new byte[Constants.HttpClientBufferSize];
      int read;

      do {
        read = this.Read(block, 0, Constants.HttpClientBufferSize);

        if (read > 0) {
          destination.Write(block, 0, read);
        }
      } while (read > 0);
    }

    /// <summary>
    /// Gets a request reader wrapped by a limited source reader.
    /// </summary>
    /// <param name="limit">Specifies the limit on bytes to read.</param>
    /// <returns><see cref="HttpRequestReader"/> instance.</returns>
    public HttpRequestReader GetLimited(long limit) {
      return new HttpRequestReader(new LimitedSourceReader(reader, true, limit), sourceInfo, callback, speedLimit);
    }

    #region IEncodedReader Members

    /// <summary>
    /// Sets the position within the current stream.
    /// </summary>
    /// <param name="offset">A byte offset relative to the origin parameter.</param>
    /// <param name="origin">A value of type SeekOrigin indicating the reference point used to obtain the new position.</param>
    /// <returns>
    /// The new position within the current stream.
    /// </returns>
    public override long Seek(long offset, SeekOrigin origin) {
      return reader.Seek(offset, origin);
    }

    /// <summary>
    /// Gets or sets the current position of the reader.
    /// </summary>
    /// <value></value>
    /// <returns>The current position of the stream.</returns>
    public override long Position {
      get {
        return reader.Position;
      }
      set {
        reader.Position = value;
      }
    }

    /// <summary>
    /// Gets the length in bytes of the stream. Read-only.
    /// </summary>
    public override long Length {
      get {
        return reader.Length;
      }
    }

    #endregion IEncodedReader Members

    /// <summary>
    /// Gets a value indicating whether the reading is aborted.
    /// </summary>
    /// <value>
    /// 	<c>true</c> if reading is aborted; otherwise, <c>false</c>.
    /// </value>
    public bool IsReadingAborted {
      get {
        return isReadingAborted;
      }
    }
  }
}
