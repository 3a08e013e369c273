using System;
using System.IO;

namespace RaceControl
{
	/// <summary>
	/// Signal-Protokoll: haengt Lichtschranken- und Polling-Zeilen an dcontrol.log neben der exe an,
	/// nur solange enabled gesetzt und die Datei offen ist.
	/// </summary>
	public class cDataLogger
	{
		public bool enabled = false;
		public StreamWriter swLogFile;

		public void OpenLogFile()
		{
			if (enabled == false || swLogFile != null) return;			//nur bei aktiver Protokollierung, nur einmal öffnen
			swLogFile = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "/dcontrol.log", true);
			swLogFile.AutoFlush = true;
		}

		public void CloseLogFile()
		{
			if (swLogFile == null) return;
			swLogFile.Close();
			swLogFile = null;
		}

		public void WriteLine(string sLine)
		{
			if (enabled == true && swLogFile != null) swLogFile.WriteLine(sLine);
		}
	}
}
