using System;
using System.Windows.Forms;

namespace RaceControl
{
	static class Program
	{
		/// <summary>
		/// Startet das Hauptfenster (SchiedsrichterAnzeige).
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new RaceControl());
		}
	}
}
