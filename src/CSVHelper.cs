using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace CalnoNix
{
    /// <summary>
    /// Appends quoted rows to CSV files in the system default ANSI code page; the header is written
    /// only when a file is first created.
    /// </summary>
    class CSVHelper
    {
        // 用于写文件CSV表表头
        static List<string> _ltCSVHeader;

        /// <summary>
        ///  传入写CSV的表头内容
        /// </summary>
        /// <param name="ltHeader"></param>
        static public void InitCSVHeader(List<string> ltHeader)
        {
            // The list is stored by reference, so later changes by the caller show up in headers
            // written afterwards.
            _ltCSVHeader = ltHeader;
        }

        /// <summary>
        /// 写入CSV文件
        /// </summary>
        /// <param name="strFileName">文件名：带路径+文件名</param>
        /// <param name="ltItem">待写入的一行数据，需要和表头顺序一致</param>
        public static void CSVSave(string strFileName, List<string> ltItem)
        {
            try
            {
                //  创建路径

                string directoryPath = Path.GetDirectoryName(strFileName);
                // A bare file name gives an empty directory path, which makes CreateDirectory
                // throw, and the error goes on to the caller.
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }

                // 写表头
                if (!File.Exists(strFileName))
                {
                    StringBuilder sbTitle = new StringBuilder();
                    // InitCSVHeader must be called first; with a null header this throws and no
                    // row is written.
                    foreach (string str in _ltCSVHeader)
                    {
                        if (sbTitle.Length == 0)
                        {
                            // Values are wrapped in quotes without doubling embedded quotes, so a
                            // value holding a quote produces a malformed field.
                            sbTitle.Append("\"" + str + "\"");
                        }
                        else
                        {
                            sbTitle.Append(",\"" + str + "\"");
                        }
                    }
                    sbTitle.Append("\r\n");
                    File.AppendAllText(strFileName, sbTitle.ToString(), Encoding.Default);
                }

                // 写数据
                StringBuilder sbStr = new StringBuilder();
                foreach (string str in ltItem)
                {
                    if (sbStr.Length == 0)
                    {
                        sbStr.Append("\"" + str + "\"");
                    }
                    else
                    {
                        sbStr.Append(",\"" + str + "\"");
                    }
                }
                sbStr.Append("\r\n");
                // Header and row are separate appends; if the header append fails, no row is
                // written either.
                File.AppendAllText(strFileName, sbStr.ToString(), Encoding.Default);
            }
            catch
            {
                // The caller learns that the row was not written.
                throw;
            }
        }
    }
}
