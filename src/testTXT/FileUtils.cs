/*
 * Small helpers for data files: creating an empty file and appending UTF-8 lines.
 */
using System;
using System.IO;
using System.Text;

namespace testTXT
{
    /// <summary>
    /// 采集数据文件读写
    /// </summary>
    public class FileUtils
    {
        public void createFile(string fileName)
        {
            // Closes the returned stream at once so the file is not left open.
            File.Create(fileName).Close();
        }

        /// <summary>
        /// 追加一行文本
        /// </summary>
        public void saveStringFile(string fileName, string line)
        {
            File.AppendAllText(fileName, line + Environment.NewLine, Encoding.UTF8);
        }

        /// <summary>
        /// 追加一行CSV
        /// </summary>
        public void saveCSV(string fileName, string line)
        {
            // The line is written as given, with no quoting.
            saveStringFile(fileName, line);
        }
    }
}
