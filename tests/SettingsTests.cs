/*
 * Opens the settings dialog through Ui.Settings, changes controls, closes it with OK and checks
 * that values reach the main window's fields and dcontrol.ini. Covered are mode exclusivity and
 * the mode picture, the distance rule, default colours in the spectator and speed windows, UDP
 * address and port checks, and picking the starter and protocol files. ChooseFile operates the
 * file dialog through its private controls, reached by reflection, so the path is typed and
 * confirmed as a user would.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RaceControl.Tests
{
	/// <summary>The settings dialog, opened from the main window's toolbar.</summary>
	public class SettingsTests
	{
		/// <summary>Types the path into the file dialog that the button opens and clicks its open/save button.</summary>
		static void ChooseFile(Form f, string button, FileDialog dialog, string path) =>
			Ui.Modal(() => f.Press(button), "DialogForm", d =>
			{
				// Reads a private field of the given FileDialog by name; these names belong to the
				// Windows Forms implementation the suite runs on.
				T Part<T>(string field) => (T)typeof(FileDialog).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
				Part<ComboBox>("fileNameComboBox").Text = path;
				Part<Button>("openSaveButton").PerformClick();
			});

		[Fact]
		public void DialogShowsStoredSettingsAndSavesThemOnClose()
		{
			Ui.Run(main =>
			{
				Ui.Settings(main, f =>
				{
					// An unknown DisplayCom must open the dialog without any message box.
					Assert.Empty(Ui.Boxes);
					Assert.Null(main.sComPortDisplay);		// DisplayCom=COM9 is no port here
					Assert.Equal(50m, f.Get<NumericUpDown>("numUpDn_Abstand_StartZiel").Value);
					Assert.True(f.Get<CheckBox>("cbAnzeigeDurchschnittsgeschwindigkeit").Checked);
					Assert.Equal("127.0.0.1", f.Get<TextBox>("txtIPAdresse").Text);
					f.Get<CheckBox>("cbModus2BahnBetriebParallel").Checked = true;
				});
				// The parallel mode chosen in the dialog applies on OK: lane 2 gets start bit
				// 0x10, its group is enabled and the ini is written.
				Assert.True(main.b2BahnBetrieb_P_enable);
				Assert.Equal(0x10, main.Bahn2.LsStart.bAdresse);
				Assert.True(main.Get<GroupBox>("groupBoxBahn2").Enabled);
				Assert.Contains("2BahnBetriebP=True", File.ReadAllLines(Ui.Ini));

				// A second window reads the saved ini, proving the setting persists.
				using (var again = new RaceControl())
					Assert.True(again.b2BahnBetrieb_P_enable);
			}, "DisplayCom=COM9");
		}

		[Fact]
		public void ModesExcludeAndLockEachOtherAndPickThePicture()
		{
			Ui.Run(main =>
			{
				Ui.Settings(main, f =>
				{
					var bild = f.Get<PictureBox>("pictBxBetriebsModus");
					// The mode pictures differ in width, 1 to 4 pixels, so width tells which one
					// is shown.
					Assert.Equal(1, bild.Image.Width);		// Modus_1_Bahn.gif
					f.Get<CheckBox>("cbModus2BahnBetriebParallel").Checked = true;
					Assert.Equal(2, bild.Image.Width);		// Modus_2P_Bahn.gif
					// Checking sequential clears parallel in the dialog and in the main window at
					// once.
					f.Get<CheckBox>("cbModus2BahnSequentiell").Checked = true;
					Assert.False(f.Get<CheckBox>("cbModus2BahnBetriebParallel").Checked);
					Assert.False(main.b2BahnBetrieb_P_enable);
					Assert.Equal(3, bild.Image.Width);		// Modus_2S_Bahn.gif

					f.Get<CheckBox>("cbAnzeigeZielGeschwindigkeit").Checked = true;
					// Inverse mode clears and turns off the finish-speed option.
					f.Get<CheckBox>("cbModusInvers").Checked = true;
					Assert.False(f.Get<CheckBox>("cbAnzeigeZielGeschwindigkeit").Checked);
					Assert.False(main.bGeschwindigkeitZiel_enable);
					f.Get<CheckBox>("cbModusInvers").Checked = false;

					// Fire-fighter mode locks sequential, inverse and finish speed, turns average
					// speed off and split time on, and relabels lane 1's finish button Ziel2.
					f.Get<CheckBox>("cbFireFighterMode").Checked = true;
					Assert.Equal(4, bild.Image.Width);		// Modus_2F_Bahn.gif
					Assert.False(main.b2BahnBetrieb_S_enable);
					Assert.False(f.Get<CheckBox>("cbModus2BahnSequentiell").Enabled);
					Assert.False(f.Get<CheckBox>("cbModusInvers").Enabled);
					Assert.False(f.Get<CheckBox>("cbAnzeigeZielGeschwindigkeit").Enabled);
					Assert.False(f.Get<CheckBox>("cbAnzeigeDurchschnittsgeschwindigkeit").Checked);
					Assert.True(f.Get<CheckBox>("cbAnzeigeZwischenZeit").Checked);
				});
				Assert.True(main.bFireFighterMode_enable);
				Assert.True(main.bZwischenZeit_enable);
				Assert.False(main.bGeschwindigkeitDurchschnitt_enable);
				Assert.Equal("Ziel2", main.Get<Button>("btnBahn1Ziel").Text);
			});
		}

		[Fact]
		public void DistancesCheckTheirRuleAndReachRaceControl()
		{
			Ui.Run(main =>
			{
				Ui.Settings(main, f =>
				{
					var fehler = f.Get<Label>("lblErrorMessage");
					// 4 m breaks the distance rule and shows the error; 80 m passes and clears it.
					f.Get<NumericUpDown>("numUpDn_Abstand_StartZiel").Value = 4;
					Assert.StartsWith("Der Abstand der Lichtschranken Start -> Ziel muss größer sein", fehler.Text);
					f.Get<NumericUpDown>("numUpDn_Abstand_StartZiel").Value = 80;
					Assert.Equal("", fehler.Text);
					f.Get<NumericUpDown>("numUpDn_SchutzZeit_StartZiel").Value = 7;
				});
				// Both the distance and the protection time of 7 reach RaceControl, and the
				// distance is saved.
				Assert.Equal(80.0, main.fAbstandStartZiel);
				Assert.Equal(7, main.iSchutzZeitStartZiel);
				Assert.Contains("AbstandStartZiel=80", File.ReadAllLines(Ui.Ini));
			}, "GeschwindigkeitZiel=True");
		}

		[Fact]
		public void DefaultColoursReachSpectatorAndSpeedWindows()
		{
			Ui.Run(main =>
			{
				// The ini starts with other colour values, so only the default button can produce
				// Lime on Black.
				Ui.Settings(main, f => f.Press("btnDefaultColor"));
				Assert.Equal(Color.Lime.ToArgb(), main.ZA_ForeColor.ToArgb());
				Assert.Contains("ZA_BackColor=" + Color.Black.ToArgb(), File.ReadAllLines(Ui.Ini));
				main.Press("btnZuschauerAnzeige");
				Assert.Equal(Color.Lime.ToArgb(), Ui.Open("FrmZuschauerAnzeige").Get<TextBox>("txtZeitAnzeige1").ForeColor.ToArgb());
				main.Press("btnSpeedAnzeige");
				Assert.Equal(Color.Black.ToArgb(), main.FrmSpeedAnzeige.Get<TextBox>("txtGeschwindigkeit1").BackColor.ToArgb());
			}, "ZA_ForeColor=-16777216", "ZA_BackColor=-1");
		}

		[Fact]
		public void UdpAddressIsCheckedOnOkAndPortIsCapped()
		{
			Ui.Run(main =>
			{
				Ui.Settings(main, f =>
				{
					f.Get<CheckBox>("cbUDPBroadCast").Checked = true;
					// Values above 65535 are capped in the box itself.
					f.Get<TextBox>("txtUDPPort").Text = "70000";
					Assert.Equal("65535", f.Get<TextBox>("txtUDPPort").Text);
					f.Get<TextBox>("txtUDPPort").Text = "-5";
					// An entry with a space turns the box red; neither this nor -5 replaces the
					// stored port, which stays 65535 after OK.
					f.Get<TextBox>("txtUDPPort").Text = "12 34";
					Assert.Equal(Color.Red, f.Get<TextBox>("txtUDPPort").BackColor);
					// An unresolvable host is reported on OK and leaves the UDP address null.
					f.Get<TextBox>("txtIPAdresse").Text = "kein.host";
				});
				Assert.Contains("Ethernet-Verbindung: Keine gültige IP-Adresse eingegeben!", Ui.Boxes);
				Assert.Null(main.UDPBroadCast.ip);
				Assert.Equal(65535, main.UDPBroadCast.port);
				Ui.Settings(main, f => f.Press("btnUDPTest"));		// ohne gültige Adresse: nichts senden, kein Absturz
			});
		}

		[Fact]
		public void ResultProtocolChoosesFilesOrSwitchesOffWithoutFile()
		{
			var starter = Path.GetTempFileName();
			var csv = Path.GetTempFileName();
			File.WriteAllLines(starter, new[] { "1, Blitz, Carla" });
			// No protocol file exists, so enabling without choosing one is refused with a message
			// and stays off.
			File.Delete(csv);
			Ui.Run(main =>
			{
				Ui.Settings(main, f => f.Get<CheckBox>("cbRennErgebnisProtokoll_Enable").Checked = true);
				Assert.Contains("Die Protokollierung ist aktiviert, aber keine Datei ausgewählt.", Ui.Boxes);
				Assert.False(main.ErgProt.bRennErgebnissProtokollierung_enable);

				Ui.Settings(main, f =>
				{
					f.Get<CheckBox>("cbRennErgebnisProtokoll_Enable").Checked = true;
					// Picking both files fills the path boxes; saving under the new path writes
					// the header line into the file.
					ChooseFile(f, "btnOeffnenStarterListe", main.ErgProt.ofd, starter);
					Assert.Equal(starter, f.Get<TextBox>("txtPfadStarterListe").Text);
					ChooseFile(f, "btnProtokollSpeichernUnter", main.ErgProt.sfd, csv);
					Assert.Equal(csv, f.Get<TextBox>("txtProtokollSaveAs").Text);
				});
				Assert.True(main.ErgProt.bRennErgebnissProtokollierung_enable);
				Assert.StartsWith("Datum und Zeit     ;BahnNr;", File.ReadAllLines(csv).Single());
				// The chosen starter list is loaded into lane 1's combo box after OK.
				Assert.Equal(new object[] { "1, Blitz, Carla" }, main.Get<ComboBox>("cbBahn1StarterListe").Items.Cast<object>());
				Assert.Contains("PfadErgebnisProtokoll=" + csv, File.ReadAllLines(Ui.Ini));
			});
		}
	}
}
