using System.Runtime.Serialization;

namespace Pelridor.Client.Common.Entities
{
    /// <summary>
    /// Json - объект. Структура, которая содержит информацию о текущем файле - какая часть уже обработана. Отображается в пользовательском интерфейсе.
    /// </summary>
    [DataContract]
    public class JsonFileProgressStruct
    {
        private string file;
        private int fileProgress;
        private long fileSize;
        private bool use;
        /// <summary>
        /// Guards only the set-to-true path of SetUse. Clearing the flag happens without the lock.
        /// </summary>
        private object lockObject = new object();

        /// <summary>
        /// Конструктов
        /// </summary>
        /// <param name="fProgressStruc">переносимый объект FileProgressStruct</param>
        public JsonFileProgressStruct(FileProgressStruct fProgressStruc)
        {
            file = fProgressStruc.File;
            fileProgress = fProgressStruc.FileProgress;
            fileSize = fProgressStruc.FileSize;
            // Copies the use flag. A new object starts unused, so passing true always sets the
            // flag here.
            SetUse(fProgressStruc.GetUse());
        }

        //значение флага загрузки элемента как используемого
        /// <summary>
        /// Возвращает значение ванчения переменной use.
        /// </summary>
        /// <returns>значение переменной use</returns>
        public bool GetUse()
        {
            return use;
        }

        //устанавливает значение флага загрузки элемента как используемого
        /// <summary>
        /// Получает или задает флаг загрузки элемента структуры как используемого,
        /// установку можно произвести заняв ресурс - установив значение true, происходит блокировка и возврат значения.
        /// освобождение ресурса - установив значение false, не происходит блокировки.
        /// </summary>
        /// <param name="value">значение флага загрузки</param>
        /// <returns>значение флага загрузки</returns>
        public bool SetUse(bool value)
        {
            if (value)
            {
                lock (lockObject)
                {
                    // The check and the set are done together inside the lock, so two callers
                    // cannot both get true.
                    if (use == false)
                    {
                        use = true;
                        return true;
                    }
                    return false;
                }
            }
            else
            {
                use = value;
                return true;
            }
        }

         /// <summary>
        /// Текущий файл
        /// </summary>
        [DataMember]
        public string File
        {
            get { return file; }
            set { file = value; }
        }

        /// <summary>
        /// 0 -> 100: Какая часть файла обработана в процентном отношении (ход выполнения)
        /// </summary>
        [DataMember]
        public int FileProgress
        {
            get { return fileProgress; }
            set { fileProgress = value; }
        }

        /// <summary>
        /// размер файла
        /// </summary>
        [DataMember]
        public long FileSize
        {
            get { return fileSize; }
            set { fileSize = value; }
        }
    }
}
