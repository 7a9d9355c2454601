/*
 * Static helpers that read and write whole text files or single lines. The read paths use the
 * system default code page and return an empty string when the file is missing. Each call opens
 * and closes its own reader or writer.
 */
using System;
using System.IO;
using System.Text;

namespace Voice_Net_windows.app_classes
{
    class text_data
    {
        public static string ReadFile(string sFilename)
        {
            string sLines = "";
            if(File.Exists(sFilename))
            {
                StreamReader objReader = new StreamReader(sFilename, System.Text.Encoding.Default);
                sLines = objReader.ReadToEnd();
                objReader.Close();
            }

            return sLines;
        }

        public static void WriteFile(string sFilename, string sLines)
        {
            // A StreamWriter given only a path creates or overwrites the file and writes UTF-8.
            StreamWriter objWriter = new StreamWriter(sFilename);
            objWriter.Write(sLines);
            objWriter.Close();
        }

        public static void Append(string sFilename, string sLines)
        {
            // With append set to true, the file is created if it is missing; otherwise the text is
            // added at its end.
            StreamWriter objWriter = new StreamWriter(sFilename, true);
            objWriter.Write(sLines);
            objWriter.Close();
        }

        /// <summary>
        /// Line numbers start at 1. For example, in a two-line file iLine 2 returns the second
        /// line, while iLine 5 stops the loop at count 2 and returns an empty string.
        /// </summary>
        public static string ReadLine(string sFilename, int iLine)
        {
            string sLine = "";
            float iCounter = 0;

            if (File.Exists(sFilename))
            {
                StreamReader objReader = new StreamReader(sFilename, System.Text.Encoding.Default);
                while ((!objReader.EndOfStream) && (iCounter < iLine))
                {
                    iCounter++;
                    sLine = objReader.ReadLine();
                }
                objReader.Close();
                if (iCounter < iLine) sLine = "";
            }

            return sLine;
        }

        public static void WriteLine(string sFilename, int iLine, string sLines, bool bReplace)
        {
            string sAllLines = "";
            string[] sLinesArray=new string[1] {"\r\n"};
            string[] sSplittetLines;

            if(File.Exists(sFilename))
            {
                StreamReader objReader = new StreamReader(sFilename, System.Text.Encoding.Default);
                sAllLines = objReader.ReadToEnd();
                objReader.Close();
            }

            sSplittetLines = sAllLines.Split(sLinesArray, StringSplitOptions.None);

            // Example: content a CRLF b splits to [a, b]. With iLine 2 and bReplace false, the
            // result is a CRLF X CRLF b, so X is inserted before b. With bReplace true, the result
            // is a CRLF X.
            if (sSplittetLines.Length >= iLine)
            {
                if (!bReplace) sSplittetLines[iLine - 1] = sLines + "\r\n" + sSplittetLines[iLine - 1];
                else sSplittetLines[iLine - 1] = sLines;

                sAllLines = "";
                for (int IndexLine = 0; IndexLine < sSplittetLines.Length-1; IndexLine++)
                {
                    sAllLines = sAllLines + sSplittetLines[IndexLine] + "\r\n";
                }
                sAllLines = sAllLines + sSplittetLines[sSplittetLines.Length - 1];
            }
            else
            {
                for (int CounterIndex = 0; CounterIndex < (iLine - sSplittetLines.Length); CounterIndex++) sAllLines = sAllLines + "\r\n";

                sAllLines = sAllLines + sLines;
            }

            StreamWriter objWriter = new StreamWriter(sFilename);
            objWriter.Write(sAllLines);
            objWriter.Close();
        }
    }
}
