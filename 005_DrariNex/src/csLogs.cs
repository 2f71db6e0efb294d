/*
 * Appends timestamped error lines to one text file per calendar day in a Logs folder under
 * csGlobal.rutaProg. Both WriteErrorLog overloads build the same folder and file path and create
 * the folder when it is absent. Each then writes one line made of the current time, " - " and
 * either the exception message or the given text.
 */
using System;
using System.IO;

public static class csLogs
{

    public static void WriteErrorLog(Exception ex)
    {
        string directorioLog = csGlobal.rutaProg + @"\Logs" ;

        if (!Directory.Exists(directorioLog))
        {
            Directory.CreateDirectory(directorioLog);
        }

        // The file name uses the short date of the current culture with each '/' turned into '_'.
        // Any other separator the culture uses is kept as it is.
        string Archivo = csGlobal.rutaProg + @"\Logs\Log_" + DateTime.Now.Date.ToShortDateString().Replace('/', '_') + ".txt";

        // CreateText starts the day's file and AppendText adds to it; each using block closes the
        // file after its single line.
        if (!System.IO.File.Exists(Archivo))
        {
            using (StreamWriter sw = System.IO.File.CreateText(Archivo))
            {
            	sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " - " + ex.Message);
            }
        }
        else
        {
            using (StreamWriter sw = System.IO.File.AppendText(Archivo))
            {
            	sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " - " + ex.Message);
            }
        }
    }
	
    public static void WriteErrorLog(string message)
    {
        string directorioLog = csGlobal.rutaProg + @"\Logs" ;
        
        if (!Directory.Exists(directorioLog))
        {
        	Directory.CreateDirectory(directorioLog);
        }

        string Archivo = csGlobal.rutaProg + @"\Logs\Log_" + DateTime.Now.Date.ToShortDateString().Replace('/', '_') + ".txt";

        if (!System.IO.File.Exists(Archivo))
        {
            using (StreamWriter sw = System.IO.File.CreateText(Archivo))
            {
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " - " + message);
            }
        }
        else
        {
            using (StreamWriter sw = System.IO.File.AppendText(Archivo))
            {
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " - " + message);
            }
        }
    }
}
