// Stand-in for Windows Management Instrumentation (WMI, System.Management), a Windows service that
// Mono lacks; compiled into RaceControl.exe on non-Windows builds only. It holds just what
// FrmEinstellungen uses and answers its query for the serial ports (Win32_SerialPort): each entry
// named COM<n> in the current folder (the link that stubs/display/display.sh makes) is one port
// with NAME "Kommunikationsanschluss (COM<n>)" and StatusInfo 3 (enabled). Mono's SerialPort opens
// the port name "COM<n>" as that file.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
	public class ManagementException : Exception
	{
	}

	public class ManagementObject
	{
		Dictionary<string, object> Eigenschaften = new Dictionary<string, object>();

		public object this[string sName]
		{
			get { return Eigenschaften[sName]; }
			set { Eigenschaften[sName] = value; }
		}
	}

	public class ManagementObjectSearcher
	{
		public ManagementObjectSearcher(string sScope, string sQuery)
		{
		}

		public List<ManagementObject> Get()
		{
			return Directory.GetFileSystemEntries(Directory.GetCurrentDirectory(), "COM*")
				.Select(Path.GetFileName)
				.Where(sPort => Regex.IsMatch(sPort, @"^COM\d+$"))
				.OrderBy(sPort => int.Parse(sPort.Substring(3)))
				.Select(sPort => new ManagementObject { ["NAME"] = "Kommunikationsanschluss (" + sPort + ")", ["StatusInfo"] = (ushort)3 })
				.ToList();
		}
	}
}
