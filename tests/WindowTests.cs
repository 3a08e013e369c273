/*
 * Tests that the spectator, speed, diagnosis and info windows reflect the main window's state.
 * Each test runs inside Ui.Run with a RaceControl main, presses a button or tool item on it and
 * checks named controls of the opened form. The spectator and speed tests first drive lane 1
 * through QuickRace, which feeds pin states with Ui.Pins and waits with Ui.PumpUntil.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RaceControl.Tests
{
	/// <summary>Spectator, speed, diagnosis and info windows, opened from the main window.</summary>
	public class WindowTests
	{
		/// <summary>
		/// Connects, presses btnFreigabe1, feeds three pin states, waits until Bahn1.stateAF
		/// reaches 6, then pumps 200 more so the open windows can update.
		/// </summary>
		static void QuickRace(RaceControl main)
		{
			Ui.Connect(main);
			main.Press("btnFreigabe1");
			Ui.Pins(0x01);
			Ui.Pins(0x00);
			Ui.Pins(0x04);
			// If PumpUntil returns false, the run never finished and the test fails here.
			Assert.True(Ui.PumpUntil(() => main.Bahn1.stateAF == 6));
			Ui.Pump(200);
		}

		[Fact]
		public void SpectatorWindowMirrorsLane1AndHidesWhatIsOff()
		{
			Ui.Run(main =>
			{
				main.Press("btnZuschauerAnzeige");
				var za = Ui.Open("FrmZuschauerAnzeige");
				// Before any run, only lane 1's time and speed boxes are expected to be visible.
				Assert.False(za.Get<GroupBox>("groupBoxBahn2").Visible);
				Assert.False(za.Get<TextBox>("txtZwischenzeit1").Visible);
				Assert.False(za.Get<TextBox>("txtZielgeschwindigkeit1").Visible);
				Assert.False(za.Get<TextBox>("txtName1").Visible);
				Assert.True(za.Get<TextBox>("txtGeschwindigkeit1").Visible);
				Assert.Equal(Color.Lime.ToArgb(), za.Get<TextBox>("txtZeitAnzeige1").ForeColor.ToArgb());
				Assert.Equal(Color.Black.ToArgb(), za.Get<TextBox>("txtZeitAnzeige1").BackColor.ToArgb());

				QuickRace(main);
				// The window must show lane 1's own strings, and the speed must have moved off
				// "0,0".
				Assert.Equal(main.Bahn1.LsZiel.sElapsedTime, za.Get<TextBox>("txtZeitAnzeige1").Text);
				Assert.Equal(main.Bahn1.sGeschwindigkeit, za.Get<TextBox>("txtGeschwindigkeit1").Text);
				Assert.NotEqual("0,0", main.Bahn1.sGeschwindigkeit);
			}, "SchutzZeitStartZiel=0");
		}

		[Fact]
		public void SpeedWindowShowsLane1AverageSpeed()
		{
			Ui.Run(main =>
			{
				main.Press("btnSpeedAnzeige");
				// This form is reached through main instead of Ui.Open.
				Assert.True(main.FrmSpeedAnzeige.Visible);
				var speed = main.FrmSpeedAnzeige.Get<TextBox>("txtGeschwindigkeit1");
				Assert.Equal(Color.Lime.ToArgb(), speed.ForeColor.ToArgb());
				QuickRace(main);
				Assert.Equal(main.Bahn1.sGeschwindigkeit, speed.Text);
				Assert.NotEqual("0,0", speed.Text);
			}, "SchutzZeitStartZiel=0");
		}

		[Fact]
		public void DiagnosisShowsPinsAndSwitchesSignalLog()
		{
			Ui.Run(main =>
			{
				main.Tool("toolStripBtnTest");
				// Without a connection the button only produces this message, and no Test form
				// opens.
				Assert.True(Ui.PumpUntil(() => Ui.Boxes.Contains("Keine Verbindung zur USB-Box!")));
				Assert.Null(Ui.Open("Test"));

				Ui.Connect(main);
				main.Tool("toolStripBtnTest");
				var test = Ui.Open("Test");
				// 0x05 sets bits 0 and 2, so btnIn0 and btnIn2 turn LimeGreen, btnIn1 does not,
				// and the status label shows the value as four hex digits.
				Ui.Pins(0x05, 300);
				Assert.Equal("PinStatus=0x0005", test.Get<StatusStrip>("statusStrip1").Items["toolStripStatusLabel1"].Text);
				Assert.Equal(Color.LimeGreen, test.Get<Button>("btnIn0").BackColor);
				Assert.Equal(Color.LimeGreen, test.Get<Button>("btnIn2").BackColor);
				Assert.NotEqual(Color.LimeGreen, test.Get<Button>("btnIn1").BackColor);

				var cb = test.Get<CheckBox>("cbDataLog");
				cb.Checked = true;
				Assert.True(main.DataLog.enabled);
				Ui.Pins(0x01);
				cb.Checked = false;
				Assert.False(main.DataLog.enabled);
				// The pin fed while logging was on is expected as the last line of dcontrol.log.
				Assert.EndsWith(" res:8 Pin:1", File.ReadAllLines(Path.Combine(Ui.Dir, "dcontrol.log")).Last());
			});
		}

		[Fact]
		public void InfoShowsChipAndSerialOfTheBox()
		{
			Ui.Run(main =>
			{
				Ui.Connect(main);
				Ui.Modal(() => main.Tool("toolStripInfo"), "InfoBox", info =>
				{
					Assert.Equal("USB-Box Chip: IOW40", info.Get<Label>("lblChip").Text);
					Assert.Equal("USB-Box Seriennummer: 00001A2B", info.Get<Label>("lblSeriennummer").Text);
				});
			});
		}
	}
}
