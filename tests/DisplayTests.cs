/*
 * Drives the two serial displays and the UDP broadcast through the main window. Each serial test
 * starts the display script on a file named COM7 in a fresh current folder, connects it from the
 * settings dialog, runs a race and compares the command lines the script logged with the expected
 * order. The UDP test listens on a loopback port and checks the datagrams sent during and after a
 * race. Ui.Run wraps every body and writes the given Key=Value lines into dcontrol.ini first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RaceControl.Tests
{
	/// <summary>Derby and Schauf displays on the display stand-in (stubs/display), UDP broadcast on loopback.</summary>
	public class DisplayTests
	{
		/// <summary>Starts the display stand-in as COM7 in a new current folder, where the settings dialog lists it; returns the command log and the process.</summary>
		static (string log, Process proc) Display()
		{
			// The serial-port list is built from COM* entries in the current folder, so a new
			// GUID-named folder as current directory makes COM7 the only port offered.
			var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Directory.SetCurrentDirectory(dir);
			var port = Path.Combine(dir, "COM7");
			var log = Path.Combine(dir, "log");
			var proc = Process.Start(new ProcessStartInfo("bash", $"{Path.Combine(Ui.Dir, "../../../../stubs/display/display.sh")} {port} {log}") { UseShellExecute = false });
			var sw = Stopwatch.StartNew();
			while (!File.Exists(port) && sw.ElapsedMilliseconds < 5000) System.Threading.Thread.Sleep(20);
			return (log, proc);
		}

		/// <summary>
		/// Caption the settings combo box shows for COM7, as built by the port query.
		/// </summary>
		const string Port = "Kommunikationsanschluss (COM7)";

		/// <summary>
		/// An absent log counts as no commands yet, so PumpUntil can poll this before the script
		/// has written anything.
		/// </summary>
		static string[] Commands(string log) => File.Exists(log) ? File.ReadAllLines(log).Select(l => l.Trim('\r')).Where(l => l != "").ToArray() : new string[0];

		/// <summary>
		/// Lane, then tens and units of minutes and seconds, then the three millisecond digits; for
		/// lane 1 and 1:23.456 it gives "1.,0y,1y,2y,3.,4y,5y,6y".
		/// </summary>
		static string Digits(int lane, TimeSpan ts) =>
			$"{lane}.,{ts.Minutes / 10}y,{ts.Minutes % 10}y,{ts.Seconds / 10}y,{ts.Seconds % 10}.,{ts.Milliseconds / 100}y,{ts.Milliseconds / 10 % 10}y,{ts.Milliseconds % 10}y";

		static void Stop(Process proc)
		{
			// Kill throws InvalidOperationException when the process has already ended; ignoring
			// it keeps cleanup from hiding the real result.
			try { proc.Kill(); } catch (InvalidOperationException) { }
		}

		[Fact]
		public void DerbyDisplayAnswersInfoAndFollowsTheRace()
		{
			var d = Display();
			try
			{
				Ui.Run(main =>
				{
					// Sending before any connection must end in a collected message box, not an
					// exception.
					main.DerbyDisplay.Display_Send_Reset();		// noch nie verbunden: Meldung statt Absturz
					Assert.StartsWith("Fehler bei Kommunikation mit : ", Ui.Boxes.Single());
					Ui.Settings(main, f =>
					{
						f.Get<ComboBox>("cBox_SelectComPort").SelectedItem = Port;
						f.Press("btnConnect");
						Assert.Equal("Verbunden COM7", f.Get<Button>("btnConnect").Text);
						Assert.Equal("Derby-Display Stand-in 1.0", f.Get<Label>("lblDerbyDisplayVersion").Text);
						f.Press("btnTest");
					});
					Assert.True(main.DerbyDisplay.bIsConnectedWithResponse);
					Assert.Contains("DisplayCom=COM7", File.ReadAllLines(Ui.Ini));
					Assert.Equal("Derby Display / Digitalfunk aktiv", main.Get<StatusStrip>("statusStrip1").Items["StatusDisplay"].Text);

					Ui.Connect(main);
					main.Press("btnFreigabe1");
					// 0x11 starts both lanes in parallel mode, 0x02 is lane 1's split, 0x06 adds
					// lane 1's finish and 0x40 is lane 2's finish; SchutzZeitStartZiel=0 lets the
					// finishes count at once.
					Ui.Pins(0x11);
					Ui.Pins(0x00);
					Ui.Pins(0x02);
					Ui.Pins(0x06);
					Ui.Pins(0x00);
					Ui.Pins(0x40);
					Assert.True(Ui.PumpUntil(() => main.Bahn1.stateAF == 6 && main.Bahn2.stateAF >= 5));
					main.Press("btnReset1");
					Assert.True(Ui.PumpUntil(() => Commands(d.log).LastOrDefault() == "reset"));

					// The expected timestamps are read back from the lanes, so this checks order
					// and formatting of every command rather than particular times.
					var expected = new[] { "info", "demo", "reset_b2", "update:" + Digits(0, TimeSpan.Zero), "stopwatch_on",
						"zwupdate:" + Digits(1, main.Bahn1.LsZwZeit.tsTimeStamp),
						"stopwatch_off", "update:" + Digits(1, main.Bahn1.LsZiel.tsTimeStamp),
						"stopwatch_off", "update:" + Digits(2, main.Bahn2.LsZiel.tsTimeStamp), "reset_b2", "reset" };
					Assert.Equal(expected, Commands(d.log));
				}, "DerbyDisplayEnable=True", "2BahnBetriebP=True", "ZwischenZeit=True", "SchutzZeitStartZiel=0");
			}
			finally { Stop(d.proc); }
		}

		[Fact]
		public void SchaufDisplayShowsTestFullAndHalfStringsAndGoesOff()
		{
			var d = Display();
			// Temporary starter list and result file; the single starter has number 12, which
			// appears in the expected display strings.
			var starter = Path.GetTempFileName();
			var csv = Path.GetTempFileName();
			File.WriteAllLines(starter, new[] { "12, Kiste, Max" });
			const string ESC = "\x1b";
			try
			{
				Ui.Run(main =>
				{
					Ui.Settings(main, f =>
					{
						Assert.Equal(Port, f.Get<ComboBox>("cBox_SelectComPort").SelectedItem);	// DisplayCom=COM7
						f.Press("btnConnect");
						f.Press("btnTest");
					});
					Assert.Equal("Schauf Display aktiv", main.Get<StatusStrip>("statusStrip1").Items["StatusDisplay"].Text);
					Ui.Connect(main);
					main.Get<ComboBox>("cbBahn1StarterListe").SelectedIndex = 0;
					main.Press("btnFreigabe1");
					Ui.Pins(0x01);
					Ui.Pins(0x00);
					// Waits past the one-second protection time so the following finish is
					// accepted.
					Assert.True(Ui.PumpUntil(() => main.Bahn1.stopWatch.Elapsed.TotalSeconds > 1.2));
					Ui.Pins(0x04);
					Assert.True(Ui.PumpUntil(() => main.Bahn1.stateAF == 6, 3000), "state " + main.Bahn1.stateAF + " " + string.Join("|", Commands(d.log)));
					main.Press("btnReset1");
					// Read after reset, so the expected string relies on reset leaving
					// LsZiel.tsTimeStamp unchanged.
					var ziel = main.Bahn1.LsZiel.tsTimeStamp;
					// The finish string is 12 plus two-digit seconds and hundredths (Milliseconds
					// / 10); a finish at 1.234 s gives ESC + "!  1201.23".
					var expected = new[] { ESC + "! 1234567", ESC + "\" 1234567", ESC + "!  1200.00", ESC + "\"    00.00",
						ESC + "!#00.00", ESC + "!#01.00", ESC + string.Format("!  12{0:00}.{1:00}", ziel.Seconds, ziel.Milliseconds / 10),
						ESC + "! " + new string(' ', 7), ESC + "\" " + new string(' ', 7) };
					// The script logs only after the window writes, so the count is polled before
					// the exact comparison.
					Assert.True(Ui.PumpUntil(() => Commands(d.log).Length == expected.Length));
					Assert.Equal(expected, Commands(d.log));
				}, "SchaufDisplayEnable=True", "DisplayCom=COM7", "ErgebnisProtokollEnable=True", "PfadStarterListe=" + starter, "PfadErgebnisProtokoll=" + csv, "SchutzZeitStartZiel=1");
			}
			finally { Stop(d.proc); }
		}

		[Fact]
		public void UdpBroadcastSendsTimesUntilBothFinishes()
		{
			// Port 0 lets the system pick a free loopback port, which is passed to the window as
			// Port= in the ini.
			using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
			{
				var received = new List<string>();
				// With a 10 ms timeout each Receive drains what is waiting and then stops on the
				// SocketException.
				udp.Client.ReceiveTimeout = 10;
				void Receive()
				{
					var from = new IPEndPoint(IPAddress.Any, 0);
					try { while (true) received.Add(Encoding.UTF8.GetString(udp.Receive(ref from))); } catch (SocketException) { }
				}
				Ui.Run(main =>
				{
					Ui.Settings(main, f =>
					{
						f.Press("btnUDPTest");
					});
					Receive();
					// The UDP test button sends exactly one datagram with all times zero and empty
					// starter fields.
					Assert.Equal("Z1L:<00:00,000># NB1:<># ZZ1:<00:00,000># ZE1:<00:00,000># Z2L:<00:00,000># NB2:<># ZZ2:<00:00,000># ZE2:<00:00,000>#", received.Single());

					Ui.Connect(main);
					main.Press("btnFreigabe1");
					// Both starts held 700 ms, then 0x44 interrupts both finish barriers at once.
					Ui.Pins(0x11, 700);
					Ui.Pins(0x44);
					Assert.True(Ui.PumpUntil(() => main.Bahn1.LsZiel.bCatched && main.Bahn2.LsZiel.bCatched), "caught");
					// Datagrams sent before the finish are still queued, so the oldest one drained
					// after 400 ms shows a zero lane-1 finish time.
					Ui.Pump(400);
					received.Clear();
					Receive();
					var count = received.Count;
					Assert.True(count >= 3, "count " + count);
					Assert.Contains("ZE1:<00:00,000>#", received[0]);
					// No new datagrams after another 700 ms show that sending stops once both
					// lanes have finished; the last one carries both finish times.
					Ui.Pump(700);
					Receive();
					Assert.Equal(count, received.Count);
					Assert.Contains("ZE1:<" + main.Bahn1.LsZiel.sElapsedTime + ">#", received.Last());
					Assert.Contains("ZE2:<" + main.Bahn2.LsZiel.sElapsedTime + ">#", received.Last());
				}, "UDPBroadcastEnable=True", "2BahnBetriebP=True", "SchutzZeitStartZiel=0", "Port=" + ((IPEndPoint)udp.Client.LocalEndPoint).Port);
			}
		}
	}
}
