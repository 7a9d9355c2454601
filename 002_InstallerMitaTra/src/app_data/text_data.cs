/*
 * Reads and writes text files either as whole content or by 1-based line number, with each call
 * opening and closing its own reader or writer. Reading decodes with Encoding.Default, while the
 * writers use StreamWriter's default of UTF-8. Where Encoding.Default is an ANSI code page, as on
 * .NET Framework, non-ASCII text may not read back the same as it was written.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;


namespace Installer_MitaTra.app_data
{
    class text_data
    {
        public static string ReadFile(string sFilename)
        {
            string sReturn = "";				// Rückgabewert
            // A missing file returns "" instead of throwing.
            if (File.Exists(sFilename) == true)
            {
                StreamReader objReader = new StreamReader(sFilename, System.Text.Encoding.Default);
                sReturn = objReader.ReadToEnd();
                objReader.Close();
            }
            return sReturn;
        }
        
        // WriteFile
        // Diese Funktion schreibt den Text 'sLines' in die Datei 'sFilename'
        public static void WriteFile(string sFilename, string sLines)
        {
            // Creates the file or replaces its whole content.
            StreamWriter objWriter = new StreamWriter(sFilename);
            objWriter.Write(sLines);
            objWriter.Close();
        }

        // Append
        // Diese Funktion hängt den Text 'sLines' an die Datei 'sFilename' an
        public static void Append(string sFilename, string sLines)
        {
            // Passing true appends, and creates the file if it does not exist.
            StreamWriter objWriter = new StreamWriter(sFilename, true);
            objWriter.Write(sLines);
            objWriter.Close();
        }

        // ReadLine
        // Diese Funktion ließt eine Zeile aus der Datei 'sFilename'
        public static string ReadLine(string sFilename, int iLine)
        {
            string sReturn = "";				// Rückgabewert
            float flLine = 0;						// Zeilennummer

            if (File.Exists(sFilename) == true)
            {
                StreamReader objReader = new StreamReader(sFilename, System.Text.Encoding.Default);

                // Reads until iLine lines have been consumed, so the last one read is line iLine;
                // an iLine of 0 or less reads nothing and returns "".
                while (objReader.EndOfStream == false && flLine < iLine)
                {
                    flLine++;
                    sReturn = objReader.ReadLine();
                }

                objReader.Close();

                // If the file ends first, "" is returned instead of the last line read; e.g. a
                // 3-line file with iLine 5 gives "". An empty line also returns "".
                if (flLine < iLine)
                    sReturn = "";
            }


            return sReturn;
        }

        // WriteLine
        // Diese Funktion schreibt die Textzeile 'sLines' in Zeile 'iLine' der Datei 'sFilename'
        public static void WriteLine(string sFilename, int iLine, string sLines, bool bReplace)
        {
            string sErg = "";   // Ergebniszeile
            // Textausgabe wird eingelesen
            string[] sSplit = { "\r\n" };

            if (File.Exists(sFilename) == true)
            {
                StreamReader objReader = new StreamReader(sFilename, System.Text.Encoding.Default);
                sErg = objReader.ReadToEnd();
                objReader.Close();
            }


            // in Zeilenarray wandeln
            string[] sData = sErg.Split(sSplit, StringSplitOptions.None);

            // Lines are split only on "\r\n", so a file with bare "\n" endings counts as one line.
            // iLine is 1-based and must be at least 1. When the line exists, false inserts sLines
            // before it and true replaces it.
            if (sData.Length >= iLine)
            {
                if (!bReplace)
                    sData[iLine - 1] = sLines + "\r\n" + sData[iLine - 1];
                else
                    sData[iLine - 1] = sLines;

                sErg = "";
                // Rejoins the lines with "\r\n" between them but not after the last, so a file
                // that ended with a newline (a trailing empty element) still ends with one.
                for (int i = 0; i < sData.Length - 1; i++)
                {
                    sErg = sErg + sData[i] + "\r\n";
                }

                sErg = sErg + sData[sData.Length - 1];
            }
            else
            {
                // Pads with CRLFs so sLines lands on line iLine, and bReplace has no effect here:
                // for "a\r\nb" and iLine 4, two CRLFs are added, giving "a\r\nb\r\n\r\nX".
                for (int i = 0; i < iLine - sData.Length; i++)
                    sErg = sErg + "\r\n";

                sErg = sErg + sLines;
            }

            // The whole file is rewritten with the rebuilt text.
            StreamWriter objWriter = new StreamWriter(sFilename);
            objWriter.Write(sErg);
            objWriter.Close();
        }
    
    }
}
