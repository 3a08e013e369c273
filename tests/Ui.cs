using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace RaceControl.Tests
{
	/// <summary>
	/// Runs every UI step on one thread, pumps messages, closes message boxes and sets the
	/// pins of the USB box stand-in (stubs/iowkit).
	/// </summary>
	static class Ui
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		public static readonly List<string> Boxes = new List<string>();
		public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
		public static readonly string Ini = Path.Combine(Dir, "dcontrol.ini");
		static readonly string PinFile = Path.Combine(Dir, "pins.txt");
		static readonly string ShippedIni = File.ReadAllText(Path.Combine(Dir, "dcontrol.shipped.ini"));

		static Ui()
		{
			var t = new Thread(() => { foreach (var a in queue.GetConsumingEnumerable()) a(); });
			t.IsBackground = true;
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			Environment.SetEnvironmentVariable("IOWKIT_PINS", PinFile);
		}

		/// <summary>Runs a test body on the UI thread with the shipped dcontrol.ini and no device.</summary>
		public static void Run(Action<RaceControl> body, params string[] iniLines)
		{
			Exception error = null;
			var done = new ManualResetEventSlim();
			queue.Add(() =>
			{
				var closer = new System.Windows.Forms.Timer { Interval = 50 };
				closer.Tick += (s, e) => CloseBoxes();
				RaceControl main = null;
				try
				{
					Boxes.Clear();
					File.Delete(PinFile);
					File.WriteAllText(Ini, ShippedIni);
					foreach (var l in iniLines) SetIni(l);
					closer.Start();
					main = new RaceControl();
					main.Show();
					Pump(50);
					body(main);
				}
				catch (Exception ex) { error = ex; }
				finally
				{
					foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
					main?.Dispose();
					closer.Dispose();
					File.WriteAllText(Ini, ShippedIni);
					done.Set();
				}
			});
			done.Wait();
			if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
		}

		static void CloseBoxes()
		{
			foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
			{
				var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				Boxes.Add((string)text?.GetValue(f) ?? f.Text);
				f.Close();
			}
		}

		public static void Pump(int ms)
		{
			var sw = Stopwatch.StartNew();
			do { Application.DoEvents(); Thread.Sleep(2); } while (sw.ElapsedMilliseconds < ms);
		}

		public static bool PumpUntil(Func<bool> done, int ms = 5000)
		{
			var sw = Stopwatch.StartNew();
			while (!done() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(2); }
			return done();
		}

		/// <summary>Pins of the USB box: bit set = light barrier interrupted.</summary>
		public static void Pins(int pins, int ms = 60)
		{
			File.WriteAllText(PinFile, pins.ToString());
			Pump(ms);
		}

		/// <summary>Connects the USB box stand-in with all barriers clear.</summary>
		public static void Connect(RaceControl main)
		{
			Pins(0);
			main.Tool("toolStripVerbinden");
			Pump(50);
		}

		public static T Get<T>(this Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

		public static void Tool(this RaceControl main, string name) => ((ToolStrip)main.Controls.Find("toolStrip1", true).Single()).Items[name].PerformClick();

		/// <summary>Selects the tab page that holds the button, then clicks it.</summary>
		public static void Press(this Control form, string name)
		{
			var button = form.Get<Button>(name);
			for (Control c = button; c != null; c = c.Parent)
				if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
			button.PerformClick();
			Pump(50);
		}

		/// <summary>Runs open (which shows a modal dialog), then inspects and closes the dialog once it is ready.</summary>
		public static void Modal(Action open, string typeName, Action<Form> inspect)
		{
			Exception error = null;
			bool idle = false;
			var t = new System.Windows.Forms.Timer { Interval = 50 };
			t.Tick += (s, e) =>
			{
				// Mono shows the dialog before its Load ends; a message box in Load keeps Load open,
				// so the dialog counts as ready only on the second tick in a row without one.
				var f = Open(typeName);
				bool ready = f != null && f.Visible && Open("MessageBoxForm") == null;
				if (!ready || !idle) { idle = ready; return; }
				t.Stop();
				try { inspect(f); } catch (Exception ex) { error = ex; }
				f.Close();
			};
			t.Start();
			open();
			t.Dispose();
			if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
		}

		/// <summary>Opens the settings dialog from the toolbar, inspects it and closes it with OK.</summary>
		public static void Settings(RaceControl main, Action<Form> inspect) =>
			Modal(() => main.Tool("toolStripSetup"), "FrmEinstellungen", f =>
			{
				inspect(f);
				f.Press("btnOk");
			});

		public static Form Open(string typeName) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName);

		/// <summary>Replaces the line of the key in "Key=Value" in dcontrol.ini.</summary>
		public static void SetIni(string line) =>
			File.WriteAllLines(Ini, File.ReadAllLines(Ini).Select(l => l.Split('=')[0] == line.Split('=')[0] ? line : l));
	}
}
