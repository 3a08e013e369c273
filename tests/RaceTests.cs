/*
 * Exercises the main window's race logic on the USB box whose pins are set through Ui.Pins, where
 * a set bit means an interrupted light barrier. Covered are connecting, releasing a lane, timing
 * with split and finish-speed barriers, the parallel, sequential, fire-fighter and inverse modes,
 * reset, the result file and the signal log. Each body runs in Ui.Run with ini lines choosing the
 * mode; SchutzZeitStartZiel is the number of seconds after a start during which a finish is
 * ignored, as the waits past 1.1 s show.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RaceControl.Tests
{
	/// <summary>Connect, release, timing, modes, reset, protocol and signal log on the USB box stand-in.</summary>
	public class RaceTests
	{
		/// <summary>
		/// Status item of the USB box in the main window's status strip.
		/// </summary>
		static ToolStripItem Status(RaceControl main) => main.Get<StatusStrip>("statusStrip1").Items["StatusUsbBox"];

		[Fact]
		public void ConnectAndDisconnect()
		{
			Ui.Run(main =>
			{
				// Ui.Run deletes the pins file, so connecting before Ui.Connect writes it reports
				// the box as not found.
				main.Tool("toolStripVerbinden");
				Assert.True(Ui.PumpUntil(() => Ui.Boxes.Contains("Die USB-Box wurde nicht gefunden!")));

				Ui.Connect(main);
				Assert.Equal("USB-Box: Verbunden", Status(main).Text);
				Assert.Equal("IOW40", main.sDerbyCtrlChip);
				main.Press("btnFreigabe1");
				Assert.True(main.Bahn1.released);

				main.Tool("toolStripTrennen");
				Assert.Equal("USB-Box:Keine Verbindung!", Status(main).Text);
				Assert.False(main.Bahn1.released);
				// Disconnecting also drops the release of lane 1 and resets the device handle to
				// zero.
				Assert.Equal(IntPtr.Zero, (IntPtr)main.ioHandle);
			});
		}

		[Fact]
		public void OneLaneRaceTimesSplitSpeedsAndIgnoresEarlyFinish()
		{
			Ui.Run(main =>
			{
				Assert.False(main.Bahn1.released);
				main.Press("btnFreigabe1");
				// Releasing without a connected box shows a message and leaves the lane
				// unreleased.
				Assert.Contains("Die USB-Box wurde nicht gefunden!", Ui.Boxes);
				Assert.False(main.Bahn1.released);

				Ui.Connect(main);
				main.Press("btnFreigabe1");
				Ui.Pins(0x01);			// Start
				Ui.Pins(0x00);
				Ui.Pins(0x02);			// Zwischenzeit
				Ui.Pins(0x04);			// Ziel innerhalb der Schutzzeit
				// Held 100 ms so the clear state is polled before the assertions; the split
				// counts, the early finish does not.
				Ui.Pins(0x00, 100);
				Assert.False(main.Bahn1.LsZiel.bCatched);
				Assert.True(main.Bahn1.LsZwZeit.bCatched);
				Assert.True(Ui.PumpUntil(() => main.Bahn1.stopWatch.Elapsed.TotalSeconds > 1.1));
				// The speed barrier is held 200 ms before the finish, so their time difference
				// lies in the 150 to 400 ms range checked below.
				Ui.Pins(0x08, 200);		// Zielgeschwindigkeit
				Ui.Pins(0x04);			// Ziel
				Assert.True(Ui.PumpUntil(() => main.Bahn1.stateAF == 6));

				var ziel = main.Bahn1.LsZiel.tsTimeStamp;
				Assert.True(ziel.TotalSeconds > 1.1);
				// Time text is mm:ss,fff; a finish at 1.234 s reads "00:01,234".
				Assert.Equal(string.Format("{0:00}:{1:00},{2:000}", ziel.Minutes, ziel.Seconds, ziel.Milliseconds), main.Get<TextBox>("txtTimeZeit1").Text);
				Assert.Equal(main.Bahn1.LsZwZeit.sElapsedTime, main.Get<TextBox>("txtBahn1ZwischenZeit").Text);
				// Average speed is the 50 m start-finish distance over whole milliseconds, times
				// 3.6 for km/h; 2000 ms gives 50 / 2 * 3.6 = 90.
				Assert.Equal(50 / (Math.Floor(ziel.TotalMilliseconds) / 1000) * 3.6, main.Bahn1.fGeschwindigkeit, 6);
				Assert.Equal(string.Format("{0:0.0}", main.Bahn1.fGeschwindigkeit), main.Get<TextBox>("txtDurchschnittsGeschwindigkeit1").Text);
				var zielGeschw = ziel - main.Bahn1.LsZGeschw.tsTimeStamp;
				Assert.InRange(zielGeschw.TotalMilliseconds, 150, 400);
				// Finish speed uses 5 m over the gap between speed barrier and finish; 200 ms
				// gives 5 / 0.2 * 3.6 = 90.
				Assert.Equal(5 / (Math.Floor(zielGeschw.TotalMilliseconds) / 1000) * 3.6, main.Bahn1.fGeschwindigkeitZiel, 6);
				Assert.Equal(main.Bahn1.sGeschwindigkeitZiel, main.Get<TextBox>("txtBahn1ZielGeschw").Text);
				Assert.False(main.Bahn1.released);
			}, "ZwischenZeit=True", "GeschwindigkeitZiel=True", "SchutzZeitStartZiel=1");
		}

		[Fact]
		public void TwoLanesParallelUseHighNibbleForLane2()
		{
			Ui.Run(main =>
			{
				// The shipped ini keeps lane 2 disabled; parallel mode enables it.
				Assert.True(main.Get<GroupBox>("groupBoxBahn2").Enabled);
				Ui.Connect(main);
				main.Press("btnFreigabe1");
				Ui.Pins(0x11);
				Ui.Pins(0x00);
				Assert.True(Ui.PumpUntil(() => main.Bahn1.stopWatch.Elapsed.TotalSeconds > 1.1));
				Ui.Pins(0x04);
				Assert.True(Ui.PumpUntil(() => main.Bahn1.LsZiel.bCatched));
				Assert.False(main.Bahn2.LsZiel.bCatched);
				// Lane 2's finish is lane 1's 0x04 moved into the high nibble.
				Ui.Pins(0x40, 100);
				Assert.True(Ui.PumpUntil(() => main.Bahn2.LsZiel.bCatched));
				Assert.True(main.Bahn2.LsZiel.tsTimeStamp > main.Bahn1.LsZiel.tsTimeStamp);
				Assert.Equal(main.Bahn2.LsZiel.sElapsedTime, main.Get<TextBox>("txtTimeZeit2").Text);
			}, "2BahnBetriebP=True", "SchutzZeitStartZiel=1");
		}

		[Fact]
		public void TwoLanesSequentialShareBitsAndLockLane2UntilStartDelay()
		{
			Ui.Run(main =>
			{
				// In sequential mode both lanes use the same barrier bits, so which lane a finish
				// belongs to depends on start order.
				Assert.Equal(main.Bahn1.LsZiel.bAdresse, main.Bahn2.LsZiel.bAdresse);
				// A start delay keeps lane 2's release locked after lane 1 starts, shown by a
				// disabled button and a visible lock label.
				main.iStartDelayBahn2 = 1;
				Ui.Connect(main);
				main.Press("btnFreigabe1");
				Ui.Pins(0x01);				// Start Bahn 1
				Ui.Pins(0x00);
				Assert.False(main.Get<Button>("btnFreigabe2").Enabled);
				Assert.True(main.Get<Label>("lbl_SperreAktiv_SB2").Visible);

				Assert.True(Ui.PumpUntil(() => main.Get<Button>("btnFreigabe2").Enabled));
				Assert.False(main.Get<Label>("lbl_SperreAktiv_SB2").Visible);
				main.Press("btnFreigabe2");
				Ui.Pins(0x00);
				Ui.Pins(0x01);				// Start Bahn 2
				Ui.Pins(0x00);
				Assert.True(main.Bahn2.stopWatch.IsRunning);
				Ui.Pins(0x04);				// Ziel gehört der zuerst gestarteten Bahn 1
				Assert.True(Ui.PumpUntil(() => main.Bahn1.LsZiel.bCatched));
				Assert.False(main.Bahn2.LsZiel.bCatched);
				Ui.Pins(0x00);
				Assert.True(Ui.PumpUntil(() => main.Bahn2.stopWatch.Elapsed.TotalSeconds > 1.1));
				Ui.Pins(0x04);				// Ziel Bahn 2
				Assert.True(Ui.PumpUntil(() => main.Bahn2.LsZiel.bCatched));
				Assert.True(main.Bahn1.stopWatch.Elapsed > main.Bahn2.stopWatch.Elapsed);
			}, "2BahnBetriebS=True", "SchutzZeitStartZiel=1");
		}

		[Fact]
		public void FireFighterModeTakesLaterOfTwoFinishes()
		{
			Ui.Run(main =>
			{
				Ui.Connect(main);
				main.Press("btnFreigabe1");
				Ui.Pins(0x01);
				Ui.Pins(0x00);
				Assert.True(Ui.PumpUntil(() => main.Bahn1.stopWatch.Elapsed.TotalSeconds > 1.1));
				// Held 200 ms; one finish alone does not complete the run in fire-fighter mode.
				Ui.Pins(0x04, 200);			// Ziel1 zuerst
				Assert.True(main.Bahn1.LsZiel.bCatched);
				Assert.NotEqual(6u, main.Bahn1.stateAF);
				// 0x06 adds the split barrier as the second finish; completion needs both and the
				// later one is the result.
				Ui.Pins(0x06);				// dann Ziel2 (Zwischenzeit-Lichtschranke)
				Assert.True(Ui.PumpUntil(() => main.Bahn1.stateAF == 6));
				Assert.True(main.Bahn1.LsZwZeit.tsTimeStamp > main.Bahn1.LsZiel.tsTimeStamp);
				// The earlier finish's box is grayed while the later, counting one keeps its
				// colour.
				Assert.Equal(Color.Gray, main.Get<TextBox>("txtTimeZeit1").ForeColor);
				Assert.NotEqual(Color.Gray, main.Get<TextBox>("txtBahn1ZwischenZeit").ForeColor);
			}, "FireFighterMode=True", "ZwischenZeit=True", "SchutzZeitStartZiel=1");
		}

		[Fact]
		public void InverseModeSwapsStartAndFinish()
		{
			Ui.Run(main =>
			{
				Ui.Connect(main);
				main.Press("btnFreigabe1");
				// In inverse mode 0x01 is the finish barrier, so it must not start the stopwatch
				// even when held 100 ms.
				Ui.Pins(0x01, 100);
				Assert.False(main.Bahn1.stopWatch.IsRunning);
				Ui.Pins(0x00);
				Ui.Pins(0x04);				// Start liegt auf Bit 0x04
				Ui.Pins(0x00);
				Assert.True(main.Bahn1.stopWatch.IsRunning);
				Assert.True(Ui.PumpUntil(() => main.Bahn1.stopWatch.Elapsed.TotalSeconds > 1.1));
				Ui.Pins(0x01);				// Ziel auf Bit 0x01
				Assert.True(Ui.PumpUntil(() => main.Bahn1.LsZiel.bCatched));
			}, "PosMessAnlageImStart=True", "SchutzZeitStartZiel=1");
		}

		[Fact]
		public void ResetClearsBothLanes()
		{
			Ui.Run(main =>
			{
				// No start delay, so lane 2 can be released right after lane 1.
				main.iStartDelayBahn2 = 0;
				Ui.Connect(main);
				main.Press("btnFreigabe1");
				Ui.Pins(0x01);
				// Held 200 ms so the running time has moved off zero.
				Ui.Pins(0x00, 200);
				Assert.NotEqual("00:00,000", main.Get<TextBox>("txtTimeZeit1").Text);
				main.Press("btnFreigabe2");
				main.Press("btnReset1");
				Assert.False(main.Bahn1.released);
				Assert.Equal("00:00,000", main.Get<TextBox>("txtTimeZeit1").Text);
				Assert.Equal("0,0", main.Get<TextBox>("txtDurchschnittsGeschwindigkeit1").Text);
				Assert.Equal(TimeSpan.Zero, main.Bahn1.stopWatch.Elapsed);
				// Resetting lane 1 leaves lane 2 released until its own reset.
				Assert.True(main.Bahn2.released);
				main.Press("btnReset2");
				Assert.False(main.Bahn2.released);
				Assert.Equal("00:00,000", main.Get<TextBox>("txtTimeZeit2").Text);
			}, "2BahnBetriebS=True");
		}

		[Fact]
		public void ResultProtocolFillsStartersRefusesWithoutStarterAndWritesRow()
		{
			var starter = Path.GetTempFileName();
			var csv = Path.GetTempFileName();
			File.WriteAllLines(starter, new[] { "7, Seifenblitz, Anna", "8, Holzwurm, Ben" });
			Ui.Run(main =>
			{
				var cb1 = main.Get<ComboBox>("cbBahn1StarterListe");
				Assert.True(cb1.Enabled);
				Assert.Equal(new object[] { "7, Seifenblitz, Anna", "8, Holzwurm, Ben" }, cb1.Items.Cast<object>());
				Ui.Connect(main);
				main.Press("btnFreigabe1");
				// With the result protocol on, a lane cannot be released until a starter is
				// chosen.
				Assert.Contains("Bahn1: Kein Starter ausgewählt!", Ui.Boxes);
				Assert.False(main.Bahn1.released);

				cb1.SelectedIndex = 1;
				main.Press("btnFreigabe1");
				Ui.Pins(0x01);
				Ui.Pins(0x00);
				Assert.True(Ui.PumpUntil(() => main.Bahn1.stopWatch.Elapsed.TotalSeconds > 1.1));
				Ui.Pins(0x04);
				Assert.True(Ui.PumpUntil(() => main.Bahn1.stateAF == 6));
				// The file holds only this row; Skip(1) drops the first field, the date and time,
				// and the two zero fields stay unfilled in this run.
				var row = File.ReadAllLines(csv).Single().Split(';');
				Assert.Equal(new[] { "Bahn1 ", " 8, Holzwurm, Ben", "00:00,000", "0,0", main.Bahn1.LsZiel.sElapsedTime, main.Bahn1.sGeschwindigkeit }, row.Skip(1));

				// Reopening settings reloads the starter list, replacing the two old items with
				// one.
				File.WriteAllLines(starter, new[] { "9, Rakete, Cem" });	// neue Liste anderer Länge
				Ui.Settings(main, f => { });
				Assert.Equal(new object[] { "9, Rakete, Cem" }, cb1.Items.Cast<object>());
			}, "ErgebnisProtokollEnable=True", "PfadStarterListe=" + starter, "PfadErgebnisProtokoll=" + csv, "SchutzZeitStartZiel=1");
		}

		[Fact]
		public void SignalLogWritesPollAndBarrierLinesWhileEnabled()
		{
			var log = Path.Combine(Ui.Dir, "dcontrol.log");
			// Deleting first makes the file's absence below meaningful.
			File.Delete(log);
			Ui.Run(main =>
			{
				Ui.Connect(main);
				Ui.Pins(0x08);
				// While logging is off, polling creates no log file.
				Assert.False(File.Exists(log));
				main.Tool("toolStripTrennen");

				// Lines are written only while enabled is set and the file is open; both hold
				// after this reconnect.
				main.DataLog.enabled = true;
				Ui.Connect(main);
				main.Press("btnFreigabe1");
				Ui.Pins(0x01);
				main.Tool("toolStripTrennen");
				var lines = File.ReadAllLines(log);
				// One poll line and one lane-1 start line are required, matched only by suffix and
				// prefix.
				Assert.Contains(lines, l => l.EndsWith(" res:8 Pin:1"));
				Assert.Contains(lines, l => l.StartsWith("B1 -Start0m:0s."));
			});
		}
	}
}
