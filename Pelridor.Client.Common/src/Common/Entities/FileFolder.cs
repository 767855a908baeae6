using System;

namespace Pelridor.Client.Common.Entities
{
    /// <summary>
    /// Структура, содержащая информацию о каталоге: корневой путь, имена файлов и дочерних каталогов.
    /// </summary>
    [Serializable]
    public class FileFolder
    {
        private string root;
        /// <summary>
        /// Start as empty arrays, but the constructor with fields may replace them with null.
        /// </summary>
        private string[] files = new string[] { };
        private string[] directories = new string[] { };

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public FileFolder() { }

        /// <summary>
        /// Конструктор полями.
        /// </summary>
        /// <param name="root">Корневой каталог.</param>
        /// <param name="files">Имена файлов текущего каталога.</param>
        /// <param name="directories">Имена каталогов текущего каталога.</param>
        public FileFolder(string root, string[] files, string[] directories)
        {
            this.root = root;
            this.files = files;
            this.directories = directories;
        }

        /// <summary>
        /// Путь к корневому каталогу.
        /// </summary>
        public string Root
        {
            get { return root; }
            set { root = value; }
        }

        /// <summary>
        /// Массив имен файлов текущего каталога.
        /// </summary>
        public string[] Files
        {
            get { return files; }
            set { files = value; }
        }

        /// <summary>
        /// Массив имен дочерних каталогов текущего каталога.
        /// </summary>
        public string[] Directories
        {
            get { return directories; }
            set { directories = value; }
        }
    }
}
