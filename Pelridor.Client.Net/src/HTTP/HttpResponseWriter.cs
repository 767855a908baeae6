using System;
using System.Diagnostics;
using System.IO;
using Pelridor.Common;
using Pelridor.Common.IO;
using Pelridor.Common.Math;

namespace Pelridor.Client.Net.HTTP
{
    /// <summary>
    /// Класс-обертка, который управляет записью данных ответа HTTP в файл 
    /// или в память.
    /// Ведет независимый от HttpWebRequest учет переданных байтов.
    /// Управляет дросселированием записи.
    /// </summary>
    public class HttpResponseWriter : TransformationWriter
    {
        /// <summary>
        /// Выходной поток: 
        /// либо обычный MemoryStream, 
        /// либо дроссельный ThrottledWriter
        /// </summary>
        private Stream stream = null;

        /// <summary>
        /// Поток, выходящий за пределы класса (в конструкторе устанавливается 
        /// в объект, передаваемый пользователем, или в MemoryStream)
        /// </summary>
        private Stream writer = null;

        /// <summary>
        /// Максимальный объем данных для чтения; -1 - без ограничения
        /// </summary>
        private long sizeLimit = -1;

        /// <summary>
        /// Объект хранит информацию о записьываемомом файле на диск. 
        /// Если при записи используется только MemoryStream, то DestinationInfo равно null.
        /// </summary>
        private IDestinationInfo destinationInfo = null;

        /// <summary>
        /// Дефолтный обработчик, вызываемый по таймеру во время записи. В него можно зарегистрировать 
        /// любой делегат пользователя. Если при записи используется только MemoryStream, 
        /// то Callback равно null.
        /// </summary>
        private HttpCallback callback = null;

        /// <summary>
        /// Объект таймер для дефолтного обработчика Callback
        /// </summary>
        private Stopwatch callbackTimer = null;

        /// <summary>
        /// Флаг прерывания записи, выставляемый если вернулось 
        /// значение HttpCallbackResult.Abort в обработчике.
        /// </summary>
        private bool isWritingAborted = false;

        /// <summary>
        /// Контенты целиком требуются лишь для возможности чтения результата ответа в память, 
        /// если HttpWebRequest был создан с параметром writeFilePath=null, т.е. ответ формируется 
        /// в памяти.
        /// </summary>
        public byte[] Contents { get; private set; }

        /// <summary>
        /// Ограничен ли объем читаемых данных (true) или ответ читается целиком (false)
        /// </summary>
        public bool IsReadLimited
        {
            get
            {
                return sizeLimit != -1;
            }
        }

        /// <summary>
        /// Была ли запись прервана из-за возвращения HttpCallbackResult.Abort.
        /// </summary>
        public bool IsWritingAborted
        {
            get
            {
                return isWritingAborted;
            }
        }

        /// <summary>
        /// Обертка, которая всегда забирает ответ целиком
        /// </summary>
        public HttpResponseWriter()
            : base()
        {
            this.writer = new MemoryStream();
            this.sizeLimit = -1;
            this.destinationInfo = null;
            this.callback = null;
            this.stream = writer;
            this.callbackTimer = null;

            this.Contents = null;
            this.isWritingAborted = false;
        }

        /// <summary>
        /// Обертка, которая может принимать ответ блоками.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="sizeLimit">Максимальный объем данных для чтения; -1 - без ограничения</param>            
        /// <param name="destinationInfo"></param>
        /// <param name="callback"></param>
        /// <param name="speedLimit"></param>
        public HttpResponseWriter(Stream writer, long sizeLimit, IDestinationInfo destinationInfo, HttpCallback callback, int speedLimit)
            : base()
        {
            this.writer = writer;
            this.sizeLimit = sizeLimit;
            this.destinationInfo = destinationInfo;
            this.callback = callback;
            this.stream = new ThrottledWriter(writer, speedLimit, true);

            this.callbackTimer = HttpUtil.CreateCallbackTimer(callback);

            this.Contents = null;
            this.isWritingAborted = false;
        }

        /// <summary>
        /// Вызывается при вызове Dispose:
        /// 
        ///  - закрывает MemoryStream, сохраняя результат в объекте в виде массива байтов
        ///  - очищает поля класса для более чистого сборщика мусора
        /// </summary>        
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (stream != null)
                    {
                        // устанавливаем массив байтов в объект
                        var memStream = stream as MemoryStream;
                        if (memStream != null)
                        {
                            if (0 < memStream.Length)
                            {
                                Contents = memStream.ToArray();
                            }
                        }

                        // закрываем поток
                        stream.Close();
                    }
                }
            }
            finally
            {
                // обнуляем переменные для более чистого сборщика мусора
                writer = null;                
                stream = null;
                destinationInfo = null;
                callback = null;
                callbackTimer = null;

                base.Dispose(disposing);
            }
        }

        private void write(byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);

            // вызываем дефолтный обработчик, если можно
            if ((callback != null) && (destinationInfo != null) && (stream is ThrottledWriter))
            {
                HttpCallbackResult result = HttpUtil.HandleCallback(
                    callback,
                    callbackTimer,
                    destinationInfo.Progress,
                    ((ThrottledWriter)stream).BytesPerSecond);

                // пользователь переопределением дефолтного обработчика можем запретить продолжать запись
                if (result == HttpCallbackResult.Abort)
                {
                    isWritingAborted = true;
                    throw new PelridorHttpClientAbortException(string.Empty);
                }
            }
        }

        /// <summary>
        /// Недопустимый метод для прямого вызова
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Чтение из источника данных
        /// </summary>
        /// <param name="source"></param>
        public void WriteAllFrom(Stream source)
        {
            var buffer = new byte[Constants.HttpClientBufferSize];

            int bytesRead;
            long limit;

            if (sizeLimit != -1)
            {
                limit = sizeLimit;
            }
            else
            {
                limit = Constants.HttpClientBufferSize;
            }

            do
            {
                var nextSize = Pelridor.Common.Math.MathExt.Min(limit, Constants.HttpClientBufferSize);

                bytesRead = source.Read(buffer, 0, nextSize);
                if (0 < bytesRead)
                {
                    write(buffer, 0, bytesRead);
                    if (sizeLimit != -1)
                    {
                        limit -= bytesRead;
                    }
                }
            } while ((0 < bytesRead) && (0 < limit));
        }
    }
}
